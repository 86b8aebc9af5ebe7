/// <summary>
/// Creates the hangar slot systems in the order that Feature runs them. Slots are created and saved
/// before empty ones are filled, and selection saving, dance handling and car creation come after
/// filling.
/// </summary>
public sealed class HangarSlotSystems : Feature
{
    public HangarSlotSystems(Contexts contexts, Services services)
    {
        Add(new InitSlotsSystem(contexts, services));
        Add(new RemoveSelectedSlotSystem(contexts, services));
        Add(new SlotSavingSystem(contexts, services));
        Add(new FillEmptySlotSystem(contexts, services));
        Add(new SelectedSlotSavingSystem(contexts, services));
        Add(new SlotSelectedDanceSystem(contexts, services));
        Add(new DanceDelayReduceSystem(contexts, services));
        Add(new CreateSlotCarsSystem(contexts, services));
    }
}
