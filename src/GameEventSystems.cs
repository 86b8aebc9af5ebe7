/// <summary>
/// Bundles seventeen game event systems into one Entitas feature, each built with the same shared
/// Contexts. Feature appends each system to its child list as it is added, so they run one after
/// another in this order on every execute pass. Moving a line changes which system reacts first
/// within a pass.
/// </summary>
public sealed class GameEventSystems : Feature {

    public GameEventSystems(Contexts contexts) {
        Add(new GameDestroyedEventSystem(contexts));
        Add(new GameAnyFinishedEventSystem(contexts));
        Add(new AnyGameNotificationEventSystem(contexts));
        Add(new AnyGameStateEventSystem(contexts));
        Add(new GameAnyNameEventSystem(contexts));
        Add(new GameParentEventSystem(contexts));
        Add(new GameAnyPlaceEventSystem(contexts));
        Add(new GameAnyPlayerEventSystem(contexts));
        Add(new AnySessionEventSystem(contexts));
        Add(new AnySessionTimeEventSystem(contexts));
        Add(new GameTimeRemainingEventSystem(contexts));
        Add(new GameTimeRemainingRemovedEventSystem(contexts));
        Add(new AnyTimeToStartGameEventSystem(contexts));
        Add(new AnyTimeToStartGameRemovedEventSystem(contexts));
        Add(new AnyTutorialEventSystem(contexts));
        Add(new AnyTutorialRemovedEventSystem(contexts));
        Add(new TutorialAnnouncerEventSystem(contexts));
    }
}
