using Entitas;

/// <summary>
/// Told when Level is removed from the Card entity that holds this listener.
/// </summary>
public interface ICardLevelRemovedListener
{
    void OnLevelRemoved(CardEntity entity);
}
