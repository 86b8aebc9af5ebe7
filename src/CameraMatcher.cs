/// <summary>
/// Supplies Entitas matchers for camera entities. Four static helpers pass index lists or matchers
/// straight to Entitas.Matcher&lt;CameraEntity&gt;. Thirteen properties each build and keep one
/// single-component AllOf matcher: each reads its index from CameraComponentsLookup, sets the
/// lookup's name table on the new matcher, and stores it in its own static field so later reads
/// return that same instance. No call order is required, since the first read of a property does
/// the work, and nothing in this class clears a field once it is filled.
/// </summary>
public sealed class CameraMatcher {

    /// <summary>
    /// Backing caches, one per property below; each stays null until its property is first read and
    /// from then on holds that matcher.
    /// </summary>
    static Entitas.IMatcher<CameraEntity> _matcherAsset;
    static Entitas.IMatcher<CameraEntity> _matcherAssetLoaded;
    static Entitas.IMatcher<CameraEntity> _matcherCamera;
    static Entitas.IMatcher<CameraEntity> _matcherCameraDestroyedListener;
    static Entitas.IMatcher<CameraEntity> _matcherCameraParentListener;
    static Entitas.IMatcher<CameraEntity> _matcherCameraPositionListener;
    static Entitas.IMatcher<CameraEntity> _matcherDestroyed;
    static Entitas.IMatcher<CameraEntity> _matcherLockedPosition;
    static Entitas.IMatcher<CameraEntity> _matcherParent;
    static Entitas.IMatcher<CameraEntity> _matcherPosition;
    static Entitas.IMatcher<CameraEntity> _matcherRelativePosition;
    static Entitas.IMatcher<CameraEntity> _matcherTweener;
    static Entitas.IMatcher<CameraEntity> _matcherView;

    /// <summary>
    /// Builds a new matcher on every call that accepts only entities holding every listed index;
    /// this wrapper neither caches the result nor sets componentNames on it.
    /// </summary>
    public static Entitas.IAllOfMatcher<CameraEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<CameraEntity>.AllOf(indices);
    }

    /// <summary>
    /// Merges the indices of the given matchers into one AllOf matcher, so
    /// CameraMatcher.AllOf(CameraMatcher.Position, CameraMatcher.View) accepts only entities that
    /// have both Position and View.
    /// </summary>
    public static Entitas.IAllOfMatcher<CameraEntity> AllOf(params Entitas.IMatcher<CameraEntity>[] matchers) {
        return Entitas.Matcher<CameraEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Accepts entities holding at least one listed index; AnyOf(a, b) takes an entity with only a,
    /// only b or both, and rejects one with neither.
    /// </summary>
    public static Entitas.IAnyOfMatcher<CameraEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<CameraEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Same as the index overload, but takes its indices from the given matchers, such as the
    /// cached single-component properties of this class.
    /// </summary>
    public static Entitas.IAnyOfMatcher<CameraEntity> AnyOf(params Entitas.IMatcher<CameraEntity>[] matchers) {
        return Entitas.Matcher<CameraEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Lazily built matcher for the Asset index; every property below repeats this pattern and
    /// differs only in the index and backing field it uses.
    /// </summary>
    public static Entitas.IMatcher<CameraEntity> Asset {
        get {
            // The null test is the only "not built yet" flag, so the second and later reads skip
            // straight to the return.
            if (_matcherAsset == null) {
                // The cast is needed because AllOf returns an interface without componentNames,
                // and it relies on AllOf returning a Matcher<CameraEntity> instance.
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.Asset);
                // Assigns the lookup's array by reference so that the matcher, when printed, can
                // show component names instead of bare indices.
                matcher.componentNames = CameraComponentsLookup.componentNames;
                // Stored only after the names are set, so the cached matcher already carries them
                // when it is first returned.
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    public static Entitas.IMatcher<CameraEntity> AssetLoaded {
        get {
            if (_matcherAssetLoaded == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.AssetLoaded);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherAssetLoaded = matcher;
            }

            return _matcherAssetLoaded;
        }
    }

    /// <summary>
    /// Matches any entity with the Camera component, whatever else it holds; combine it through
    /// AllOf to narrow the set.
    /// </summary>
    public static Entitas.IMatcher<CameraEntity> Camera {
        get {
            if (_matcherCamera == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.Camera);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherCamera = matcher;
            }

            return _matcherCamera;
        }
    }

    /// <summary>
    /// Each of the three listener matchers tests only its own index; to require several at once,
    /// pass them together to AllOf.
    /// </summary>
    public static Entitas.IMatcher<CameraEntity> CameraDestroyedListener {
        get {
            if (_matcherCameraDestroyedListener == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.CameraDestroyedListener);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherCameraDestroyedListener = matcher;
            }

            return _matcherCameraDestroyedListener;
        }
    }

    public static Entitas.IMatcher<CameraEntity> CameraParentListener {
        get {
            if (_matcherCameraParentListener == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.CameraParentListener);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherCameraParentListener = matcher;
            }

            return _matcherCameraParentListener;
        }
    }

    public static Entitas.IMatcher<CameraEntity> CameraPositionListener {
        get {
            if (_matcherCameraPositionListener == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.CameraPositionListener);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherCameraPositionListener = matcher;
            }

            return _matcherCameraPositionListener;
        }
    }

    /// <summary>
    /// Matches entities holding the Destroyed index, built the same way as Asset.
    /// </summary>
    public static Entitas.IMatcher<CameraEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.Destroyed);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    public static Entitas.IMatcher<CameraEntity> LockedPosition {
        get {
            if (_matcherLockedPosition == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.LockedPosition);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherLockedPosition = matcher;
            }

            return _matcherLockedPosition;
        }
    }

    public static Entitas.IMatcher<CameraEntity> Parent {
        get {
            if (_matcherParent == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.Parent);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    /// <summary>
    /// Position and RelativePosition are separate indices, so this matcher does not accept an
    /// entity that has only RelativePosition.
    /// </summary>
    public static Entitas.IMatcher<CameraEntity> Position {
        get {
            if (_matcherPosition == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.Position);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherPosition = matcher;
            }

            return _matcherPosition;
        }
    }

    public static Entitas.IMatcher<CameraEntity> RelativePosition {
        get {
            if (_matcherRelativePosition == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.RelativePosition);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherRelativePosition = matcher;
            }

            return _matcherRelativePosition;
        }
    }

    public static Entitas.IMatcher<CameraEntity> Tweener {
        get {
            if (_matcherTweener == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.Tweener);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherTweener = matcher;
            }

            return _matcherTweener;
        }
    }

    /// <summary>
    /// Last of the cached matchers; like the others it returns its field, so two reads give the
    /// very same object and compare equal by reference.
    /// </summary>
    public static Entitas.IMatcher<CameraEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Entitas.Matcher<CameraEntity>)Entitas.Matcher<CameraEntity>.AllOf(CameraComponentsLookup.View);
                matcher.componentNames = CameraComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }
}
