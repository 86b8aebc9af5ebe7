/// <summary>
/// Supplies one cached all-of matcher per Sound-context component index, plus pass-through helpers
/// that compose AllOf and AnyOf matchers. Every property takes the same path: on first read it
/// builds a matcher over the single index from SoundComponentsLookup, attaches the lookup's
/// componentNames, stores it in its static field, and returns that same instance on every later
/// read. The static fields are the only state and are shared by all callers in the process.
/// SoundContext reads SoundMusic from here to locate its music entity.
/// </summary>
public sealed class SoundMatcher {

    /// <summary>
    /// Cache for the AbilityHandler matcher; null until the property below is first read, and never
    /// reassigned after that.
    /// </summary>
    static Entitas.IMatcher<SoundEntity> _matcherAbilityHandler;

    /// <summary>
    /// Matches every entity that holds the component at index 0 (AbilityHandler), whatever other
    /// components it also carries.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> AbilityHandler {
        get {
            // Build only on the first read; each later read skips straight to the return and hands
            // back the identical instance.
            if (_matcherAbilityHandler == null) {
                // Matcher AllOf constructs a concrete Matcher but is typed as the IAllOfMatcher
                // interface, so this cast is what lets the next line set componentNames.
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.AbilityHandler);
                // With names attached, the matcher's text form shows "AbilityHandler" instead of
                // index 0, which helps when a matcher appears in logs or exception messages.
                matcher.componentNames = SoundComponentsLookup.componentNames;
                // Stored only after the names are set, so any reader that finds the cache non-null
                // gets a matcher already carrying them.
                _matcherAbilityHandler = matcher;
            }

            return _matcherAbilityHandler;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherAsset;

    /// <summary>
    /// Same lazy pattern for index 1 (Asset): a single-index AllOf, built once and cached in
    /// _matcherAsset.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> Asset {
        get {
            if (_matcherAsset == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.Asset);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherAssetLoaded;

    /// <summary>
    /// Index 2 (AssetLoaded); an entity enters groups built from this matcher when the component is
    /// added and leaves them when it is removed.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> AssetLoaded {
        get {
            if (_matcherAssetLoaded == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.AssetLoaded);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherAssetLoaded = matcher;
            }

            return _matcherAssetLoaded;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherDestroyed;

    /// <summary>
    /// Index 3 (Destroyed); with only one index, this AllOf selects exactly the entities an AnyOf
    /// over that index would.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.Destroyed);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherGroupSoundUpdate;

    /// <summary>
    /// Index 4 (GroupSoundUpdate), built on first read and cached in _matcherGroupSoundUpdate.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> GroupSoundUpdate {
        get {
            if (_matcherGroupSoundUpdate == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.GroupSoundUpdate);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherGroupSoundUpdate = matcher;
            }

            return _matcherGroupSoundUpdate;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherGroupSoundUpdateListener;

    /// <summary>
    /// Index 5 (GroupSoundUpdateListener); a different slot from GroupSoundUpdate at 4, so an
    /// entity holding only one of them matches only that one matcher.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> GroupSoundUpdateListener {
        get {
            if (_matcherGroupSoundUpdateListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.GroupSoundUpdateListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherGroupSoundUpdateListener = matcher;
            }

            return _matcherGroupSoundUpdateListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherHandler;

    /// <summary>
    /// Index 6 (Handler); passing this to a context's GetGroup, as SoundContext does with
    /// SoundMusic, yields the group of entities holding the component.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> Handler {
        get {
            if (_matcherHandler == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.Handler);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherHandler = matcher;
            }

            return _matcherHandler;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherParent;

    /// <summary>
    /// Index 7 (Parent); like every property here it tests one component, and combining it with
    /// others goes through the AllOf or AnyOf helpers at the end of the class.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> Parent {
        get {
            if (_matcherParent == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.Parent);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherPosition;

    /// <summary>
    /// Index 8 (Position), built once and then shared by all callers rather than allocated per
    /// read.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> Position {
        get {
            if (_matcherPosition == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.Position);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherPosition = matcher;
            }

            return _matcherPosition;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundCategory;

    /// <summary>
    /// Index 9 (SoundCategory); the cache field is static, so one instance serves every
    /// SoundContext, not one per context.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundCategory {
        get {
            if (_matcherSoundCategory == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundCategory);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundCategory = matcher;
            }

            return _matcherSoundCategory;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundChangeVolumeDuration;

    /// <summary>
    /// Index 10 (SoundChangeVolumeDuration), following the same build-once, return-cached pattern.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundChangeVolumeDuration {
        get {
            if (_matcherSoundChangeVolumeDuration == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundChangeVolumeDuration);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundChangeVolumeDuration = matcher;
            }

            return _matcherSoundChangeVolumeDuration;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSound;

    /// <summary>
    /// Index 11 (Sound), which sits between SoundChangeVolumeDuration at 10 and SoundDelay at 12,
    /// matching the order of componentNames.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> Sound {
        get {
            if (_matcherSound == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.Sound);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSound = matcher;
            }

            return _matcherSound;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundDelay;

    /// <summary>
    /// Index 12 (SoundDelay), cached in _matcherSoundDelay after its first construction.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundDelay {
        get {
            if (_matcherSoundDelay == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundDelay);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundDelay = matcher;
            }

            return _matcherSoundDelay;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundDelayRemovedListener;

    /// <summary>
    /// Index 13 (SoundDelayRemovedListener); tests only this component, independent of whether
    /// SoundDelay at 12 is present.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundDelayRemovedListener {
        get {
            if (_matcherSoundDelayRemovedListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundDelayRemovedListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundDelayRemovedListener = matcher;
            }

            return _matcherSoundDelayRemovedListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundDestroyedListener;

    /// <summary>
    /// Index 14 (SoundDestroyedListener), lazily built; unrelated by index to Destroyed at 3.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundDestroyedListener {
        get {
            if (_matcherSoundDestroyedListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundDestroyedListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundDestroyedListener = matcher;
            }

            return _matcherSoundDestroyedListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundGroup;

    /// <summary>
    /// Index 15 (SoundGroup); this matcher prints by name because componentNames is attached before
    /// the instance is cached.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundGroup {
        get {
            if (_matcherSoundGroup == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundGroup);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundGroup = matcher;
            }

            return _matcherSoundGroup;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundLooping;

    /// <summary>
    /// Index 16 (SoundLooping), created on the first read of this property.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundLooping {
        get {
            if (_matcherSoundLooping == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundLooping);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundLooping = matcher;
            }

            return _matcherSoundLooping;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundLoopingListener;

    /// <summary>
    /// Index 17 (SoundLoopingListener), cached after construction and reused afterwards.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundLoopingListener {
        get {
            if (_matcherSoundLoopingListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundLoopingListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundLoopingListener = matcher;
            }

            return _matcherSoundLoopingListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundLoopingRemovedListener;

    /// <summary>
    /// Index 18 (SoundLoopingRemovedListener); a separate slot from both 16 and 17, so each of the
    /// three matchers selects independently.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundLoopingRemovedListener {
        get {
            if (_matcherSoundLoopingRemovedListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundLoopingRemovedListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundLoopingRemovedListener = matcher;
            }

            return _matcherSoundLoopingRemovedListener;
        }
    }

    /// <summary>
    /// Cache for the matcher that SoundContext queries every time soundMusicEntity or isSoundMusic
    /// is read.
    /// </summary>
    static Entitas.IMatcher<SoundEntity> _matcherSoundMusic;

    /// <summary>
    /// Index 19 (SoundMusic); SoundContext calls GetGroup with this and then GetSingleEntity, and
    /// its isSoundMusic setter creates a flagged entity only when none exists, keeping at most one.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundMusic {
        get {
            if (_matcherSoundMusic == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundMusic);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundMusic = matcher;
            }

            return _matcherSoundMusic;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundMuted;

    /// <summary>
    /// Index 20 (SoundMuted), one cached instance for the whole process.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundMuted {
        get {
            if (_matcherSoundMuted == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundMuted);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundMuted = matcher;
            }

            return _matcherSoundMuted;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundMutedListener;

    /// <summary>
    /// Index 21 (SoundMutedListener), lazily created on first access.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundMutedListener {
        get {
            if (_matcherSoundMutedListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundMutedListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundMutedListener = matcher;
            }

            return _matcherSoundMutedListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundMutedRemovedListener;

    /// <summary>
    /// Index 22 (SoundMutedRemovedListener); distinct from SoundMutedListener at 21.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundMutedRemovedListener {
        get {
            if (_matcherSoundMutedRemovedListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundMutedRemovedListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundMutedRemovedListener = matcher;
            }

            return _matcherSoundMutedRemovedListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundParentListener;

    /// <summary>
    /// Index 23 (SoundParentListener); unrelated by index to Parent at 7, so the two matchers
    /// select entities independently.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundParentListener {
        get {
            if (_matcherSoundParentListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundParentListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundParentListener = matcher;
            }

            return _matcherSoundParentListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundPause;

    /// <summary>
    /// Index 24 (SoundPause), built and cached on first read.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundPause {
        get {
            if (_matcherSoundPause == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundPause);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundPause = matcher;
            }

            return _matcherSoundPause;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundPauseListener;

    /// <summary>
    /// Index 25 (SoundPauseListener), same single-index AllOf pattern.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundPauseListener {
        get {
            if (_matcherSoundPauseListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundPauseListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundPauseListener = matcher;
            }

            return _matcherSoundPauseListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundPauseRemovedListener;

    /// <summary>
    /// Index 26 (SoundPauseRemovedListener), separate from 24 and 25.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundPauseRemovedListener {
        get {
            if (_matcherSoundPauseRemovedListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundPauseRemovedListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundPauseRemovedListener = matcher;
            }

            return _matcherSoundPauseRemovedListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundPitch;

    /// <summary>
    /// Index 27 (SoundPitch), constructed once and then reused.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundPitch {
        get {
            if (_matcherSoundPitch == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundPitch);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundPitch = matcher;
            }

            return _matcherSoundPitch;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundPitchListener;

    /// <summary>
    /// Index 28 (SoundPitchListener), a different slot from SoundPitch at 27.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundPitchListener {
        get {
            if (_matcherSoundPitchListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundPitchListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundPitchListener = matcher;
            }

            return _matcherSoundPitchListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundPlay;

    /// <summary>
    /// Index 29 (SoundPlay); separate from SoundPlaying at 30, so an entity can match either, both
    /// or neither.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundPlay {
        get {
            if (_matcherSoundPlay == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundPlay);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundPlay = matcher;
            }

            return _matcherSoundPlay;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundPlaying;

    /// <summary>
    /// Index 30 (SoundPlaying), cached like the rest; a fresh AllOf over index 30 compares equal to
    /// this instance, so a context returns the same group for either.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundPlaying {
        get {
            if (_matcherSoundPlaying == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundPlaying);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundPlaying = matcher;
            }

            return _matcherSoundPlaying;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundPlayListener;

    /// <summary>
    /// Index 31 (SoundPlayListener), lazily built on first read.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundPlayListener {
        get {
            if (_matcherSoundPlayListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundPlayListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundPlayListener = matcher;
            }

            return _matcherSoundPlayListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundPositionListener;

    /// <summary>
    /// Index 32 (SoundPositionListener); distinct from Position at 8.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundPositionListener {
        get {
            if (_matcherSoundPositionListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundPositionListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundPositionListener = matcher;
            }

            return _matcherSoundPositionListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundStop;

    /// <summary>
    /// Index 33 (SoundStop), built once and shared.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundStop {
        get {
            if (_matcherSoundStop == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundStop);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundStop = matcher;
            }

            return _matcherSoundStop;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundStopListener;

    /// <summary>
    /// Index 34 (SoundStopListener), separate from SoundStop at 33.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundStopListener {
        get {
            if (_matcherSoundStopListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundStopListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundStopListener = matcher;
            }

            return _matcherSoundStopListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundTarget;

    /// <summary>
    /// Index 35 (SoundTarget), cached in _matcherSoundTarget.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundTarget {
        get {
            if (_matcherSoundTarget == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundTarget);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundTarget = matcher;
            }

            return _matcherSoundTarget;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundTargetGroup;

    /// <summary>
    /// Index 36 (SoundTargetGroup); a separate slot from SoundTarget at 35 and SoundGroup at 15.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundTargetGroup {
        get {
            if (_matcherSoundTargetGroup == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundTargetGroup);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundTargetGroup = matcher;
            }

            return _matcherSoundTargetGroup;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundTimeRemainingListener;

    /// <summary>
    /// Index 37 (SoundTimeRemainingListener), created on first read.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundTimeRemainingListener {
        get {
            if (_matcherSoundTimeRemainingListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundTimeRemainingListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundTimeRemainingListener = matcher;
            }

            return _matcherSoundTimeRemainingListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundTimeRemainingRemovedListener;

    /// <summary>
    /// Index 38 (SoundTimeRemainingRemovedListener), distinct from the listener at 37.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundTimeRemainingRemovedListener {
        get {
            if (_matcherSoundTimeRemainingRemovedListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundTimeRemainingRemovedListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundTimeRemainingRemovedListener = matcher;
            }

            return _matcherSoundTimeRemainingRemovedListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundVolumeChanger;

    /// <summary>
    /// Index 39 (SoundVolumeChanger); distinct from SoundVolume at 40.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundVolumeChanger {
        get {
            if (_matcherSoundVolumeChanger == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundVolumeChanger);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundVolumeChanger = matcher;
            }

            return _matcherSoundVolumeChanger;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundVolume;

    /// <summary>
    /// Index 40 (SoundVolume), built once and reused.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundVolume {
        get {
            if (_matcherSoundVolume == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundVolume);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundVolume = matcher;
            }

            return _matcherSoundVolume;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherSoundVolumeListener;

    /// <summary>
    /// Index 41 (SoundVolumeListener), separate from SoundVolume at 40.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> SoundVolumeListener {
        get {
            if (_matcherSoundVolumeListener == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.SoundVolumeListener);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherSoundVolumeListener = matcher;
            }

            return _matcherSoundVolumeListener;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherTimeRemaining;

    /// <summary>
    /// Index 42 (TimeRemaining); unrelated by index to the TimeRemaining listeners at 37 and 38.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> TimeRemaining {
        get {
            if (_matcherTimeRemaining == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.TimeRemaining);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherTimeRemaining = matcher;
            }

            return _matcherTimeRemaining;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherView;

    /// <summary>
    /// Index 43 (View), following the same cached pattern.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.View);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            return _matcherView;
        }
    }

    static Entitas.IMatcher<SoundEntity> _matcherVoiceCop;

    /// <summary>
    /// Index 44 (VoiceCop), the highest index and one below TotalComponents.
    /// </summary>
    public static Entitas.IMatcher<SoundEntity> VoiceCop {
        get {
            if (_matcherVoiceCop == null) {
                var matcher = (Entitas.Matcher<SoundEntity>)Entitas.Matcher<SoundEntity>.AllOf(SoundComponentsLookup.VoiceCop);
                matcher.componentNames = SoundComponentsLookup.componentNames;
                _matcherVoiceCop = matcher;
            }

            return _matcherVoiceCop;
        }
    }

    /// <summary>
    /// Builds a fresh all-of matcher from raw indices on every call, uncached and without
    /// componentNames, so its text form shows numbers; AllOf(SoundComponentsLookup.Sound,
    /// SoundComponentsLookup.SoundPlaying) matches entities holding both 11 and 30.
    /// </summary>
    public static Entitas.IAllOfMatcher<SoundEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<SoundEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines existing matchers into one all-of matcher over their indices, so
    /// AllOf(SoundMatcher.Sound, SoundMatcher.SoundLooping) requires both 11 and 16 on an entity.
    /// </summary>
    public static Entitas.IAllOfMatcher<SoundEntity> AllOf(params Entitas.IMatcher<SoundEntity>[] matchers) {
        return Entitas.Matcher<SoundEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Fresh any-of matcher over raw indices; passing SoundPause and SoundStop, that is 24 and 33,
    /// matches entities holding at least one of them.
    /// </summary>
    public static Entitas.IAnyOfMatcher<SoundEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<SoundEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Any-of form over existing matchers' indices, rebuilt on every call rather than cached.
    /// </summary>
    public static Entitas.IAnyOfMatcher<SoundEntity> AnyOf(params Entitas.IMatcher<SoundEntity>[] matchers) {
        return Entitas.Matcher<SoundEntity>.AnyOf(matchers);
    }
}
