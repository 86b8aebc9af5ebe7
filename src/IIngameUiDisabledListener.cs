using Entitas;

/// <summary>
/// Told when the IngameUiDisabled flag is set on the Ua entity that holds this listener.
/// </summary>
public interface IIngameUiDisabledListener
{
    void OnIngameUiDisabled(UaEntity entity);
}
