using Entitas;

/// <summary>
/// Told when Tutorial is removed from any Game entity.
/// </summary>
public interface IAnyTutorialRemovedListener
{
    void OnAnyTutorialRemoved(GameEntity entity);
}
