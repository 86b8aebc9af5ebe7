using Entitas;

/// <summary>
/// Told when TimeRemaining is removed from the Game entity that holds this listener.
/// </summary>
public interface IGameTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(GameEntity entity);
}
