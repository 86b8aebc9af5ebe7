/*
 * Builds Entitas matchers that pick SlotEntity instances by their components. Four static methods
 * pass index lists or nested matchers straight to Matcher<SlotEntity>.AllOf or AnyOf for one-off
 * combinations. Each property builds a one-component AllOf matcher the first time it is read,
 * gives it SlotComponentsLookup.componentNames and stores it in its own static field. Later reads
 * return that stored instance, so every caller of a property shares one matcher object. Component
 * indices come from SlotComponentsLookup throughout.
 */
using Entitas;

public sealed class SlotMatcher {

    /// <summary>
    /// An entity matches only if it has every listed component. For example,
    /// AllOf(SlotComponentsLookup.Asset, SlotComponentsLookup.View) accepts an entity holding both
    /// and rejects one holding only Asset. A new matcher is built on each call, with no caching and
    /// no component names set.
    /// </summary>
    public static IAllOfMatcher<SlotEntity> AllOf(params int[] indices) {
        return Matcher<SlotEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers so that an entity must satisfy all of them. This allows the
    /// cached single-component properties below to be reused as building blocks.
    /// </summary>
    public static IAllOfMatcher<SlotEntity> AllOf(params IMatcher<SlotEntity>[] matchers) {
        return Matcher<SlotEntity>.AllOf(matchers);
    }

    /// <summary>
    /// An entity matches if it has at least one listed component. For example,
    /// AnyOf(SlotComponentsLookup.Selected, SlotComponentsLookup.New) accepts an entity that has
    /// only New.
    /// </summary>
    public static IAnyOfMatcher<SlotEntity> AnyOf(params int[] indices) {
        return Matcher<SlotEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Same as the matcher form of AllOf, except that satisfying any one of the given matchers is
    /// enough.
    /// </summary>
    public static IAnyOfMatcher<SlotEntity> AnyOf(params IMatcher<SlotEntity>[] matchers) {
        return Matcher<SlotEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Stays null until AnyLaunchedListener is first read, and from then on holds the shared
    /// instance.
    /// </summary>
    static IMatcher<SlotEntity> _matcherAnyLaunchedListener;

    public static IMatcher<SlotEntity> AnyLaunchedListener {
        get {
            // The null check is the only guard, so the matcher is created once and then reused for
            // the life of the process.
            if (_matcherAnyLaunchedListener == null) {
                // AllOf returns an interface, and the cast reaches the concrete Matcher class,
                // which carries the componentNames field set on the next line.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.AnyLaunchedListener);
                // Gives the matcher the lookup's name table so that its text form can show
                // component names rather than bare indices.
                matcher.componentNames = SlotComponentsLookup.componentNames;
                // The matcher is stored only after componentNames is set, so any instance read
                // from the field already has its names.
                _matcherAnyLaunchedListener = matcher;
            }

            // Returns the same object on every read after the first, so it can be compared by
            // reference or used as a dictionary key.
            return _matcherAnyLaunchedListener;
        }
    }

    /// <summary>
    /// Each property in this class has its own static field, so building one matcher never affects
    /// the others.
    /// </summary>
    static IMatcher<SlotEntity> _matcherAnySlotListener;

    public static IMatcher<SlotEntity> AnySlotListener {
        get {
            if (_matcherAnySlotListener == null) {
                // Same pattern as AnyLaunchedListener: a one-index AllOf, so it matches any entity
                // that has this component, whatever else it carries.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.AnySlotListener);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherAnySlotListener = matcher;
            }

            return _matcherAnySlotListener;
        }
    }

    static IMatcher<SlotEntity> _matcherAnySlotRemovedListener;

    public static IMatcher<SlotEntity> AnySlotRemovedListener {
        get {
            if (_matcherAnySlotRemovedListener == null) {
                // Matches entities that hold the AnySlotRemovedListener component, using the same
                // lazy create-then-store steps.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.AnySlotRemovedListener);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherAnySlotRemovedListener = matcher;
            }

            return _matcherAnySlotRemovedListener;
        }
    }

    static IMatcher<SlotEntity> _matcherAsset;

    public static IMatcher<SlotEntity> Asset {
        get {
            if (_matcherAsset == null) {
                // Because this matcher uses a single index, AllOf and AnyOf would select the same
                // entities here.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.Asset);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    static IMatcher<SlotEntity> _matcherAssetLoaded;

    public static IMatcher<SlotEntity> AssetLoaded {
        get {
            if (_matcherAssetLoaded == null) {
                // Asset and AssetLoaded are separate components with separate matchers, so an
                // entity can match one without the other.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.AssetLoaded);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherAssetLoaded = matcher;
            }

            return _matcherAssetLoaded;
        }
    }

    static IMatcher<SlotEntity> _matcherCharacterDance;

    public static IMatcher<SlotEntity> CharacterDance {
        get {
            if (_matcherCharacterDance == null) {
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.CharacterDance);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherCharacterDance = matcher;
            }

            return _matcherCharacterDance;
        }
    }

    static IMatcher<SlotEntity> _matcherCharacterDanceRemovedListener;

    public static IMatcher<SlotEntity> CharacterDanceRemovedListener {
        get {
            if (_matcherCharacterDanceRemovedListener == null) {
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.CharacterDanceRemovedListener);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherCharacterDanceRemovedListener = matcher;
            }

            return _matcherCharacterDanceRemovedListener;
        }
    }

    static IMatcher<SlotEntity> _matcherDestroyed;

    public static IMatcher<SlotEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                // Matches any entity that has the Destroyed component, using the same lazy
                // creation as above.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.Destroyed);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    static IMatcher<SlotEntity> _matcherLaunched;

    public static IMatcher<SlotEntity> Launched {
        get {
            if (_matcherLaunched == null) {
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.Launched);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherLaunched = matcher;
            }

            return _matcherLaunched;
        }
    }

    static IMatcher<SlotEntity> _matcherNew;

    public static IMatcher<SlotEntity> New {
        get {
            if (_matcherNew == null) {
                // Reading this property for the first time allocates the matcher; every read after
                // that returns the stored one.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.New);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherNew = matcher;
            }

            return _matcherNew;
        }
    }

    static IMatcher<SlotEntity> _matcherParent;

    public static IMatcher<SlotEntity> Parent {
        get {
            if (_matcherParent == null) {
                // Matches only on whether Parent is present and does not look at the component's
                // value.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.Parent);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    static IMatcher<SlotEntity> _matcherReplaced;

    public static IMatcher<SlotEntity> Replaced {
        get {
            if (_matcherReplaced == null) {
                // Built the same way as the others: one index from SlotComponentsLookup, the names
                // attached, then stored.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.Replaced);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherReplaced = matcher;
            }

            return _matcherReplaced;
        }
    }

    static IMatcher<SlotEntity> _matcherSelected;

    public static IMatcher<SlotEntity> Selected {
        get {
            if (_matcherSelected == null) {
                // The Selected matcher is separate from the SlotAnySelected listener matchers
                // below, because each one checks a different component index.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.Selected);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherSelected = matcher;
            }

            return _matcherSelected;
        }
    }

    static IMatcher<SlotEntity> _matcherSlotAnySelectedListener;

    public static IMatcher<SlotEntity> SlotAnySelectedListener {
        get {
            if (_matcherSlotAnySelectedListener == null) {
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.SlotAnySelectedListener);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherSlotAnySelectedListener = matcher;
            }

            return _matcherSlotAnySelectedListener;
        }
    }

    static IMatcher<SlotEntity> _matcherSlotAnySelectedRemovedListener;

    public static IMatcher<SlotEntity> SlotAnySelectedRemovedListener {
        get {
            if (_matcherSlotAnySelectedRemovedListener == null) {
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.SlotAnySelectedRemovedListener);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherSlotAnySelectedRemovedListener = matcher;
            }

            return _matcherSlotAnySelectedRemovedListener;
        }
    }

    static IMatcher<SlotEntity> _matcherSlot;

    public static IMatcher<SlotEntity> Slot {
        get {
            if (_matcherSlot == null) {
                // Matches any entity that holds the Slot component, using the same cached pattern.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.Slot);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherSlot = matcher;
            }

            return _matcherSlot;
        }
    }

    static IMatcher<SlotEntity> _matcherSlotDestroyedListener;

    public static IMatcher<SlotEntity> SlotDestroyedListener {
        get {
            if (_matcherSlotDestroyedListener == null) {
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.SlotDestroyedListener);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherSlotDestroyedListener = matcher;
            }

            return _matcherSlotDestroyedListener;
        }
    }

    static IMatcher<SlotEntity> _matcherSlotNewListener;

    public static IMatcher<SlotEntity> SlotNewListener {
        get {
            if (_matcherSlotNewListener == null) {
                // SlotNewListener and SlotNewRemovedListener use different indices, so an entity
                // may match either one, both or neither.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.SlotNewListener);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherSlotNewListener = matcher;
            }

            return _matcherSlotNewListener;
        }
    }

    static IMatcher<SlotEntity> _matcherSlotNewRemovedListener;

    public static IMatcher<SlotEntity> SlotNewRemovedListener {
        get {
            if (_matcherSlotNewRemovedListener == null) {
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.SlotNewRemovedListener);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherSlotNewRemovedListener = matcher;
            }

            return _matcherSlotNewRemovedListener;
        }
    }

    static IMatcher<SlotEntity> _matcherSlotParentListener;

    public static IMatcher<SlotEntity> SlotParentListener {
        get {
            if (_matcherSlotParentListener == null) {
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.SlotParentListener);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherSlotParentListener = matcher;
            }

            return _matcherSlotParentListener;
        }
    }

    static IMatcher<SlotEntity> _matcherView;

    public static IMatcher<SlotEntity> View {
        get {
            if (_matcherView == null) {
                // This is the last cached matcher in the class and follows the same steps: build
                // on first read, attach the names, store, then return the stored instance.
                var matcher = (Matcher<SlotEntity>)Matcher<SlotEntity>.AllOf(SlotComponentsLookup.View);
                matcher.componentNames = SlotComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }
}
