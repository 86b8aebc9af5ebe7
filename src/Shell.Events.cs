/// This file is generated in Tools - Toolbox - Entitas
using Entitas;



/// <summary>
/// Collects the shell event systems into one Entitas Feature, building each with the same Contexts;
/// running the feature runs them in the order of the Add calls, so reordering these lines changes
/// which system acts first in a pass.
/// </summary>
public sealed class ShellEventSystems : Feature {
    public ShellEventSystems (Contexts contexts) {
        Add(new ShellActiveInScrollEventSystem(contexts));
        Add(new ShellActiveInScrollRemovedEventSystem(contexts));
        Add(new ShellDestroyedEventSystem(contexts));
        Add(new ShellLevelEventSystem(contexts));
        Add(new ShellLevelRemovedEventSystem(contexts));
        Add(new ShellNewEventSystem(contexts));
        Add(new ShellNewRemovedEventSystem(contexts));
        Add(new ShellParentEventSystem(contexts));
        Add(new ShellQuantityEventSystem(contexts));
        Add(new ShellAnySelectedEventSystem(contexts));
        Add(new ShellAnySelectedRemovedEventSystem(contexts));
        // The snap system is added after both selected systems, so it runs after them within the
        // same pass.
        Add(new ShellAnySelectedSnapEventSystem(contexts));
        Add(new AnyShellEventSystem(contexts));
        Add(new AnyShellRemovedEventSystem(contexts));
        Add(new ShellAnySlotHandlerEventSystem(contexts));
        Add(new ShellAnySlotHandlerRemovedEventSystem(contexts));

    }
}
