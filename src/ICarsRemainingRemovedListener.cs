using Entitas;

/// <summary>
/// Told when CarsRemaining is removed from the Pursuit entity that holds this listener.
/// </summary>
public interface ICarsRemainingRemovedListener
{
    void OnCarsRemainingRemoved(PursuitEntity entity);
}
