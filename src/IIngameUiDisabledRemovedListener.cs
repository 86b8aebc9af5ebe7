using Entitas;

/// <summary>
/// Told when the IngameUiDisabled flag is cleared on the Ua entity that holds this listener.
/// </summary>
public interface IIngameUiDisabledRemovedListener
{
    void OnIngameUiDisabledRemoved(UaEntity entity);
}
