using Entitas;

/// <summary>
/// Told when TimeRemaining is added to or replaced on the Game entity that holds this listener.
/// </summary>
public interface IGameTimeRemainingListener
{
    void OnTimeRemaining(GameEntity entity, float value);
}
