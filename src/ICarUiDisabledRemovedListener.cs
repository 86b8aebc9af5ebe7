using Entitas;

/// <summary>
/// Told when the CarUiDisabled flag is cleared on the Ua entity that holds this listener.
/// </summary>
public interface ICarUiDisabledRemovedListener
{
    void OnCarUiDisabledRemoved(UaEntity entity);
}
