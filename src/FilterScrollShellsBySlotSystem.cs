/*
 * Recomputes which unbound shells show in the scroll whenever a slot holding a shell becomes
 * selected. Every shell with a view and no slot handler is reset to active, then for each slot the
 * first still-active shell with the same id is deactivated, and the unique screen entity records
 * whether none remain. It repeats the matching of FilterScrollShellSystem, but over the whole
 * group rather than a batch.
 */
using System.Collections.Generic;
using System.Linq;

using Entitas;

public sealed class FilterScrollShellsBySlotSystem : ReactiveSystem<SlotEntity> {
    private readonly IGroup<SlotEntity> slots;
    private readonly IGroup<ShellEntity> scrollShells;

    public FilterScrollShellsBySlotSystem(Contexts contexts, Services services) : base(contexts.slot) {
        slots = contexts.slot.GetGroup(SlotMatcher.Slot);
        scrollShells = contexts.shell.GetGroup(ShellMatcher.AllOf(ShellMatcher.View, ShellMatcher.Shell)
            .NoneOf(ShellMatcher.SlotHandler));
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.AllOf(SlotMatcher.Slot, SlotMatcher.Selected));
    }

    protected override bool Filter(SlotEntity entity) {
        return entity.hasSlot && (entity.slot.slot != null) && entity.isSelected;
    }

    protected override void Execute(List<SlotEntity> entities) {
        var scrollShellsList = scrollShells.GetEntities().ToList();
        foreach (ShellEntity shellEntity in scrollShells.GetEntities()) {
            shellEntity.isActiveInScroll = true;
        }

        // All slots are checked, not only the selected ones in this batch.
        foreach (SlotEntity slotEntity in slots) {
            ShellEntity matchedShell = scrollShellsList.Find(s =>
                s.isActiveInScroll && (slotEntity.slot.slot != null) && (s.shell.shell.id == slotEntity.slot.slot.shell.id));
            if (matchedShell != null) {
                matchedShell.isActiveInScroll = false;
            }
        }

        var screenEntity = Contexts.sharedInstance.ui.screenEntity;
        screenEntity.isEmptyShellsScroll = true;
        // Example: three scroll shells with two of their ids held by slots leave one active, so
        // the flag ends false.
        screenEntity.isEmptyShellsScroll = scrollShellsList.Find(s => s.isActiveInScroll) == null;
    }
}
