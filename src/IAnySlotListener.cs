using Entitas;

/// <summary>
/// Told when Slot is added to or replaced on any Slot entity.
/// </summary>
public interface IAnySlotListener
{
    void OnAnySlot(SlotEntity entity, int index, SlotType type, ShellSlot slot);
}
