/*
 * Counts down the dance delay on every slot that has one by the frame's delta time, then removes
 * the component in cleanup once the delay drops below zero.
 */
using Entitas;

public sealed class DanceDelayReduceSystem : IExecuteSystem, ICleanupSystem {
    private readonly ITimeService timeService;

    private readonly IGroup<SlotEntity> slots;

    public DanceDelayReduceSystem(Contexts contexts, Services services) {
        timeService = services.TimeService;

        slots = contexts.slot.GetGroup(
            SlotMatcher.AllOf(SlotMatcher.Slot, SlotMatcher.CharacterDance));
    }

    public void Execute() {
        foreach (SlotEntity slot in slots) {
            float delay = slot.characterDance.delay - timeService.DeltaTime();

            slot.ReplaceCharacterDance(delay);
        }
    }

    public void Cleanup() {
        // GetEntities takes a snapshot, so removing the component, which drops the slot from the
        // group, does not disturb this loop.
        foreach (SlotEntity slot in slots.GetEntities()) {
            // A delay of exactly zero is kept for one more frame.
            if (slot.characterDance.delay < 0) {
                slot.RemoveCharacterDance();
            }
        }
    }
}
