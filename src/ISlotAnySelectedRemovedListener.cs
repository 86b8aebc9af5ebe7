using Entitas;

/// <summary>
/// Told when the Selected flag is cleared on any Slot entity.
/// </summary>
public interface ISlotAnySelectedRemovedListener
{
    void OnAnySelectedRemoved(SlotEntity entity);
}
