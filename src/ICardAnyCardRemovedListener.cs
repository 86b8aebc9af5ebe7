using Entitas;

/// <summary>
/// Told when Card is removed from any Card entity.
/// </summary>
public interface ICardAnyCardRemovedListener
{
    void OnAnyCardRemoved(CardEntity entity);
}
