using Entitas;

/// <summary>
/// Told when Parent is added to or replaced on the Slot entity that holds this listener.
/// </summary>
public interface ISlotParentListener
{
    void OnParent(SlotEntity entity, UnityEngine.Transform value, bool worldPositionStays);
}
