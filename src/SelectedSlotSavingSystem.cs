using System.Collections.Generic;

using Entitas;

/// <summary>
/// Saves the selected slot's shell and abilities and remembers it as active.
/// </summary>
public sealed class SelectedSlotSavingSystem : ReactiveSystem<SlotEntity> {
    public SelectedSlotSavingSystem(Contexts contexts, Services services) : base(contexts.slot) { }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.AllOf(SlotMatcher.Slot, SlotMatcher.Selected));
    }

    protected override bool Filter(SlotEntity entity) {
        return entity.hasSlot && entity.isSelected;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (var slotEntity in entities) {
            Data.Shells.ActiveSlotIndex = slotEntity.slot.index;

            var slot = new ShellSlot {
                shell = slotEntity.slot.slot.shell,
                abilities = slotEntity.slot.slot.abilities
            };

            var savedSlots = Data.Shells.SavedSlots;

            // An index past the end appends, so indices must grow by one at a time to stay
            // aligned.
            if (slotEntity.slot.index < savedSlots.Count) {
                savedSlots[slotEntity.slot.index] = slot;
            } else {
                savedSlots.Add(slot);
            }

            // Reassigning the list lets the property setter persist it.
            Data.Shells.SavedSlots = savedSlots;
        }
    }
}
