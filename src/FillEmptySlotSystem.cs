/*
 * Puts a free shell into each hangar slot that has no shell. The trigger is a Slot being added or
 * replaced while its ShellSlot is null. For each empty slot, the code collects the shells already
 * held by any slot and picks the first unplaced shell entity. It then writes a new ShellSlot back
 * with ReplaceSlot. That replacement re-triggers the collector, but the filter then rejects the
 * slot because it is no longer empty.
 */
using System;
using System.Collections.Generic;

using Entitas;

public sealed class FillEmptySlotSystem : ReactiveSystem<SlotEntity>
{
    readonly SlotContext  slotContext;
    readonly ShellContext shellContext;
    readonly IGroup<SlotEntity>  slots;
    readonly IGroup<ShellEntity> scrollShells;

    public FillEmptySlotSystem(Contexts contexts, Services services) : base(contexts.slot)
    {
        slotContext  = contexts.slot;
        shellContext = contexts.shell;

        slots       = slotContext.GetGroup(SlotMatcher.Slot);
        // Candidate shells are entities with a Shell but no SlotHandler.
        scrollShells = shellContext.GetGroup(
            ShellMatcher
                .AllOf(ShellMatcher.Shell)
                .NoneOf(ShellMatcher.SlotHandler)
        );
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context)
    {
        return context.CreateCollector(SlotMatcher.Slot);
    }

    protected override bool Filter(SlotEntity entity)
    {
        return entity.hasSlot && entity.slot.slot is null;
    }

    protected override void Execute(List<SlotEntity> entities)
    {
        foreach (var slotEntity in entities)
        {
            // This list is rebuilt for every empty slot. A shell placed into an earlier slot in
            // the same loop is therefore seen as taken, and two empty slots never get the same
            // shell.
            var slotShells = new List<Shell>();
            foreach (var slot in slots.GetEntities()) {
                var shellSlot = slot.slot.slot;
                if (shellSlot == null) {
                    continue;
                }
                slotShells.Add(shellSlot.shell);
            }

            // Shells are matched by id. Array.Find returns the first unplaced candidate in group
            // order, or null when every shell is already in a slot.
            var freeShell = Array.Find(scrollShells.GetEntities(), (shellEntity) => {
                return !slotShells.Exists((Shell x) => {
                    return x.id == shellEntity.shell.shell.id;
                });
            });
            // If no shell is free, the slot stays empty.
            if (freeShell == null)
                continue;

            // The new slot starts with an empty ability list.
            var newShell = new ShellSlot {
                shell     = freeShell.shell.shell,
                abilities = new List<string>()
            };
            slotEntity.isNew = Data.Shells.IsNewShell(freeShell.shell.shell);
            // Index and type are kept, and only the ShellSlot is swapped in.
            slotEntity.ReplaceSlot(slotEntity.slot.index, 
                    slotEntity.slot.type, 
                    newShell);
        }
    }
}
