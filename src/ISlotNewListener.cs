using Entitas;

/// <summary>
/// Told when the New flag is set on the Slot entity that holds this listener.
/// </summary>
public interface ISlotNewListener
{
    void OnNew(SlotEntity entity);
}
