/// <summary>
/// Each constant is the slot index of its component in every GameEntity, and the order must
/// match componentNames and componentTypes entry for entry.
/// </summary>
public static class GameComponentsLookup {

    /// <summary>
    /// Each entity keeps its components in an array indexed by these constants, so a constant must
    /// equal its component's position in componentTypes and componentNames. For example, Destroyed
    /// is 12, componentNames[12] is "Destroyed" and componentTypes[12] is DestroyedComponent. The
    /// indices run from 0 with no gaps.
    /// </summary>
    public const int AnyGameNotificationListener = 0;
    public const int AnyGameStateListener = 1;
    public const int AnySessionListener = 2;
    public const int AnySessionTimeListener = 3;
    public const int AnyTimeToStartGameListener = 4;
    public const int AnyTimeToStartGameRemovedListener = 5;
    public const int AnyTutorialListener = 6;
    public const int AnyTutorialRemovedListener = 7;
    /// <summary>
    /// Names here drop the Component suffix of the type they stand for. Asset stands for
    /// AssetComponent.
    /// </summary>
    public const int Asset = 8;
    public const int AssetLoaded = 9;
    public const int CarAnalytics = 10;
    public const int DelayedState = 11;
    /// <summary>
    /// The same DestroyedComponent type appears in many contexts' lookups, but each lookup gives it
    /// its own index. Here it is 12.
    /// </summary>
    public const int Destroyed = 12;
    public const int Finished = 13;
    public const int GameAnyFinishedListener = 14;
    public const int GameAnyNameListener = 15;
    public const int GameAnyPlaceListener = 16;
    public const int GameAnyPlayerListener = 17;
    public const int GameDestroyedListener = 18;
    public const int GameFocus = 19;
    /// <summary>
    /// GameMode is 20, so GameContext's gameMode accessors and GameModeComponent both resolve to
    /// slot 20 of a GameEntity.
    /// </summary>
    public const int GameMode = 20;
    public const int GameNotification = 21;
    public const int GameParentListener = 22;
    public const int GamePause = 23;
    public const int GameState = 24;
    public const int GameTimeRemainingListener = 25;
    public const int GameTimeRemainingRemovedListener = 26;
    public const int Killstreak = 27;
    public const int Name = 28;
    public const int Parent = 29;
    public const int Place = 30;
    public const int Player = 31;
    /// <summary>
    /// A new component inserted in this run shifts every later index by one.
    /// </summary>
    public const int RaceResult = 32;
    public const int Session = 33;
    public const int SessionTime = 34;
    public const int TimeRemaining = 35;
    public const int TimeScale = 36;
    public const int TimeToStartGame = 37;
    public const int TutorialAnnouncer = 38;
    public const int TutorialAnnouncerListener = 39;
    /// <summary>
    /// The order follows the full type names, so TutorialComponent sorts after
    /// TutorialAnnouncerListenerComponent. That is why Tutorial is 40, after
    /// TutorialAnnouncerListener at 39, and why TutorialInfo at 41 follows it.
    /// </summary>
    public const int Tutorial = 40;
    public const int TutorialInfo = 41;
    public const int View = 42;

    /// <summary>
    /// Sizes each entity's component array, so it must stay one past the highest index, 42 + 1 =
    /// 43.
    /// </summary>
    public const int TotalComponents = 43;

    /// <summary>
    /// Passed to ContextInfo by GameContext. The name at each index labels that component slot, for
    /// example in exception messages.
    /// </summary>
    public static readonly string[] componentNames = {
        "AnyGameNotificationListener",
        "AnyGameStateListener",
        "AnySessionListener",
        "AnySessionTimeListener",
        "AnyTimeToStartGameListener",
        "AnyTimeToStartGameRemovedListener",
        "AnyTutorialListener",
        "AnyTutorialRemovedListener",
        "Asset",
        "AssetLoaded",
        "CarAnalytics",
        "DelayedState",
        "Destroyed",
        "Finished",
        "GameAnyFinishedListener",
        "GameAnyNameListener",
        "GameAnyPlaceListener",
        "GameAnyPlayerListener",
        "GameDestroyedListener",
        "GameFocus",
        "GameMode",
        "GameNotification",
        "GameParentListener",
        "GamePause",
        "GameState",
        "GameTimeRemainingListener",
        "GameTimeRemainingRemovedListener",
        "Killstreak",
        "Name",
        "Parent",
        "Place",
        "Player",
        "RaceResult",
        "Session",
        "SessionTime",
        "TimeRemaining",
        "TimeScale",
        "TimeToStartGame",
        "TutorialAnnouncer",
        "TutorialAnnouncerListener",
        "Tutorial",
        "TutorialInfo",
        "View"
    };

    /// <summary>
    /// Also passed to ContextInfo. There are 43 entries, one per index from 0 to 42, and each type
    /// sits at the index of its constant.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AnyGameNotificationListenerComponent),
        typeof(AnyGameStateListenerComponent),
        typeof(AnySessionListenerComponent),
        typeof(AnySessionTimeListenerComponent),
        typeof(AnyTimeToStartGameListenerComponent),
        typeof(AnyTimeToStartGameRemovedListenerComponent),
        typeof(AnyTutorialListenerComponent),
        typeof(AnyTutorialRemovedListenerComponent),
        typeof(AssetComponent),
        typeof(AssetLoadedComponent),
        typeof(CarAnalyticsComponent),
        typeof(DelayedStateComponent),
        typeof(DestroyedComponent),
        typeof(FinishedComponent),
        typeof(GameAnyFinishedListenerComponent),
        typeof(GameAnyNameListenerComponent),
        typeof(GameAnyPlaceListenerComponent),
        typeof(GameAnyPlayerListenerComponent),
        typeof(GameDestroyedListenerComponent),
        typeof(GameFocusComponent),
        typeof(GameModeComponent),
        typeof(GameNotificationComponent),
        typeof(GameParentListenerComponent),
        typeof(GamePauseComponent),
        typeof(GameStateComponent),
        typeof(GameTimeRemainingListenerComponent),
        typeof(GameTimeRemainingRemovedListenerComponent),
        typeof(KillstreakComponent),
        typeof(NameComponent),
        typeof(ParentComponent),
        typeof(PlaceComponent),
        typeof(PlayerComponent),
        typeof(RaceResultComponent),
        typeof(SessionComponent),
        typeof(SessionTimeComponent),
        typeof(TimeRemainingComponent),
        typeof(TimeScaleComponent),
        typeof(TimeToStartGameComponent),
        typeof(TutorialAnnouncerComponent),
        typeof(TutorialAnnouncerListenerComponent),
        typeof(TutorialComponent),
        typeof(TutorialInfoComponent),
        typeof(ViewComponent)
    };
}
