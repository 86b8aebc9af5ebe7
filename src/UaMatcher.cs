/// <summary>
/// Supplies cached Entitas matchers for each Ua component index, each matching entities that carry
/// that one component, plus thin AllOf and AnyOf helpers for combining indices or matchers. Each
/// cached matcher is built on the first read of its property, given the Ua component names, and
/// kept in a static field, so later reads return the same object. The context's settings lookup and
/// any group built from these properties share those instances.
/// </summary>
public sealed class UaMatcher
{
    /// <summary>
    /// Stays null until AnnouncersDisabled is first read; after that it holds the only matcher this
    /// property returns.
    /// </summary>
    static Entitas.IMatcher<UaEntity> _matcherAnnouncersDisabled;

    public static Entitas.IMatcher<UaEntity> AnnouncersDisabled
    {
        get
        {
            // Built on first access only; an all-of matcher over a single index is satisfied by
            // any entity holding that one component.
            if (_matcherAnnouncersDisabled == null) {
                // The cast to the concrete Matcher type gives access to its componentNames field.
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.AnnouncersDisabled);
                // Lets the matcher show component names rather than bare index numbers when it is
                // printed.
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherAnnouncersDisabled = matcher;
            }

            return _matcherAnnouncersDisabled;
        }
    }

    static Entitas.IMatcher<UaEntity> _matcherAnnouncersDisabledListener;

    public static Entitas.IMatcher<UaEntity> AnnouncersDisabledListener
    {
        get
        {
            // Same lazy pattern for the listener index: one allocation on the first read, a field
            // load on each later one.
            if (_matcherAnnouncersDisabledListener == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.AnnouncersDisabledListener);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherAnnouncersDisabledListener = matcher;
            }

            return _matcherAnnouncersDisabledListener;
        }
    }

    static Entitas.IMatcher<UaEntity> _matcherAnnouncersDisabledRemovedListener;

    public static Entitas.IMatcher<UaEntity> AnnouncersDisabledRemovedListener
    {
        get
        {
            // Matches entities holding the Removed listener list, whether or not they also hold
            // the flag or the plain listener list.
            if (_matcherAnnouncersDisabledRemovedListener == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.AnnouncersDisabledRemovedListener);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherAnnouncersDisabledRemovedListener = matcher;
            }

            return _matcherAnnouncersDisabledRemovedListener;
        }
    }
    static Entitas.IMatcher<UaEntity> _matcherCarUiDisabled;

    public static Entitas.IMatcher<UaEntity> CarUiDisabled
    {
        get
        {
            // The first read of CarUiDisabled builds the matcher; every later read returns the
            // stored one.
            if (_matcherCarUiDisabled == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.CarUiDisabled);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherCarUiDisabled = matcher;
            }

            return _matcherCarUiDisabled;
        }
    }

    static Entitas.IMatcher<UaEntity> _matcherCarUiDisabledListener;

    public static Entitas.IMatcher<UaEntity> CarUiDisabledListener
    {
        get
        {
            // Matches any entity with a car UI listener list attached, including one whose list is
            // empty because it was removed with removeComponentWhenEmpty set to false.
            if (_matcherCarUiDisabledListener == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.CarUiDisabledListener);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherCarUiDisabledListener = matcher;
            }

            return _matcherCarUiDisabledListener;
        }
    }

    static Entitas.IMatcher<UaEntity> _matcherCarUiDisabledRemovedListener;

    public static Entitas.IMatcher<UaEntity> CarUiDisabledRemovedListener
    {
        get
        {
            // Only the presence of the component is tested, not the contents of its list.
            if (_matcherCarUiDisabledRemovedListener == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.CarUiDisabledRemovedListener);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherCarUiDisabledRemovedListener = matcher;
            }

            return _matcherCarUiDisabledRemovedListener;
        }
    }
    static Entitas.IMatcher<UaEntity> _matcherHangarLeftUiDisabled;

    public static Entitas.IMatcher<UaEntity> HangarLeftUiDisabled
    {
        get
        {
            // Cached like the others, so groups requested with this matcher all receive the same
            // matcher object.
            if (_matcherHangarLeftUiDisabled == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.HangarLeftUiDisabled);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherHangarLeftUiDisabled = matcher;
            }

            return _matcherHangarLeftUiDisabled;
        }
    }

    static Entitas.IMatcher<UaEntity> _matcherHangarLeftUiDisabledListener;

    public static Entitas.IMatcher<UaEntity> HangarLeftUiDisabledListener
    {
        get
        {
            // An entity drops out of this matcher once RemoveHangarLeftUiDisabledListener clears
            // its component.
            if (_matcherHangarLeftUiDisabledListener == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.HangarLeftUiDisabledListener);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherHangarLeftUiDisabledListener = matcher;
            }

            return _matcherHangarLeftUiDisabledListener;
        }
    }

    static Entitas.IMatcher<UaEntity> _matcherHangarLeftUiDisabledRemovedListener;

    public static Entitas.IMatcher<UaEntity> HangarLeftUiDisabledRemovedListener
    {
        get
        {
            // Separate index from the plain listener matcher, so an entity can match one of the
            // two without the other.
            if (_matcherHangarLeftUiDisabledRemovedListener == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.HangarLeftUiDisabledRemovedListener);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherHangarLeftUiDisabledRemovedListener = matcher;
            }

            return _matcherHangarLeftUiDisabledRemovedListener;
        }
    }
    static Entitas.IMatcher<UaEntity> _matcherIngameUiDisabled;

    public static Entitas.IMatcher<UaEntity> IngameUiDisabled
    {
        get
        {
            // Matches entities whose in-game UI flag is set, since setting that flag adds the
            // component.
            if (_matcherIngameUiDisabled == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.IngameUiDisabled);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherIngameUiDisabled = matcher;
            }

            return _matcherIngameUiDisabled;
        }
    }

    static Entitas.IMatcher<UaEntity> _matcherIngameUiDisabledListener;

    public static Entitas.IMatcher<UaEntity> IngameUiDisabledListener
    {
        get
        {
            // Names are assigned once, on creation, and the stored matcher keeps them.
            if (_matcherIngameUiDisabledListener == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.IngameUiDisabledListener);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherIngameUiDisabledListener = matcher;
            }

            return _matcherIngameUiDisabledListener;
        }
    }

    static Entitas.IMatcher<UaEntity> _matcherIngameUiDisabledRemovedListener;

    public static Entitas.IMatcher<UaEntity> IngameUiDisabledRemovedListener
    {
        get
        {
            // Same lazy build for the in-game Removed listener index.
            if (_matcherIngameUiDisabledRemovedListener == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.IngameUiDisabledRemovedListener);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherIngameUiDisabledRemovedListener = matcher;
            }

            return _matcherIngameUiDisabledRemovedListener;
        }
    }
    static Entitas.IMatcher<UaEntity> _matcherUaSettings;

    public static Entitas.IMatcher<UaEntity> UaSettings
    {
        get
        {
            // The context's uaSettingsEntity calls GetGroup with this matcher, so that lookup uses
            // the cached instance each time it runs.
            if (_matcherUaSettings == null) {
                var matcher = (Entitas.Matcher<UaEntity>)Entitas.Matcher<UaEntity>.AllOf(UaComponentsLookup.UaSettings);
                matcher.componentNames = UaComponentsLookup.componentNames;
                _matcherUaSettings = matcher;
            }

            return _matcherUaSettings;
        }
    }

    /// <summary>
    /// Passes the indices straight through, and unlike the cached properties the result gets no
    /// componentNames. Example: AllOf with the CarUiDisabled and IngameUiDisabled indices matches
    /// only entities holding both flags.
    /// </summary>
    public static Entitas.IAllOfMatcher<UaEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<UaEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers; AllOf(UaMatcher.CarUiDisabled, UaMatcher.HangarLeftUiDisabled)
    /// requires both components.
    /// </summary>
    public static Entitas.IAllOfMatcher<UaEntity> AllOf(params Entitas.IMatcher<UaEntity>[] matchers) {
        return Entitas.Matcher<UaEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Any one index is enough; an entity holding only CarUiDisabled matches AnyOf over the
    /// CarUiDisabled and IngameUiDisabled indices.
    /// </summary>
    public static Entitas.IAnyOfMatcher<UaEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<UaEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Matcher form of AnyOf, for example AnyOf(UaMatcher.CarUiDisabled,
    /// UaMatcher.IngameUiDisabled); like the index form, it sets no componentNames.
    /// </summary>
    public static Entitas.IAnyOfMatcher<UaEntity> AnyOf(params Entitas.IMatcher<UaEntity>[] matchers) {
        return Entitas.Matcher<UaEntity>.AnyOf(matchers);
    }
}
