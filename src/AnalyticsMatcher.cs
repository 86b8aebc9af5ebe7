/*
 * Supplies cached matchers that select Analytics entities holding one given component, plus thin
 * wrappers for composing AllOf and AnyOf matchers. Each property builds its matcher on first read,
 * attaches the lookup's component names and stores it in a static field, so later reads return the
 * same instance. The index wrappers take raw lookup constants, while the matcher overloads combine
 * the cached single-component matchers.
 */
using Entitas;

public sealed class AnalyticsMatcher {

    /// <summary>
    /// Each field is a lazily filled cache for one component; it stays null until its property is
    /// first read and is then kept for the life of the program.
    /// </summary>
    static IMatcher<AnalyticsEntity> _matcherAnalyticsDestroyedListener;
    static IMatcher<AnalyticsEntity> _matcherAnalyticsTimeRemainingListener;
    static IMatcher<AnalyticsEntity> _matcherAnalyticsTimeRemainingRemovedListener;
    static IMatcher<AnalyticsEntity> _matcherAppsflyerEvent;
    static IMatcher<AnalyticsEntity> _matcherDelayedEvent;
    static IMatcher<AnalyticsEntity> _matcherDestroyed;
    static IMatcher<AnalyticsEntity> _matcherFirebaseEvent;
    static IMatcher<AnalyticsEntity> _matcherFirebaseScreen;
    static IMatcher<AnalyticsEntity> _matcherFirebaseUserProperty;
    static IMatcher<AnalyticsEntity> _matcherTimeRemaining;
    static IMatcher<AnalyticsEntity> _matcherView;

    /// <summary>
    /// Entities match only if they hold every listed component; for example,
    /// AllOf(AnalyticsComponentsLookup.TimeRemaining, AnalyticsComponentsLookup.View) selects
    /// entities that have both index 9 and index 10.
    /// </summary>
    public static IAllOfMatcher<AnalyticsEntity> AllOf(params int[] indices) {
        return Matcher<AnalyticsEntity>.AllOf(indices);
    }

    /// <summary>
    /// Merges the indices of the given matchers into one all-of matcher, so AllOf(TimeRemaining,
    /// View) built from the cached properties selects the same entities as the index form above.
    /// </summary>
    public static IAllOfMatcher<AnalyticsEntity> AllOf(params IMatcher<AnalyticsEntity>[] matchers) {
        return Matcher<AnalyticsEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Entities match if they hold at least one listed index; an entity with only FirebaseEvent (6)
    /// matches AnyOf(6, 7).
    /// </summary>
    public static IAnyOfMatcher<AnalyticsEntity> AnyOf(params int[] indices) {
        return Matcher<AnalyticsEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Combines the indices of the given matchers into one any-of matcher.
    /// </summary>
    public static IAnyOfMatcher<AnalyticsEntity> AnyOf(params IMatcher<AnalyticsEntity>[] matchers) {
        return Matcher<AnalyticsEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Every property below follows the same pattern: an all-of matcher over a single index, here
    /// 0.
    /// </summary>
    public static IMatcher<AnalyticsEntity> AnalyticsDestroyedListener {
        get {
            // The null check makes the matcher get built only once; later reads go straight to the
            // return.
            if (_matcherAnalyticsDestroyedListener == null) {
                // The cast to the concrete Matcher type is needed because componentNames is set on
                // that class and not on the returned interface.
                var matcher = (Matcher<AnalyticsEntity>)Matcher<AnalyticsEntity>.AllOf(AnalyticsComponentsLookup.AnalyticsDestroyedListener);
                // Without these names, the matcher's text form shows bare indices instead of
                // component names.
                matcher.componentNames = AnalyticsComponentsLookup.componentNames;
                _matcherAnalyticsDestroyedListener = matcher;
            }

            return _matcherAnalyticsDestroyedListener;
        }
    }

    public static IMatcher<AnalyticsEntity> AnalyticsTimeRemainingListener {
        get {
            if (_matcherAnalyticsTimeRemainingListener == null) {
                var matcher = (Matcher<AnalyticsEntity>)Matcher<AnalyticsEntity>.AllOf(AnalyticsComponentsLookup.AnalyticsTimeRemainingListener);
                matcher.componentNames = AnalyticsComponentsLookup.componentNames;
                _matcherAnalyticsTimeRemainingListener = matcher;
            }

            return _matcherAnalyticsTimeRemainingListener;
        }
    }

    public static IMatcher<AnalyticsEntity> AnalyticsTimeRemainingRemovedListener {
        get {
            if (_matcherAnalyticsTimeRemainingRemovedListener == null) {
                var matcher = (Matcher<AnalyticsEntity>)Matcher<AnalyticsEntity>.AllOf(AnalyticsComponentsLookup.AnalyticsTimeRemainingRemovedListener);
                matcher.componentNames = AnalyticsComponentsLookup.componentNames;
                _matcherAnalyticsTimeRemainingRemovedListener = matcher;
            }

            return _matcherAnalyticsTimeRemainingRemovedListener;
        }
    }

    public static IMatcher<AnalyticsEntity> AppsflyerEvent {
        get {
            if (_matcherAppsflyerEvent == null) {
                var matcher = (Matcher<AnalyticsEntity>)Matcher<AnalyticsEntity>.AllOf(AnalyticsComponentsLookup.AppsflyerEvent);
                matcher.componentNames = AnalyticsComponentsLookup.componentNames;
                _matcherAppsflyerEvent = matcher;
            }

            return _matcherAppsflyerEvent;
        }
    }

    /// <summary>
    /// Selects entities holding index 4, using the same cached-build pattern as the properties
    /// above.
    /// </summary>
    public static IMatcher<AnalyticsEntity> DelayedEvent {
        get {
            if (_matcherDelayedEvent == null) {
                var matcher = (Matcher<AnalyticsEntity>)Matcher<AnalyticsEntity>.AllOf(AnalyticsComponentsLookup.DelayedEvent);
                matcher.componentNames = AnalyticsComponentsLookup.componentNames;
                _matcherDelayedEvent = matcher;
            }

            return _matcherDelayedEvent;
        }
    }

    /// <summary>
    /// Destroyed is index 5 here, but the same component type is index 6 in the Camera context, so
    /// matchers from different contexts are not interchangeable.
    /// </summary>
    public static IMatcher<AnalyticsEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Matcher<AnalyticsEntity>)Matcher<AnalyticsEntity>.AllOf(AnalyticsComponentsLookup.Destroyed);
                matcher.componentNames = AnalyticsComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    public static IMatcher<AnalyticsEntity> FirebaseEvent {
        get {
            if (_matcherFirebaseEvent == null) {
                var matcher = (Matcher<AnalyticsEntity>)Matcher<AnalyticsEntity>.AllOf(AnalyticsComponentsLookup.FirebaseEvent);
                matcher.componentNames = AnalyticsComponentsLookup.componentNames;
                _matcherFirebaseEvent = matcher;
            }

            return _matcherFirebaseEvent;
        }
    }

    public static IMatcher<AnalyticsEntity> FirebaseScreen {
        get {
            if (_matcherFirebaseScreen == null) {
                var matcher = (Matcher<AnalyticsEntity>)Matcher<AnalyticsEntity>.AllOf(AnalyticsComponentsLookup.FirebaseScreen);
                matcher.componentNames = AnalyticsComponentsLookup.componentNames;
                _matcherFirebaseScreen = matcher;
            }

            return _matcherFirebaseScreen;
        }
    }

    public static IMatcher<AnalyticsEntity> FirebaseUserProperty {
        get {
            if (_matcherFirebaseUserProperty == null) {
                var matcher = (Matcher<AnalyticsEntity>)Matcher<AnalyticsEntity>.AllOf(AnalyticsComponentsLookup.FirebaseUserProperty);
                matcher.componentNames = AnalyticsComponentsLookup.componentNames;
                _matcherFirebaseUserProperty = matcher;
            }

            return _matcherFirebaseUserProperty;
        }
    }

    public static IMatcher<AnalyticsEntity> TimeRemaining {
        get {
            if (_matcherTimeRemaining == null) {
                var matcher = (Matcher<AnalyticsEntity>)Matcher<AnalyticsEntity>.AllOf(AnalyticsComponentsLookup.TimeRemaining);
                matcher.componentNames = AnalyticsComponentsLookup.componentNames;
                _matcherTimeRemaining = matcher;
            }

            return _matcherTimeRemaining;
        }
    }

    /// <summary>
    /// Index 10 is the highest of the lookup's 11 slots, so this is the last single-component
    /// matcher.
    /// </summary>
    public static IMatcher<AnalyticsEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Matcher<AnalyticsEntity>)Matcher<AnalyticsEntity>.AllOf(AnalyticsComponentsLookup.View);
                matcher.componentNames = AnalyticsComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }
}
