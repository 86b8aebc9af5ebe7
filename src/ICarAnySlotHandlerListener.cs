using Entitas;

/// <summary>
/// Told when SlotHandler is added to or replaced on any Car entity.
/// </summary>
public interface ICarAnySlotHandlerListener
{
    void OnAnySlotHandler(CarEntity entity, SlotEntity handler);
}
