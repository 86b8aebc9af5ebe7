/// <summary>
/// Provides one cached matcher per emitter component for building groups. Each property builds its
/// matcher on first read with AllOf on a single index from EmitterComponentsLookup, stores it in a
/// static field and returns that instance afterwards. The cast to the concrete Matcher is there so
/// that componentNames can be filled in, which makes the matcher print names instead of bare
/// indices. The four AllOf and AnyOf helpers skip both caching and naming and return a new matcher
/// on each call.
/// </summary>
public sealed class EmitterMatcher {

    /// <summary>
    /// One cache slot per property below; null means that matcher has not been built yet.
    /// </summary>
    private static Entitas.IMatcher<EmitterEntity> _matcherAsset;
    private static Entitas.IMatcher<EmitterEntity> _matcherAssetLoaded;
    private static Entitas.IMatcher<EmitterEntity> _matcherDestroyed;
    private static Entitas.IMatcher<EmitterEntity> _matcherEmitter;
    private static Entitas.IMatcher<EmitterEntity> _matcherEmitterDestroyedListener;
    private static Entitas.IMatcher<EmitterEntity> _matcherEmitterParentListener;
    private static Entitas.IMatcher<EmitterEntity> _matcherEmitterPositionListener;
    private static Entitas.IMatcher<EmitterEntity> _matcherHandler;
    private static Entitas.IMatcher<EmitterEntity> _matcherParent;
    private static Entitas.IMatcher<EmitterEntity> _matcherPosition;
    private static Entitas.IMatcher<EmitterEntity> _matcherView;

    public static Entitas.IMatcher<EmitterEntity> Asset {
        get {
            // After the first build the field is non-null, so later reads return the stored
            // matcher.
            if (_matcherAsset == null) {
                var matcher = (Entitas.Matcher<EmitterEntity>)Entitas.Matcher<EmitterEntity>.AllOf(EmitterComponentsLookup.Asset);
                // Without these names, a printed matcher shows an index such as 0 rather than
                // Asset.
                matcher.componentNames = EmitterComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    public static Entitas.IMatcher<EmitterEntity> AssetLoaded {
        get {
            if (_matcherAssetLoaded == null) {
                // Index 1 in the lookup. AllOf with one index matches any emitter entity that has
                // AssetLoaded, whatever else it carries.
                var matcher = (Entitas.Matcher<EmitterEntity>)Entitas.Matcher<EmitterEntity>.AllOf(EmitterComponentsLookup.AssetLoaded);
                matcher.componentNames = EmitterComponentsLookup.componentNames;
                _matcherAssetLoaded = matcher;
            }

            return _matcherAssetLoaded;
        }
    }

    public static Entitas.IMatcher<EmitterEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                // Destroyed uses index 2. Each property repeats this pattern and differs only in
                // its index and cache field.
                var matcher = (Entitas.Matcher<EmitterEntity>)Entitas.Matcher<EmitterEntity>.AllOf(EmitterComponentsLookup.Destroyed);
                matcher.componentNames = EmitterComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    public static Entitas.IMatcher<EmitterEntity> Emitter {
        get {
            if (_matcherEmitter == null) {
                var matcher = (Entitas.Matcher<EmitterEntity>)Entitas.Matcher<EmitterEntity>.AllOf(EmitterComponentsLookup.Emitter);
                matcher.componentNames = EmitterComponentsLookup.componentNames;
                _matcherEmitter = matcher;
            }

            return _matcherEmitter;
        }
    }

    public static Entitas.IMatcher<EmitterEntity> EmitterDestroyedListener {
        get {
            if (_matcherEmitterDestroyedListener == null) {
                // The listener matchers use indices 4 to 6 and match entities that carry that
                // listener component.
                var matcher = (Entitas.Matcher<EmitterEntity>)Entitas.Matcher<EmitterEntity>.AllOf(EmitterComponentsLookup.EmitterDestroyedListener);
                matcher.componentNames = EmitterComponentsLookup.componentNames;
                _matcherEmitterDestroyedListener = matcher;
            }

            return _matcherEmitterDestroyedListener;
        }
    }

    public static Entitas.IMatcher<EmitterEntity> EmitterParentListener {
        get {
            if (_matcherEmitterParentListener == null) {
                var matcher = (Entitas.Matcher<EmitterEntity>)Entitas.Matcher<EmitterEntity>.AllOf(EmitterComponentsLookup.EmitterParentListener);
                matcher.componentNames = EmitterComponentsLookup.componentNames;
                _matcherEmitterParentListener = matcher;
            }

            return _matcherEmitterParentListener;
        }
    }

    public static Entitas.IMatcher<EmitterEntity> EmitterPositionListener {
        get {
            if (_matcherEmitterPositionListener == null) {
                var matcher = (Entitas.Matcher<EmitterEntity>)Entitas.Matcher<EmitterEntity>.AllOf(EmitterComponentsLookup.EmitterPositionListener);
                matcher.componentNames = EmitterComponentsLookup.componentNames;
                _matcherEmitterPositionListener = matcher;
            }

            return _matcherEmitterPositionListener;
        }
    }

    public static Entitas.IMatcher<EmitterEntity> Handler {
        get {
            if (_matcherHandler == null) {
                var matcher = (Entitas.Matcher<EmitterEntity>)Entitas.Matcher<EmitterEntity>.AllOf(EmitterComponentsLookup.Handler);
                matcher.componentNames = EmitterComponentsLookup.componentNames;
                _matcherHandler = matcher;
            }

            return _matcherHandler;
        }
    }

    public static Entitas.IMatcher<EmitterEntity> Parent {
        get {
            if (_matcherParent == null) {
                // Parent is index 8. Because each property reads the lookup constant, renumbering
                // the lookup carries over to the matcher it builds.
                var matcher = (Entitas.Matcher<EmitterEntity>)Entitas.Matcher<EmitterEntity>.AllOf(EmitterComponentsLookup.Parent);
                matcher.componentNames = EmitterComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    public static Entitas.IMatcher<EmitterEntity> Position {
        get {
            if (_matcherPosition == null) {
                var matcher = (Entitas.Matcher<EmitterEntity>)Entitas.Matcher<EmitterEntity>.AllOf(EmitterComponentsLookup.Position);
                matcher.componentNames = EmitterComponentsLookup.componentNames;
                _matcherPosition = matcher;
            }

            return _matcherPosition;
        }
    }

    public static Entitas.IMatcher<EmitterEntity> View {
        get {
            if (_matcherView == null) {
                // View is index 10, the last index before TotalComponents.
                var matcher = (Entitas.Matcher<EmitterEntity>)Entitas.Matcher<EmitterEntity>.AllOf(EmitterComponentsLookup.View);
                matcher.componentNames = EmitterComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }

    /// <summary>
    /// Passes the indices straight to Entitas without checking their range here, and the result has
    /// no componentNames.
    /// </summary>
    public static Entitas.IAllOfMatcher<EmitterEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<EmitterEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers; for example, AllOf(Position, View) matches entities that hold
    /// both index 9 and index 10.
    /// </summary>
    public static Entitas.IAllOfMatcher<EmitterEntity> AllOf(params Entitas.IMatcher<EmitterEntity>[] matchers) {
        return Entitas.Matcher<EmitterEntity>.AllOf(matchers);
    }

    /// <summary>
    /// AnyOf(8, 9) matches an entity that has Parent, Position or both.
    /// </summary>
    public static Entitas.IAnyOfMatcher<EmitterEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<EmitterEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Matcher overload of AnyOf, which like the other helpers builds a new, uncached matcher each
    /// call.
    /// </summary>
    public static Entitas.IAnyOfMatcher<EmitterEntity> AnyOf(params Entitas.IMatcher<EmitterEntity>[] matchers) {
        return Entitas.Matcher<EmitterEntity>.AnyOf(matchers);
    }
}
