using Entitas;

/// <summary>
/// Told when Name is added to or replaced on any Game entity.
/// </summary>
public interface IGameAnyNameListener
{
    void OnAnyName(GameEntity entity, string value);
}
