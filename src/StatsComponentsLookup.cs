/*
 * Gives each Stats component a fixed integer index and keeps name and type tables in the same
 * order. StatsContext uses the count and both tables to size and describe its entities, and
 * StatsMatcher uses the indices and names to build its matchers.
 */
#pragma warning disable 0109

public static class StatsComponentsLookup
{
    public const int BucksSpend = 0;
    public const int CardsInMatchUsed = 1;
    public const int CoinsSpend = 2;
    public const int CopsDestroyed = 3;
    public const int CountRace = 4;
    public const int Destroyed = 5;
    public const int FirstPlaceRaceCount = 6;
    public const int FirstPlaceRaceCountInDay = 7;
    public const int GemsSpend = 8;
    public const int InMatchStats = 9;
    public const int Integer = 10;
    public const int OpenedChests = 11;
    public const int PurchaseCount = 12;
    public const int StatsDestroyedListener = 13;
    public const int StatsIntegerListener = 14;
    public const int VideoWatched = 15;
    public const int View = 16;
    /// <summary>
    /// One past the highest index. StatsContext passes it as the number of component slots per
    /// entity, so any new index must be below it.
    /// </summary>
    public const int TotalComponents = 17;

    /// <summary>
    /// Entry i is the name of the component whose index constant is i. The order must match the
    /// constants above and componentTypes below, or names will label the wrong components.
    /// </summary>
    public static readonly string[] componentNames = {
        "BucksSpend",
        "CardsInMatchUsed",
        "CoinsSpend",
        "CopsDestroyed",
        "CountRace",
        "Destroyed",
        "FirstPlaceRaceCount",
        "FirstPlaceRaceCountInDay",
        "GemsSpend",
        "InMatchStats",
        "Integer",
        "OpenedChests",
        "PurchaseCount",
        "StatsDestroyedListener",
        "StatsIntegerListener",
        "VideoWatched",
        "View"
    };

    /// <summary>
    /// Entry i is the type for index i. For example, typeof(IntegerComponent) sits at position 10,
    /// matching Integer = 10, and typeof(ViewComponent) sits at position 16, the last slot below
    /// TotalComponents.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(BucksSpendComponent),
        typeof(CardsInMatchUsedComponent),
        typeof(CoinsSpendComponent),
        typeof(CopsDestroyedComponent),
        typeof(CountRaceComponent),
        typeof(DestroyedComponent),
        typeof(FirstPlaceRaceCountComponent),
        typeof(FirstPlaceRaceCountInDayComponent),
        typeof(GemsSpendComponent),
        typeof(InMatchStatsComponent),
        typeof(IntegerComponent),
        typeof(OpenedChestsComponent),
        typeof(PurchaseCountComponent),
        typeof(StatsDestroyedListenerComponent),
        typeof(StatsIntegerListenerComponent),
        typeof(VideoWatchedComponent),
        typeof(ViewComponent)
    };
}
