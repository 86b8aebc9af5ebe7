using Entitas;

/// <summary>
/// Told when SlotHandler is removed from any Shell entity.
/// </summary>
public interface IShellAnySlotHandlerRemovedListener
{
    void OnAnySlotHandlerRemoved(ShellEntity entity);
}
