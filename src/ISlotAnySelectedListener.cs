using Entitas;

/// <summary>
/// Told when the Selected flag is set on any Slot entity.
/// </summary>
public interface ISlotAnySelectedListener
{
    void OnAnySelected(SlotEntity entity);
}
