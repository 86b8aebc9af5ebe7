/*
 * When shell entities gain a view while not bound to a slot, marks them active in the scroll, then
 * deactivates one matching shell for each slot whose shell id it shares, so shells already placed
 * in a slot drop out of the scroll. Last, it sets a flag on the unique screen entity telling
 * whether no shell in the whole active group remains.
 */
using System.Collections.Generic;

using Entitas;

public sealed class FilterScrollShellSystem : ReactiveSystem<ShellEntity> {
    private readonly IGroup<SlotEntity> slots;
    private readonly IGroup<ShellEntity> activeInScrollShells;

    public FilterScrollShellSystem(Contexts contexts, Services services) : base(contexts.shell) {
        slots = contexts.slot.GetGroup(SlotMatcher.Slot);
        activeInScrollShells = contexts.shell.GetGroup(ShellMatcher.AllOf(ShellMatcher.Shell, ShellMatcher.ActiveInScroll));
    }

    protected override ICollector<ShellEntity> GetTrigger(IContext<ShellEntity> context) {
        return context.CreateCollector(ShellMatcher.AllOf(ShellMatcher.View, ShellMatcher.Shell)
            .NoneOf(ShellMatcher.SlotHandler));
    }

    protected override bool Filter(ShellEntity entity) {
        return entity.hasShell && entity.hasView && !entity.hasSlotHandler;
    }

    protected override void Execute(List<ShellEntity> entities) {
        foreach (ShellEntity shellEntity in entities) {
            shellEntity.isActiveInScroll = true;
        }

        foreach (SlotEntity slotEntity in slots) {
            // Only this batch is searched, and the isActiveInScroll check means two slots with the
            // same shell id deactivate two different shells.
            ShellEntity matchedShell = entities.Find(s =>
                s.isActiveInScroll && (slotEntity.slot.slot != null) && s.shell.shell.id == slotEntity.slot.slot.shell.id);
            if (matchedShell != null) {
                matchedShell.isActiveInScroll = false;
            }
        }

        var screenEntity = Contexts.sharedInstance.ui.screenEntity;
        // When the final value is false, the flag is briefly added and then removed, so listeners
        // on it see both changes.
        screenEntity.isEmptyShellsScroll = true;
        screenEntity.isEmptyShellsScroll = activeInScrollShells.count == 0;
    }
}
