/*
 * When a slot becomes selected, saves its index as the active slot and writes its shell and
 * abilities into the saved slot list at that index. Before the write, the list is padded with the
 * current data of lower-indexed slot entities, so the new entry lands at the slot's own position.
 */
using System;
using System.Collections.Generic;

using Entitas;

public sealed class SelectedSlotSavingSystem : ReactiveSystem<SlotEntity> {
    private readonly IGroup<SlotEntity> slots;

    public SelectedSlotSavingSystem(Contexts contexts, Services services) : base(contexts.slot) {
        slots = contexts.slot.GetGroup(SlotMatcher.Slot);
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.AllOf(SlotMatcher.Slot, SlotMatcher.Selected));
    }

    protected override bool Filter(SlotEntity entity) {
        return entity.hasSlot && entity.isSelected;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (var slotEntity in entities) {
            Data.Shells.ActiveSlotIndex = slotEntity.slot.index;

            // Only the shell and abilities are copied into a new ShellSlot.
            var slot = new ShellSlot {
                shell = slotEntity.slot.slot.shell,
                abilities = slotEntity.slot.slot.abilities
            };

            var savedSlots = Data.Shells.SavedSlots;

            // The slots before it that were never saved are saved as they are, so an index past
            // the end appends at its own index.
            while (savedSlots.Count < slotEntity.slot.index) {
                // Example: with one saved slot and selected index 3, slots 1 and 2 are appended
                // from their entities, count becomes 3 and the new slot is appended at index 3.
                // This needs a slot entity for every missing index.
                savedSlots.Add(Array.Find(slots.GetEntities(), s => s.slot.index == savedSlots.Count).slot.slot);
            }

            if (slotEntity.slot.index < savedSlots.Count) {
                savedSlots[slotEntity.slot.index] = slot;
            } else {
                savedSlots.Add(slot);
            }

            Data.Shells.SavedSlots = savedSlots;
        }
    }
}
