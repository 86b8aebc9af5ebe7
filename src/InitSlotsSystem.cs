/*
 * Creates one hangar slot entity per index up to Data.Shells.slotsCount. Each slot takes its saved
 * ShellSlot or null, plus the slot asset. Only the slot whose index equals the active slot index
 * is selected.
 */
using Entitas;

using UnityEngine;

public sealed class InitSlotsSystem : IInitializeSystem
{
    readonly SlotContext slotContext;
    
    public InitSlotsSystem(Contexts contexts, Services services)
    {
        slotContext = contexts.slot;
    }
    
    public void Initialize()
    {
        for (int i = 0; i < Data.Shells.slotsCount; i++)
        {
            var slotEntity = slotContext.CreateEntity();
            // Example: with 3 slots and 1 saved entry, slots 1 and 2 start with a null ShellSlot,
            // which FillEmptySlotSystem then fills.
            slotEntity.AddSlot(i, SlotType.Hangar, i >= Data.Shells.SavedSlots.Count ? null : Data.Shells.SavedSlots[i]);
            slotEntity.AddAsset(Data.Assets.screens[ScreenType.Hangar].elements[ScreenElementType.Slot]);
            slotEntity.isSelected = i == Data.Shells.ActiveSlotIndex;
        }
    }
}
