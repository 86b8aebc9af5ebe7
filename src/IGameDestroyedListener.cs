using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Game entity that holds this listener.
/// </summary>
public interface IGameDestroyedListener
{
    void OnDestroyed(GameEntity entity);
}
