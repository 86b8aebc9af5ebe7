using Entitas;

/// <summary>
/// Told when SlotHandler is removed from any Card entity.
/// </summary>
public interface ICardAnySlotHandlerRemovedListener
{
    void OnAnySlotHandlerRemoved(CardEntity entity);
}
