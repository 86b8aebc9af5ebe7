using Entitas;

/// <summary>
/// Told when GameState is added to or replaced on any Game entity.
/// </summary>
public interface IAnyGameStateListener
{
    void OnAnyGameState(GameEntity entity, GameState state);
}
