using Entitas;

/// <summary>
/// Told when TimeRemaining is removed from the Pursuit entity that holds this listener.
/// </summary>
public interface IPursuitTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(PursuitEntity entity);
}
