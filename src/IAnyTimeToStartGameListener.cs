using Entitas;

/// <summary>
/// Told when TimeToStartGame is added to or replaced on any Game entity.
/// </summary>
public interface IAnyTimeToStartGameListener
{
    void OnAnyTimeToStartGame(GameEntity entity, float value);
}
