/*
 * Clears the selected flag on every other slot each time a slot is newly selected.
 */
using System.Collections.Generic;

using Entitas;

public sealed class RemoveSelectedSlotSystem : ReactiveSystem<SlotEntity> {
    private readonly SlotContext slotContext;

    public RemoveSelectedSlotSystem(Contexts contexts, Services services) : base(contexts.slot) {
        slotContext = contexts.slot;
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.Selected);
    }

    protected override bool Filter(SlotEntity entity) {
        // The flag is checked again, so a slot unselected before this runs clears nothing.
        return entity.isSelected;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (SlotEntity slotEntity in entities) {
            // GetEntities snapshots the group, so clearing flags inside the loop does not change
            // the array being walked.
            foreach (SlotEntity otherSlotEntity in slotContext.GetGroup(SlotMatcher.Selected).GetEntities()) {
                if (!otherSlotEntity.Equals(slotEntity)) {
                    otherSlotEntity.isSelected = false;
                }
            }
        }
    }
}
