using Entitas;

/// <summary>
/// Told when the Active flag is cleared on the Car entity that holds this listener.
/// </summary>
public interface ICarActiveRemovedListener
{
    void OnActiveRemoved(CarEntity entity);
}
