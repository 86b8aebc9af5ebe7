/*
 * Starts a dance on each newly selected slot by setting its dance delay to zero.
 */
using System.Collections.Generic;

using Entitas;

public sealed class SlotSelectedDanceSystem : ReactiveSystem<SlotEntity> {
    public SlotSelectedDanceSystem(Contexts contexts, Services services) : base(contexts.slot) { }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.AllOf(SlotMatcher.Slot, SlotMatcher.Selected));
    }

    protected override bool Filter(SlotEntity entity) {
        return entity.hasSlot && entity.isSelected;
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (SlotEntity shellEntity in entities) {
            // With a positive delta time, DanceDelayReduceSystem pushes a zero delay below zero on
            // its next run and removes it in cleanup, raising the removal event.
            shellEntity.ReplaceCharacterDance(0);
        }
    }
}
