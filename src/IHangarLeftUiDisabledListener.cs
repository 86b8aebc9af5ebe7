using Entitas;

/// <summary>
/// Told when the HangarLeftUiDisabled flag is set on the Ua entity that holds this listener.
/// </summary>
public interface IHangarLeftUiDisabledListener
{
    void OnHangarLeftUiDisabled(UaEntity entity);
}
