using Entitas;

/// <summary>
/// Told when SlotHandler is added to or replaced on any Card entity.
/// </summary>
public interface ICardAnySlotHandlerListener
{
    void OnAnySlotHandler(CardEntity entity, SlotEntity handler);
}
