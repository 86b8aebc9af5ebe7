using Entitas;

/// <summary>
/// Told when the CarUiDisabled flag is set on the Ua entity that holds this listener.
/// </summary>
public interface ICarUiDisabledListener
{
    void OnCarUiDisabled(UaEntity entity);
}
