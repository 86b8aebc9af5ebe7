/// <summary>
/// Each constant is the slot index of its component in every LeagueEntity, and the order must
/// match componentNames and componentTypes entry for entry.
/// </summary>
public static class LeagueComponentsLookup {

    /// <summary>
    /// Indexes run from 0 with no gaps, in alphabetical order of the names, so adding a component
    /// shifts every later index and TotalComponents.
    /// </summary>
    public const int AnyLeagueBorderMedalListener = 0;
    public const int AnyLeagueLinkListener = 1;
    public const int AnyLeagueLinkRankListener = 2;
    public const int AnyLeagueRewardListener = 3;
    public const int Asset = 4;
    public const int AssetLoaded = 5;
    public const int BorderLevel = 6;
    public const int BorderLevelListener = 7;
    public const int BorderValue = 8;
    public const int BorderValueListener = 9;
    /// <summary>
    /// Each entity keeps its Destroyed flag in slot 10.
    /// </summary>
    public const int Destroyed = 10;
    public const int LeagueBorderMedal = 11;
    public const int LeagueDestroyedListener = 12;
    public const int LeagueLink = 13;
    /// <summary>
    /// Slot of the LeagueLinkRank flag that LeagueContext reads and sets through isLeagueLinkRank,
    /// where at most one entity may hold it.
    /// </summary>
    public const int LeagueLinkRank = 14;
    public const int LeagueParentListener = 15;
    public const int LeagueReward = 16;
    public const int LeagueValue = 17;
    public const int LeagueValueListener = 18;
    public const int Parent = 19;
    public const int View = 20;

    /// <summary>
    /// Sizes each entity's component array, so it must stay one past the highest index, 20 + 1 =
    /// 21.
    /// </summary>
    public const int TotalComponents = 21;

    /// <summary>
    /// Entry i names the component at index i: componentNames[13] is "LeagueLink", matching
    /// LeagueLink = 13. LeagueContext hands this array to its ContextInfo, so a wrong order would
    /// mislabel components.
    /// </summary>
    public static readonly string[] componentNames = {
        "AnyLeagueBorderMedalListener",
        "AnyLeagueLinkListener",
        "AnyLeagueLinkRankListener",
        "AnyLeagueRewardListener",
        "Asset",
        "AssetLoaded",
        "BorderLevel",
        "BorderLevelListener",
        "BorderValue",
        "BorderValueListener",
        "Destroyed",
        "LeagueBorderMedal",
        "LeagueDestroyedListener",
        "LeagueLink",
        "LeagueLinkRank",
        "LeagueParentListener",
        "LeagueReward",
        "LeagueValue",
        "LeagueValueListener",
        "Parent",
        "View"
    };

    /// <summary>
    /// Entry i is the class stored in slot i: componentTypes[19] is ParentComponent for Parent =
    /// 19. Both arrays hold 21 entries, equal to TotalComponents.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AnyLeagueBorderMedalListenerComponent),
        typeof(AnyLeagueLinkListenerComponent),
        typeof(AnyLeagueLinkRankListenerComponent),
        typeof(AnyLeagueRewardListenerComponent),
        typeof(AssetComponent),
        typeof(AssetLoadedComponent),
        typeof(BorderLevelComponent),
        typeof(BorderLevelListenerComponent),
        typeof(BorderValueComponent),
        typeof(BorderValueListenerComponent),
        typeof(DestroyedComponent),
        typeof(LeagueBorderMedalComponent),
        typeof(LeagueDestroyedListenerComponent),
        typeof(LeagueLinkComponent),
        typeof(LeagueLinkRankComponent),
        typeof(LeagueParentListenerComponent),
        typeof(LeagueRewardComponent),
        typeof(LeagueValueComponent),
        typeof(LeagueValueListenerComponent),
        typeof(ParentComponent),
        typeof(ViewComponent)
    };
}
