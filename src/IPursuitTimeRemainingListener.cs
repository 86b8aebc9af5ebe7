using Entitas;

/// <summary>
/// Told when TimeRemaining is added to or replaced on the Pursuit entity that holds this listener.
/// </summary>
public interface IPursuitTimeRemainingListener
{
    void OnTimeRemaining(PursuitEntity entity, float value);
}
