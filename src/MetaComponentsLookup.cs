/// <summary>
/// Maps each Meta context component to a fixed integer index and keeps a name table and a type
/// table for those same indices. Index i, componentNames[i] and componentTypes[i] all describe one
/// component; the names are the type names without the Component suffix, sorted by name.
/// MetaContext passes TotalComponents and both arrays into its base constructor. Inserting a
/// component anywhere but the end shifts every later index, so the constants, both arrays and
/// TotalComponents must change together.
/// </summary>
public static class MetaComponentsLookup {

    /// <summary>
    /// Indices start at zero and rise by one with no gaps, so each constant can be used directly as
    /// a slot in an array of length TotalComponents.
    /// </summary>
    public const int Active = 0;
    public const int ActualInteger = 1;
    public const int AdsRequested = 2;
    public const int AdsResult = 3;
    /// <summary>
    /// A listener component has its own index, separate from the component it is named after:
    /// AdsResultListener is 4 while AdsResult is 3.
    /// </summary>
    public const int AdsResultListener = 4;
    public const int AllCardsReceived = 5;
    public const int AnyAllCardsReceivedListener = 6;
    public const int AnyChestContentListener = 7;
    public const int AnyChestStateListener = 8;
    public const int AnyCoinsListener = 9;
    public const int AnyGemsListener = 10;
    public const int AnyMusicListener = 11;
    public const int AnyNotificationListener = 12;
    public const int AnyOpeningChestListener = 13;
    public const int AnyOpeningChestRemovedListener = 14;
    public const int AnySoundsListener = 15;
    public const int AnyStartOpenChestListener = 16;
    /// <summary>
    /// Example of the parallel layout: Coins is 27, so componentNames[27] is "Coins" and
    /// componentTypes[27] is typeof(CoinsComponent).
    /// </summary>
    public const int AnyVibrationListener = 17;
    public const int Asset = 18;
    public const int AssetLoaded = 19;
    public const int ChestBoostPopupForced = 20;
    public const int ChestCardQuantity = 21;
    public const int ChestContent = 22;
    public const int ChestHangarState = 23;
    public const int ChestHangarStateListener = 24;
    /// <summary>
    /// The Meta-prefixed listener names sit together between League and Music because ordering goes
    /// by the full name. ChestsGiveInfo (25) comes before ChestState (26), so the sort ignores
    /// letter case.
    /// </summary>
    public const int ChestsGiveInfo = 25;
    public const int ChestState = 26;
    public const int Coins = 27;
    public const int CurrencyAnalyticsEarn = 28;
    public const int CurrencyAnalyticsSpend = 29;
    public const int Destroyed = 30;
    public const int Gems = 31;
    /// <summary>
    /// Integer (32) and IntegerDynamicChangeValue (33) are distinct components, each with its own
    /// index, name and type entry.
    /// </summary>
    public const int Integer = 32;
    public const int IntegerDynamicChangeValue = 33;
    public const int League = 34;
    public const int MetaActiveListener = 35;
    public const int MetaActiveRemovedListener = 36;
    public const int MetaActualIntegerListener = 37;
    public const int MetaAnyUiHandlerListener = 38;
    public const int MetaChestCardQuantityListener = 39;
    public const int MetaDestroyedListener = 40;
    public const int MetaIntegerListener = 41;
    public const int MetaNewListener = 42;
    public const int MetaNewRemovedListener = 43;
    public const int MetaParentListener = 44;
    public const int MetaTimeRemainingListener = 45;
    public const int MetaTimeRemainingRemovedListener = 46;
    public const int Music = 47;
    public const int New = 48;
    public const int Notification = 49;
    public const int OpeningChest = 50;
    public const int Parent = 51;
    public const int Persisted = 52;
    public const int Rank = 53;
    public const int Replaced = 54;
    public const int ResultScreenChest = 55;
    public const int SettingsType = 56;
    public const int SiblingIndex = 57;
    public const int SiblingIndexListener = 58;
    public const int Sounds = 59;
    public const int StartOpenChest = 60;
    public const int TargetOpenedScreen = 61;
    public const int TimeRemaining = 62;
    public const int UiHandler = 63;
    public const int Vibration = 64;
    /// <summary>
    /// View is the last index, 65, which must stay exactly one less than TotalComponents.
    /// </summary>
    public const int View = 65;

    /// <summary>
    /// Number of components: the highest index plus one (65 + 1 = 66) and the length of each array
    /// below. MetaContext passes it to its base as the component count.
    /// </summary>
    public const int TotalComponents = 66;

    /// <summary>
    /// Names in the same order as the index constants. The context hands them to ContextInfo, so an
    /// entry out of place would show a component under another component's name.
    /// </summary>
    public static readonly string[] componentNames = {
        "Active",
        "ActualInteger",
        "AdsRequested",
        "AdsResult",
        "AdsResultListener",
        "AllCardsReceived",
        "AnyAllCardsReceivedListener",
        "AnyChestContentListener",
        "AnyChestStateListener",
        "AnyCoinsListener",
        "AnyGemsListener",
        "AnyMusicListener",
        "AnyNotificationListener",
        "AnyOpeningChestListener",
        "AnyOpeningChestRemovedListener",
        "AnySoundsListener",
        "AnyStartOpenChestListener",
        "AnyVibrationListener",
        "Asset",
        "AssetLoaded",
        "ChestBoostPopupForced",
        "ChestCardQuantity",
        "ChestContent",
        "ChestHangarState",
        "ChestHangarStateListener",
        "ChestsGiveInfo",
        "ChestState",
        "Coins",
        "CurrencyAnalyticsEarn",
        "CurrencyAnalyticsSpend",
        "Destroyed",
        "Gems",
        "Integer",
        "IntegerDynamicChangeValue",
        "League",
        "MetaActiveListener",
        "MetaActiveRemovedListener",
        "MetaActualIntegerListener",
        "MetaAnyUiHandlerListener",
        "MetaChestCardQuantityListener",
        "MetaDestroyedListener",
        "MetaIntegerListener",
        "MetaNewListener",
        "MetaNewRemovedListener",
        "MetaParentListener",
        "MetaTimeRemainingListener",
        "MetaTimeRemainingRemovedListener",
        "Music",
        "New",
        "Notification",
        "OpeningChest",
        "Parent",
        "Persisted",
        "Rank",
        "Replaced",
        "ResultScreenChest",
        "SettingsType",
        "SiblingIndex",
        "SiblingIndexListener",
        "Sounds",
        "StartOpenChest",
        "TargetOpenedScreen",
        "TimeRemaining",
        "UiHandler",
        "Vibration",
        "View"
    };

    /// <summary>
    /// Component types in index order. MetaContext passes them to ContextInfo alongside the names,
    /// so both arrays need exactly TotalComponents entries in matching positions.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(ActiveComponent),
        typeof(ActualIntegerComponent),
        typeof(AdsRequestedComponent),
        typeof(AdsResultComponent),
        typeof(AdsResultListenerComponent),
        typeof(AllCardsReceivedComponent),
        typeof(AnyAllCardsReceivedListenerComponent),
        typeof(AnyChestContentListenerComponent),
        typeof(AnyChestStateListenerComponent),
        typeof(AnyCoinsListenerComponent),
        typeof(AnyGemsListenerComponent),
        typeof(AnyMusicListenerComponent),
        typeof(AnyNotificationListenerComponent),
        typeof(AnyOpeningChestListenerComponent),
        typeof(AnyOpeningChestRemovedListenerComponent),
        typeof(AnySoundsListenerComponent),
        typeof(AnyStartOpenChestListenerComponent),
        typeof(AnyVibrationListenerComponent),
        typeof(AssetComponent),
        typeof(AssetLoadedComponent),
        typeof(ChestBoostPopupForcedComponent),
        typeof(ChestCardQuantityComponent),
        typeof(ChestContentComponent),
        typeof(ChestHangarStateComponent),
        typeof(ChestHangarStateListenerComponent),
        typeof(ChestsGiveInfoComponent),
        typeof(ChestStateComponent),
        typeof(CoinsComponent),
        typeof(CurrencyAnalyticsEarnComponent),
        typeof(CurrencyAnalyticsSpendComponent),
        typeof(DestroyedComponent),
        typeof(GemsComponent),
        typeof(IntegerComponent),
        typeof(IntegerDynamicChangeValueComponent),
        typeof(LeagueComponent),
        typeof(MetaActiveListenerComponent),
        typeof(MetaActiveRemovedListenerComponent),
        typeof(MetaActualIntegerListenerComponent),
        typeof(MetaAnyUiHandlerListenerComponent),
        typeof(MetaChestCardQuantityListenerComponent),
        typeof(MetaDestroyedListenerComponent),
        typeof(MetaIntegerListenerComponent),
        typeof(MetaNewListenerComponent),
        typeof(MetaNewRemovedListenerComponent),
        typeof(MetaParentListenerComponent),
        typeof(MetaTimeRemainingListenerComponent),
        typeof(MetaTimeRemainingRemovedListenerComponent),
        typeof(MusicComponent),
        typeof(NewComponent),
        typeof(NotificationComponent),
        typeof(OpeningChestComponent),
        typeof(ParentComponent),
        typeof(PersistedComponent),
        typeof(RankComponent),
        typeof(ReplacedComponent),
        typeof(ResultScreenChestComponent),
        typeof(SettingsTypeComponent),
        typeof(SiblingIndexComponent),
        typeof(SiblingIndexListenerComponent),
        typeof(SoundsComponent),
        typeof(StartOpenChestComponent),
        typeof(TargetOpenedScreenComponent),
        typeof(TimeRemainingComponent),
        typeof(UiHandlerComponent),
        typeof(VibrationComponent),
        typeof(ViewComponent)
    };
}
