/*
 * Whenever a slot entity's slot is set and holds data, creates a shell entity for that slot's
 * shell with the slot-shell asset, its level and a slot handler pointing back at the slot. That
 * handler is what makes both scroll filter systems leave these entities out.
 */
using System.Collections.Generic;

using Entitas;

public sealed class InitSlotShellsSystem : ReactiveSystem<SlotEntity> {
    private readonly ShellContext shellContext;

    public InitSlotShellsSystem(Contexts contexts, Services services) : base(contexts.slot) {
        shellContext = contexts.shell;
    }

    protected override ICollector<SlotEntity> GetTrigger(IContext<SlotEntity> context) {
        return context.CreateCollector(SlotMatcher.Slot);
    }

    protected override bool Filter(SlotEntity entity) {
        // Empty slots get no shell entity.
        return entity.hasSlot && (entity.slot.slot != null);
    }

    protected override void Execute(List<SlotEntity> entities) {
        foreach (SlotEntity slotEntity in entities) {
            ShellEntity shellEntity = shellContext.CreateEntity();
            shellEntity.AddShell(slotEntity.slot.slot.shell);
            shellEntity.AddAsset(Data.Assets.screens[ScreenType.Hangar].elements[ScreenElementType.SlotShell]);
            shellEntity.AddLevel(slotEntity.slot.slot.shell.level);
            shellEntity.AddSlotHandler(slotEntity);
        }
    }
}
