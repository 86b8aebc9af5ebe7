using Entitas;

/// <summary>
/// Told when the Finished flag is set on any Game entity.
/// </summary>
public interface IGameAnyFinishedListener
{
    void OnAnyFinished(GameEntity entity);
}
