/// <summary>
/// Registers the ui event systems under one Feature so they run as a unit, in the order added. The
/// set includes UiParent, UiPosition, UiQuantity and the UiTimeRemaining pair defined with the pool
/// event systems. Where a removed-system exists, it is added right after its added-counterpart, as
/// with UiTimeRemainingEventSystem then UiTimeRemainingRemovedEventSystem. Every system is built
/// from the same Contexts instance, and the parameterless Feature constructor is used.
/// </summary>
public sealed class UiEventSystems : Feature {

    public UiEventSystems(Contexts contexts) {
        Add(new AnyAnnouncerEventSystem(contexts));
        Add(new AnyCollectionNodeEventSystem(contexts));
        Add(new DarkEventSystem(contexts));
        Add(new DarkRemovedEventSystem(contexts));
        Add(new UiDestroyedEventSystem(contexts));
        Add(new EmptyCardsScrollEventSystem(contexts));
        Add(new EmptyCardsScrollRemovedEventSystem(contexts));
        Add(new EmptyShellsScrollEventSystem(contexts));
        Add(new EmptyShellsScrollRemovedEventSystem(contexts));
        Add(new UiLevelEventSystem(contexts));
        Add(new UiLevelRemovedEventSystem(contexts));
        Add(new UiParentEventSystem(contexts));
        Add(new UiPositionEventSystem(contexts));
        Add(new UiQuantityEventSystem(contexts));
        Add(new UiAnySelectedEventSystem(contexts));
        Add(new UiAnySelectedRemovedEventSystem(contexts));
        Add(new UiAnyShellHandlerEventSystem(contexts));
        Add(new UiAnyShellHandlerRemovedEventSystem(contexts));
        Add(new AnyShopButtonEventSystem(contexts));
        Add(new AnyShopTypeEventSystem(contexts));
        Add(new SwitchEventSystem(contexts));
        Add(new UiTimeRemainingEventSystem(contexts));
        Add(new UiTimeRemainingRemovedEventSystem(contexts));
        Add(new UiAnyUiHandlerEventSystem(contexts));
        Add(new AnyVfxCardTypeEventSystem(contexts));
        Add(new AnyVfxChestTypeEventSystem(contexts));
    }
}
