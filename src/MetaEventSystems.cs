/// <summary>
/// Bundles twenty-seven meta event systems into one Entitas feature, passing each the same
/// Contexts. Several come in pairs: a system is followed directly by its Removed counterpart, as
/// for active, new, opening chest and time remaining. Keeping each pair adjacent preserves the
/// order in which the two run. Feature executes its children in insertion order, so reordering
/// lines here changes which system reacts first during one pass.
/// </summary>
public sealed class MetaEventSystems : Feature {

    public MetaEventSystems(Contexts contexts) {
        Add(new MetaActiveEventSystem(contexts));
        Add(new MetaActiveRemovedEventSystem(contexts));
        Add(new MetaActualIntegerEventSystem(contexts));
        Add(new AdsResultEventSystem(contexts));
        Add(new AnyAllCardsReceivedEventSystem(contexts));
        Add(new MetaChestCardQuantityEventSystem(contexts));
        Add(new AnyChestContentEventSystem(contexts));
        Add(new ChestHangarStateEventSystem(contexts));
        Add(new AnyChestStateEventSystem(contexts));
        Add(new AnyCoinsEventSystem(contexts));
        Add(new MetaDestroyedEventSystem(contexts));
        Add(new AnyGemsEventSystem(contexts));
        Add(new MetaIntegerEventSystem(contexts));
        Add(new AnyMusicEventSystem(contexts));
        Add(new MetaNewEventSystem(contexts));
        Add(new MetaNewRemovedEventSystem(contexts));
        Add(new AnyNotificationEventSystem(contexts));
        Add(new AnyOpeningChestEventSystem(contexts));
        Add(new AnyOpeningChestRemovedEventSystem(contexts));
        Add(new MetaParentEventSystem(contexts));
        Add(new SiblingIndexEventSystem(contexts));
        Add(new AnySoundsEventSystem(contexts));
        Add(new AnyStartOpenChestEventSystem(contexts));
        Add(new MetaTimeRemainingEventSystem(contexts));
        Add(new MetaTimeRemainingRemovedEventSystem(contexts));
        Add(new MetaAnyUiHandlerEventSystem(contexts));
        Add(new AnyVibrationEventSystem(contexts));
    }
}
