/// This file is generated in Tools - Toolbox - Entitas
using Entitas;



/// <summary>
/// Groups the slot event systems into an Entitas Feature whose systems run in the order they are
/// added here.
/// </summary>
public sealed class SlotEventSystems : Feature {
    public SlotEventSystems (Contexts contexts) {
        // CharacterDanceRemovedEventSystem runs first of all, ahead of the slot's own systems, and
        // no added counterpart is registered here.
        Add(new CharacterDanceRemovedEventSystem(contexts));
        Add(new SlotDestroyedEventSystem(contexts));
        Add(new AnyLaunchedEventSystem(contexts));
        Add(new SlotNewEventSystem(contexts));
        Add(new SlotNewRemovedEventSystem(contexts));
        Add(new SlotParentEventSystem(contexts));
        Add(new SlotAnySelectedEventSystem(contexts));
        Add(new SlotAnySelectedRemovedEventSystem(contexts));
        Add(new AnySlotEventSystem(contexts));
        Add(new AnySlotRemovedEventSystem(contexts));

    }
}
