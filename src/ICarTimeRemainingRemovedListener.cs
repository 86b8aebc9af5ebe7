using Entitas;

/// <summary>
/// Told when TimeRemaining is removed from the Car entity that holds this listener.
/// </summary>
public interface ICarTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(CarEntity entity);
}
