using Entitas;

/// <summary>
/// Told when the HangarLeftUiDisabled flag is cleared on the Ua entity that holds this listener.
/// </summary>
public interface IHangarLeftUiDisabledRemovedListener
{
    void OnHangarLeftUiDisabledRemoved(UaEntity entity);
}
