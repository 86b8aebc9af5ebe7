using Entitas;

/// <summary>
/// Told when the Player flag is set on any Game entity.
/// </summary>
public interface IGameAnyPlayerListener
{
    void OnAnyPlayer(GameEntity entity);
}
