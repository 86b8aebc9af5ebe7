using Entitas;

/// <summary>
/// Told when CarsRemaining is added to or replaced on the Pursuit entity that holds this listener.
/// </summary>
public interface ICarsRemainingListener
{
    void OnCarsRemaining(PursuitEntity entity, int value);
}
