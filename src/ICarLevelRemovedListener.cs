using Entitas;

/// <summary>
/// Told when Level is removed from the Car entity that holds this listener.
/// </summary>
public interface ICarLevelRemovedListener
{
    void OnLevelRemoved(CarEntity entity);
}
