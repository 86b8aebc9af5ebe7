/// <summary>
/// Gives each component kind a fixed integer index and keeps two arrays, one of names and one of
/// types, in that same order. So an index such as CarUiDisabled (3) picks "CarUiDisabled" from
/// componentNames and typeof(CarUiDisabledComponent) from componentTypes.
/// </summary>
public static class UaComponentsLookup {

    /// <summary>
    /// Indices start at 0 and rise by one with no gaps. Each one must match its position in both
    /// arrays, so adding a constant means renumbering every later one and shifting both arrays the
    /// same way.
    /// </summary>
    public const int AnnouncersDisabled = 0;

    public const int AnnouncersDisabledListener = 1;

    public const int AnnouncersDisabledRemovedListener = 2;

    public const int CarUiDisabled = 3;

    public const int CarUiDisabledListener = 4;

    public const int CarUiDisabledRemovedListener = 5;

    public const int HangarLeftUiDisabled = 6;

    public const int HangarLeftUiDisabledListener = 7;

    public const int HangarLeftUiDisabledRemovedListener = 8;

    public const int IngameUiDisabled = 9;

    public const int IngameUiDisabledListener = 10;

    public const int IngameUiDisabledRemovedListener = 11;

    public const int UaSettings = 12;

    /// <summary>
    /// One past the highest index (UaSettings is 12), so it equals both arrays' length, 13, and is
    /// not itself an index.
    /// </summary>
    public const int TotalComponents = 13;

    public static readonly string[] componentNames = {
        "AnnouncersDisabled",
        "AnnouncersDisabledListener",
        "AnnouncersDisabledRemovedListener",
        "CarUiDisabled",
        "CarUiDisabledListener",
        "CarUiDisabledRemovedListener",
        "HangarLeftUiDisabled",
        "HangarLeftUiDisabledListener",
        "HangarLeftUiDisabledRemovedListener",
        "IngameUiDisabled",
        "IngameUiDisabledListener",
        "IngameUiDisabledRemovedListener",
        "UaSettings"
    };

    /// <summary>
    /// Kept in componentNames' order, so componentTypes[i] and componentNames[i] always describe
    /// the same component.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AnnouncersDisabledComponent),
        typeof(AnnouncersDisabledListenerComponent),
        typeof(AnnouncersDisabledRemovedListenerComponent),
        typeof(CarUiDisabledComponent),
        typeof(CarUiDisabledListenerComponent),
        typeof(CarUiDisabledRemovedListenerComponent),
        typeof(HangarLeftUiDisabledComponent),
        typeof(HangarLeftUiDisabledListenerComponent),
        typeof(HangarLeftUiDisabledRemovedListenerComponent),
        typeof(IngameUiDisabledComponent),
        typeof(IngameUiDisabledListenerComponent),
        typeof(IngameUiDisabledRemovedListenerComponent),
        typeof(UaSettingsComponent)
    };
}
