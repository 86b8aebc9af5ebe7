using Entitas;

/// <summary>
/// Told when Place is added to or replaced on any Game entity.
/// </summary>
public interface IGameAnyPlaceListener
{
    void OnAnyPlace(GameEntity entity, int value);
}
