using Entitas;

/// <summary>
/// Told when TimeToStartGame is removed from any Game entity.
/// </summary>
public interface IAnyTimeToStartGameRemovedListener
{
    void OnAnyTimeToStartGameRemoved(GameEntity entity);
}
