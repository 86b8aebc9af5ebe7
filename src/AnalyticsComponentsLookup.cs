/// <summary>
/// Maps each Analytics component to a fixed integer index, which is the slot an entity uses to
/// store and find that component. The two arrays are read by position: index 5 gives
/// componentNames[5] "Destroyed" and componentTypes[5] DestroyedComponent. A constant, its name and
/// its type must therefore stay at the same position. TotalComponents, 11, sizes each entity's
/// component array, and the context and matchers reuse these arrays to show readable names.
/// </summary>
public static class AnalyticsComponentsLookup {

    public const int AnalyticsDestroyedListener = 0;
    public const int AnalyticsTimeRemainingListener = 1;
    public const int AnalyticsTimeRemainingRemovedListener = 2;
    public const int AppsflyerEvent = 3;
    public const int DelayedEvent = 4;
    public const int Destroyed = 5;
    public const int FirebaseEvent = 6;
    public const int FirebaseScreen = 7;
    public const int FirebaseUserProperty = 8;
    public const int TimeRemaining = 9;
    public const int View = 10;

    public const int TotalComponents = 11;

    public static readonly string[] componentNames = {
        "AnalyticsDestroyedListener",
        "AnalyticsTimeRemainingListener",
        "AnalyticsTimeRemainingRemovedListener",
        "AppsflyerEvent",
        "DelayedEvent",
        "Destroyed",
        "FirebaseEvent",
        "FirebaseScreen",
        "FirebaseUserProperty",
        "TimeRemaining",
        "View"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(AnalyticsDestroyedListenerComponent),
        typeof(AnalyticsTimeRemainingListenerComponent),
        typeof(AnalyticsTimeRemainingRemovedListenerComponent),
        typeof(AppsflyerEventComponent),
        typeof(DelayedEventComponent),
        typeof(DestroyedComponent),
        typeof(FirebaseEventComponent),
        typeof(FirebaseScreenComponent),
        typeof(FirebaseUserPropertyComponent),
        typeof(TimeRemainingComponent),
        typeof(ViewComponent)
    };
}
