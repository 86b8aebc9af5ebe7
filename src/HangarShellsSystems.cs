/*
 * Registers the hangar shell systems in a fixed order, so the scroll and slot shells are created
 * before the systems that filter the scroll and clear other selections.
 */
using Entitas;

public sealed class HangarShellsSystems : Feature {
    public HangarShellsSystems(Contexts contexts, Services services) {
        Add(new InitScrollShellsSystem(contexts, services));
        Add(new InitSlotShellsSystem(contexts, services));
        Add(new FilterScrollShellSystem(contexts, services));
        Add(new FilterScrollShellsBySlotSystem(contexts, services));
        Add(new RemoveSelectedShellSystem(contexts, services));
        Add(new InitPopupShellCardsSystem(contexts, services));
        Add(new CleanupPopupShellCardsSystem(contexts, services));
        Add(new DestroyScrollShellsSystem(contexts, services));
    }
}
