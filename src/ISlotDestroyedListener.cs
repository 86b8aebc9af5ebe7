using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Slot entity that holds this listener.
/// </summary>
public interface ISlotDestroyedListener
{
    void OnDestroyed(SlotEntity entity);
}
