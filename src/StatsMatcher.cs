/*
 * Supplies one matcher per Stats component index, each matching entities that hold that one
 * component, plus pass-through helpers for combined matchers. Each property builds its matcher on
 * first read and gives it the shared name table from StatsComponentsLookup so its text shows names
 * instead of indices. It then caches the matcher in a static field, so every later read returns
 * the same instance. StatsContext passes these properties to GetGroup to find its single counter
 * entities.
 */
#pragma warning disable 0109

public sealed class StatsMatcher
{
    /// <summary>
    /// Static, so one cached instance serves every context. It stays null until BucksSpend is first
    /// read.
    /// </summary>
    static Entitas.IMatcher<StatsEntity> _matcherBucksSpend;

    public static Entitas.IMatcher<StatsEntity> BucksSpend
    {
        get
        {
            // Builds the matcher only on the first read; later reads go straight to the return.
            if (_matcherBucksSpend == null)
            {
                // AllOf returns an interface. The cast to the concrete Matcher exposes the
                // settable componentNames used on the next line.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.BucksSpend);
                // Lets the matcher's string form show BucksSpend rather than index 0 in debug
                // text.
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherBucksSpend = matcher;
            }

            // Returns the cached instance, so repeated group lookups reuse one matcher object.
            return _matcherBucksSpend;
        }
    }

    /// <summary>
    /// Cache for the CardsInMatchUsed matcher, filled on first read.
    /// </summary>
    static Entitas.IMatcher<StatsEntity> _matcherCardsInMatchUsed;

    public static Entitas.IMatcher<StatsEntity> CardsInMatchUsed
    {
        get
        {
            if (_matcherCardsInMatchUsed == null)
            {
                // Index 1. The matcher accepts any entity holding CardsInMatchUsed, whatever else
                // it carries.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.CardsInMatchUsed);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherCardsInMatchUsed = matcher;
            }

            return _matcherCardsInMatchUsed;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherCoinsSpend;

    public static Entitas.IMatcher<StatsEntity> CoinsSpend
    {
        get
        {
            if (_matcherCoinsSpend == null)
            {
                // Index 2. StatsContext.coinsSpendEntity uses this to find the single CoinsSpend
                // holder.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.CoinsSpend);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherCoinsSpend = matcher;
            }

            return _matcherCoinsSpend;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherCopsDestroyed;

    /// <summary>
    /// Matches the value-less CopsDestroyed component. StatsContext.isCopsDestroyed relies on this
    /// group to tell whether the flag is set.
    /// </summary>
    public static Entitas.IMatcher<StatsEntity> CopsDestroyed
    {
        get
        {
            if (_matcherCopsDestroyed == null)
            {
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.CopsDestroyed);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherCopsDestroyed = matcher;
            }

            return _matcherCopsDestroyed;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherCountRace;

    public static Entitas.IMatcher<StatsEntity> CountRace
    {
        get
        {
            if (_matcherCountRace == null)
            {
                // Index 4, for StatsContext.countRaceEntity.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.CountRace);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherCountRace = matcher;
            }

            return _matcherCountRace;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherDestroyed;

    /// <summary>
    /// Index 5. StatsContext has no single-entity accessor for Destroyed, so nothing in it limits
    /// how many entities this matcher's group holds.
    /// </summary>
    public static Entitas.IMatcher<StatsEntity> Destroyed
    {
        get
        {
            if (_matcherDestroyed == null)
            {
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.Destroyed);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherFirstPlaceRaceCount;

    public static Entitas.IMatcher<StatsEntity> FirstPlaceRaceCount
    {
        get
        {
            if (_matcherFirstPlaceRaceCount == null)
            {
                // Index 6, separate from the per-day counter at index 7.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.FirstPlaceRaceCount);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherFirstPlaceRaceCount = matcher;
            }

            return _matcherFirstPlaceRaceCount;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherFirstPlaceRaceCountInDay;

    public static Entitas.IMatcher<StatsEntity> FirstPlaceRaceCountInDay
    {
        get
        {
            if (_matcherFirstPlaceRaceCountInDay == null)
            {
                // Index 7. An entity with only FirstPlaceRaceCount does not match here.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.FirstPlaceRaceCountInDay);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherFirstPlaceRaceCountInDay = matcher;
            }

            return _matcherFirstPlaceRaceCountInDay;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherGemsSpend;

    public static Entitas.IMatcher<StatsEntity> GemsSpend
    {
        get
        {
            if (_matcherGemsSpend == null)
            {
                // Index 8, for StatsContext.gemsSpendEntity.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.GemsSpend);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherGemsSpend = matcher;
            }

            return _matcherGemsSpend;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherInMatchStats;

    /// <summary>
    /// Index 9. Like Destroyed, it has no single-entity accessor in StatsContext, so its group may
    /// hold many entities.
    /// </summary>
    public static Entitas.IMatcher<StatsEntity> InMatchStats
    {
        get
        {
            if (_matcherInMatchStats == null)
            {
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.InMatchStats);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherInMatchStats = matcher;
            }

            return _matcherInMatchStats;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherInteger;

    public static Entitas.IMatcher<StatsEntity> Integer
    {
        get
        {
            if (_matcherInteger == null)
            {
                // Index 10. StatsIntegerListener at index 14 is a different component with its own
                // matcher, so entities holding only that do not match here.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.Integer);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherInteger = matcher;
            }

            return _matcherInteger;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherOpenedChests;

    public static Entitas.IMatcher<StatsEntity> OpenedChests
    {
        get
        {
            if (_matcherOpenedChests == null)
            {
                // Index 11, for StatsContext.openedChestsEntity.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.OpenedChests);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherOpenedChests = matcher;
            }

            return _matcherOpenedChests;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherPurchaseCount;

    public static Entitas.IMatcher<StatsEntity> PurchaseCount
    {
        get
        {
            if (_matcherPurchaseCount == null)
            {
                // Index 12, for StatsContext.purchaseCountEntity.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.PurchaseCount);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherPurchaseCount = matcher;
            }

            return _matcherPurchaseCount;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherStatsDestroyedListener;

    public static Entitas.IMatcher<StatsEntity> StatsDestroyedListener
    {
        get
        {
            if (_matcherStatsDestroyedListener == null)
            {
                // Index 13. This is a separate component from Destroyed, so entities holding only
                // Destroyed do not match.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.StatsDestroyedListener);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherStatsDestroyedListener = matcher;
            }

            return _matcherStatsDestroyedListener;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherStatsIntegerListener;

    public static Entitas.IMatcher<StatsEntity> StatsIntegerListener
    {
        get
        {
            if (_matcherStatsIntegerListener == null)
            {
                // Index 14; matches only entities holding this component, not those holding only
                // Integer.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.StatsIntegerListener);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherStatsIntegerListener = matcher;
            }

            return _matcherStatsIntegerListener;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherVideoWatched;

    public static Entitas.IMatcher<StatsEntity> VideoWatched
    {
        get
        {
            if (_matcherVideoWatched == null)
            {
                // Index 15, for StatsContext.videoWatchedEntity.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.VideoWatched);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherVideoWatched = matcher;
            }

            return _matcherVideoWatched;
        }
    }

    static Entitas.IMatcher<StatsEntity> _matcherView;

    public static Entitas.IMatcher<StatsEntity> View
    {
        get
        {
            if (_matcherView == null)
            {
                // Index 16, the last valid index, one below TotalComponents.
                var matcher = (Entitas.Matcher<StatsEntity>) Entitas.Matcher<StatsEntity>.AllOf(StatsComponentsLookup.View);
                matcher.componentNames = StatsComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }

    /// <summary>
    /// Builds a new matcher on every call and sets no componentNames, unlike the cached properties.
    /// Its text therefore shows raw indices.
    /// </summary>
    public static Entitas.IAllOfMatcher<StatsEntity> AllOf(params int[] indices)
    {
        return Entitas.Matcher<StatsEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers. For example, AllOf(StatsMatcher.Integer, StatsMatcher.View)
    /// matches only entities holding both index 10 and index 16.
    /// </summary>
    public static Entitas.IAllOfMatcher<StatsEntity> AllOf(params Entitas.IMatcher<StatsEntity>[] matchers)
    {
        return Entitas.Matcher<StatsEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities holding at least one of the given indices. For example, AnyOf(0, 2, 8)
    /// matches an entity that has only CoinsSpend.
    /// </summary>
    public static Entitas.IAnyOfMatcher<StatsEntity> AnyOf(params int[] indices)
    {
        return Entitas.Matcher<StatsEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Takes matchers instead of indices, so cached properties can be combined, as in
    /// AnyOf(StatsMatcher.CoinsSpend, StatsMatcher.GemsSpend).
    /// </summary>
    public static Entitas.IAnyOfMatcher<StatsEntity> AnyOf(params Entitas.IMatcher<StatsEntity>[] matchers)
    {
        return Entitas.Matcher<StatsEntity>.AnyOf(matchers);
    }
}
