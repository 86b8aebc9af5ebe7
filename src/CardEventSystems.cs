/// <summary>
/// Gathers the card-side event systems into one Entitas Feature built from a shared Contexts
/// instance. The Feature executes them in exactly this add order each pass. Any system that depends
/// on another card system having run first relies on the position of these lines.
/// </summary>
public sealed class CardEventSystems : Feature {
    public CardEventSystems(Contexts contexts) {
        // Every system gets the same contexts argument, and none is added conditionally, so all of
        // them are present whenever the Feature is created.
        Add(new CardActiveEventSystem(contexts));
        Add(new CardActiveRemovedEventSystem(contexts));
        Add(new CardActiveInScrollEventSystem(contexts));
        Add(new CardActiveInScrollRemovedEventSystem(contexts));
        Add(new AnyAttachedCardEventSystem(contexts));
        Add(new CardAnyCardEventSystem(contexts));
        Add(new CardAnyCardRemovedEventSystem(contexts));
        Add(new CardCooldownEventSystem(contexts));
        Add(new CardCooldownRemovedEventSystem(contexts));
        Add(new AnyCardFeatureEventSystem(contexts));
        Add(new AnyCardFeatureRemovedEventSystem(contexts));
        Add(new CardMoveToPointEventSystem(contexts));
        Add(new CardMoveToPointRemovedEventSystem(contexts));
        Add(new AnyCardResultEventSystem(contexts));
        Add(new CardShowFastEventSystem(contexts));
        Add(new ChestCardColorRarityEventSystem(contexts));
        Add(new AnyChestCardHandlerEventSystem(contexts));
        Add(new ChestCardHealthEventSystem(contexts));
        Add(new ChestCardNameEventSystem(contexts));
        Add(new CardChestCardQuantityEventSystem(contexts));
        Add(new ChestCardSubnameEventSystem(contexts));
        // Each name in this list that has a Removed twin is added directly before it, as
        // ClassEnergyReduced is here.
        Add(new ClassEnergyReducedEventSystem(contexts));
        Add(new ClassEnergyReducedRemovedEventSystem(contexts));
        Add(new CardDestroyedEventSystem(contexts));
        Add(new EnergyEventSystem(contexts));
        Add(new CardLevelEventSystem(contexts));
        Add(new CardLevelRemovedEventSystem(contexts));
        Add(new LockNumberEventSystem(contexts));
        Add(new CardNewEventSystem(contexts));
        Add(new CardNewRemovedEventSystem(contexts));
        Add(new CardParentEventSystem(contexts));
        Add(new CardPositionEventSystem(contexts));
        Add(new CardQuantityEventSystem(contexts));
        Add(new RemoveCandidateEventSystem(contexts));
        Add(new RemoveCandidateRemovedEventSystem(contexts));
        Add(new CardAnySelectedEventSystem(contexts));
        Add(new CardAnySelectedRemovedEventSystem(contexts));
        // CardAnySelectedSnap is added after both selection systems, so it runs after them within
        // one pass.
        Add(new CardAnySelectedSnapEventSystem(contexts));
        Add(new CardAnyShellHandlerEventSystem(contexts));
        Add(new CardAnyShellHandlerRemovedEventSystem(contexts));
        Add(new ShowedCardInfoEventSystem(contexts));
        Add(new CardAnySlotHandlerEventSystem(contexts));
        Add(new CardAnySlotHandlerRemovedEventSystem(contexts));
        Add(new CardAnyUiHandlerEventSystem(contexts));
        Add(new AnyUnavailableEventSystem(contexts));
        Add(new AnyUnavailableRemovedEventSystem(contexts));
        Add(new AnyUseCandidateEventSystem(contexts));
        // Final entry, so a card event system added below it would run last.
        Add(new AnyUseCandidateRemovedEventSystem(contexts));
    }
}
