using Entitas;

/// <summary>
/// Told when SlotHandler is added to or replaced on any Shell entity.
/// </summary>
public interface IShellAnySlotHandlerListener
{
    void OnAnySlotHandler(ShellEntity entity, SlotEntity handler);
}
