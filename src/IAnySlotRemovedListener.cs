using Entitas;

/// <summary>
/// Told when Slot is removed from any Slot entity.
/// </summary>
public interface IAnySlotRemovedListener
{
    void OnAnySlotRemoved(SlotEntity entity);
}
