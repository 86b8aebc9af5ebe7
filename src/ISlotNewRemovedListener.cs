using Entitas;

/// <summary>
/// Told when the New flag is cleared on the Slot entity that holds this listener.
/// </summary>
public interface ISlotNewRemovedListener
{
    void OnNewRemoved(SlotEntity entity);
}
