using Entitas;

/// <summary>
/// Told when SlotHandler is removed from any Car entity.
/// </summary>
public interface ICarAnySlotHandlerRemovedListener
{
    void OnAnySlotHandlerRemoved(CarEntity entity);
}
