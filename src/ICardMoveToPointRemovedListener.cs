using Entitas;

/// <summary>
/// Told when CardMoveToPoint is removed from the Card entity that holds this listener.
/// </summary>
public interface ICardMoveToPointRemovedListener
{
    void OnCardMoveToPointRemoved(CardEntity entity);
}
