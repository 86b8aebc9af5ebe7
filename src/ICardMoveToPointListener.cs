using Entitas;

/// <summary>
/// Told when CardMoveToPoint is added to or replaced on the Card entity that holds this listener.
/// </summary>
public interface ICardMoveToPointListener
{
    void OnCardMoveToPoint(CardEntity entity, UnityEngine.Vector3 point);
}
