/*
 * Supplies one matcher per Pursuit component, each selecting entities that carry that single
 * component, plus helpers that combine indices or matchers. Each property builds its matcher on
 * first access from the matching PursuitComponentsLookup constant and attaches the lookup's name
 * table. It then stores the matcher in a static field and returns that same object on every later
 * read. Matchers like these go to the context's GetGroup, as PursuitContext does with Wave.
 */
using Entitas;

public sealed class PursuitMatcher {

    /// <summary>
    /// Cache for AnyFailedListener; each field below pairs with the property of the same name and
    /// stays null until that property is first read.
    /// </summary>
    private static IMatcher<PursuitEntity> _matcherAnyFailedListener;
    private static IMatcher<PursuitEntity> _matcherAnyScoreListener;
    private static IMatcher<PursuitEntity> _matcherAnyWaveListener;
    private static IMatcher<PursuitEntity> _matcherAnyWaveRemovedListener;
    private static IMatcher<PursuitEntity> _matcherCarsRemaining;
    private static IMatcher<PursuitEntity> _matcherCarsRemainingListener;
    private static IMatcher<PursuitEntity> _matcherCarsRemainingRemovedListener;
    private static IMatcher<PursuitEntity> _matcherFailed;
    private static IMatcher<PursuitEntity> _matcherFinished;
    private static IMatcher<PursuitEntity> _matcherPursuitAnyFinishedListener;
    private static IMatcher<PursuitEntity> _matcherPursuitAnyWaveNumberListener;
    private static IMatcher<PursuitEntity> _matcherPursuitTimeRemainingListener;
    private static IMatcher<PursuitEntity> _matcherPursuitTimeRemainingRemovedListener;
    private static IMatcher<PursuitEntity> _matcherScore;
    private static IMatcher<PursuitEntity> _matcherTimeRemaining;
    private static IMatcher<PursuitEntity> _matcherTimeScale;
    private static IMatcher<PursuitEntity> _matcherWave;
    private static IMatcher<PursuitEntity> _matcherWaveNumber;

    public static IMatcher<PursuitEntity> AnyFailedListener {
        get {
            // Builds only on the first read; later reads go straight to the return and share one
            // matcher object.
            if (_matcherAnyFailedListener == null) {
                // AllOf with one index, 0 here, matches entities that have that component
                // regardless of others; the cast to the concrete Matcher is what allows
                // componentNames to be assigned.
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.AnyFailedListener);
                // With names attached, the matcher's text form lists AnyFailedListener rather than
                // the bare index 0.
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherAnyFailedListener = matcher;
            }

            return _matcherAnyFailedListener;
        }
    }

    /// <summary>
    /// Index 1, AnyScoreListener; same build-once steps as above, cached in its own field.
    /// </summary>
    public static IMatcher<PursuitEntity> AnyScoreListener {
        get {
            if (_matcherAnyScoreListener == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.AnyScoreListener);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherAnyScoreListener = matcher;
            }

            return _matcherAnyScoreListener;
        }
    }

    /// <summary>
    /// Index 2; matches any entity holding AnyWaveListener, whatever other components it has.
    /// </summary>
    public static IMatcher<PursuitEntity> AnyWaveListener {
        get {
            if (_matcherAnyWaveListener == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.AnyWaveListener);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherAnyWaveListener = matcher;
            }

            return _matcherAnyWaveListener;
        }
    }

    /// <summary>
    /// Index 3; AnyWaveRemovedListener is a separate index from AnyWaveListener, so each has its
    /// own matcher.
    /// </summary>
    public static IMatcher<PursuitEntity> AnyWaveRemovedListener {
        get {
            if (_matcherAnyWaveRemovedListener == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.AnyWaveRemovedListener);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherAnyWaveRemovedListener = matcher;
            }

            return _matcherAnyWaveRemovedListener;
        }
    }

    /// <summary>
    /// Index 4; tests only CarsRemaining, so entities that also hold its listener components still
    /// match.
    /// </summary>
    public static IMatcher<PursuitEntity> CarsRemaining {
        get {
            if (_matcherCarsRemaining == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.CarsRemaining);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherCarsRemaining = matcher;
            }

            return _matcherCarsRemaining;
        }
    }

    /// <summary>
    /// Index 5, CarsRemainingListener, between CarsRemaining at 4 and its removed-listener at 6.
    /// </summary>
    public static IMatcher<PursuitEntity> CarsRemainingListener {
        get {
            if (_matcherCarsRemainingListener == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.CarsRemainingListener);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherCarsRemainingListener = matcher;
            }

            return _matcherCarsRemainingListener;
        }
    }

    /// <summary>
    /// Index 6; the name at componentNames[6] is what this matcher's text shows.
    /// </summary>
    public static IMatcher<PursuitEntity> CarsRemainingRemovedListener {
        get {
            if (_matcherCarsRemainingRemovedListener == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.CarsRemainingRemovedListener);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherCarsRemainingRemovedListener = matcher;
            }

            return _matcherCarsRemainingRemovedListener;
        }
    }

    /// <summary>
    /// Index 7; combine with Finished through AllOf or AnyOf below to test both flags together.
    /// </summary>
    public static IMatcher<PursuitEntity> Failed {
        get {
            if (_matcherFailed == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.Failed);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherFailed = matcher;
            }

            return _matcherFailed;
        }
    }

    /// <summary>
    /// Index 8, Finished; built and cached independently of Failed.
    /// </summary>
    public static IMatcher<PursuitEntity> Finished {
        get {
            if (_matcherFinished == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.Finished);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherFinished = matcher;
            }

            return _matcherFinished;
        }
    }

    /// <summary>
    /// Index 9; the Pursuit prefix is part of the lookup constant's name as well.
    /// </summary>
    public static IMatcher<PursuitEntity> PursuitAnyFinishedListener {
        get {
            if (_matcherPursuitAnyFinishedListener == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.PursuitAnyFinishedListener);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherPursuitAnyFinishedListener = matcher;
            }

            return _matcherPursuitAnyFinishedListener;
        }
    }

    /// <summary>
    /// Index 10, the second of the Pursuit-prefixed constants.
    /// </summary>
    public static IMatcher<PursuitEntity> PursuitAnyWaveNumberListener {
        get {
            if (_matcherPursuitAnyWaveNumberListener == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.PursuitAnyWaveNumberListener);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherPursuitAnyWaveNumberListener = matcher;
            }

            return _matcherPursuitAnyWaveNumberListener;
        }
    }

    /// <summary>
    /// Index 11; entities holding only TimeRemaining at 14 do not match this.
    /// </summary>
    public static IMatcher<PursuitEntity> PursuitTimeRemainingListener {
        get {
            if (_matcherPursuitTimeRemainingListener == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.PursuitTimeRemainingListener);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherPursuitTimeRemainingListener = matcher;
            }

            return _matcherPursuitTimeRemainingListener;
        }
    }

    /// <summary>
    /// Index 12, the last listener index before Score at 13.
    /// </summary>
    public static IMatcher<PursuitEntity> PursuitTimeRemainingRemovedListener {
        get {
            if (_matcherPursuitTimeRemainingRemovedListener == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.PursuitTimeRemainingRemovedListener);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherPursuitTimeRemainingRemovedListener = matcher;
            }

            return _matcherPursuitTimeRemainingRemovedListener;
        }
    }

    /// <summary>
    /// Index 13; componentNames[13] is Score, the name shown for this matcher.
    /// </summary>
    public static IMatcher<PursuitEntity> Score {
        get {
            if (_matcherScore == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.Score);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherScore = matcher;
            }

            return _matcherScore;
        }
    }

    /// <summary>
    /// Index 14; entities with only the time-remaining listeners at 11 or 12 don't match.
    /// </summary>
    public static IMatcher<PursuitEntity> TimeRemaining {
        get {
            if (_matcherTimeRemaining == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.TimeRemaining);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherTimeRemaining = matcher;
            }

            return _matcherTimeRemaining;
        }
    }

    /// <summary>
    /// Index 15, TimeScale; like each property here, it returns the same object on every read after
    /// the first.
    /// </summary>
    public static IMatcher<PursuitEntity> TimeScale {
        get {
            if (_matcherTimeScale == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.TimeScale);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherTimeScale = matcher;
            }

            return _matcherTimeScale;
        }
    }

    /// <summary>
    /// Index 16; PursuitContext.waveEntity passes this to GetGroup on every read, so it receives
    /// the same cached matcher each time.
    /// </summary>
    public static IMatcher<PursuitEntity> Wave {
        get {
            if (_matcherWave == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.Wave);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherWave = matcher;
            }

            return _matcherWave;
        }
    }

    /// <summary>
    /// Index 17, one below TotalComponents; a component added later needs its own field and
    /// property in this same shape.
    /// </summary>
    public static IMatcher<PursuitEntity> WaveNumber {
        get {
            if (_matcherWaveNumber == null) {
                var matcher = (Matcher<PursuitEntity>)Matcher<PursuitEntity>.AllOf(PursuitComponentsLookup.WaveNumber);
                matcher.componentNames = PursuitComponentsLookup.componentNames;
                _matcherWaveNumber = matcher;
            }

            return _matcherWaveNumber;
        }
    }

    /// <summary>
    /// Matches entities holding every listed component: AllOf(13, 14) needs both Score and
    /// TimeRemaining. Unlike the properties, nothing is cached and no names are attached, so each
    /// call returns a new matcher.
    /// </summary>
    public static IAllOfMatcher<PursuitEntity> AllOf(params int[] indices) {
        // The returned IAllOfMatcher can be narrowed further with AnyOf or NoneOf.
        return Matcher<PursuitEntity>.AllOf(indices);
    }

    /// <summary>
    /// Merges the given matchers' indices, so AllOf(PursuitMatcher.Failed, PursuitMatcher.Finished)
    /// requires indices 7 and 8 together.
    /// </summary>
    public static IAllOfMatcher<PursuitEntity> AllOf(params IMatcher<PursuitEntity>[] matchers) {
        return Matcher<PursuitEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities holding at least one listed component; AnyOf(7, 8) picks up entities that
    /// are Failed, Finished or both.
    /// </summary>
    public static IAnyOfMatcher<PursuitEntity> AnyOf(params int[] indices) {
        return Matcher<PursuitEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Same as the index form after merging the matchers' indices; AnyOf(PursuitMatcher.Wave,
    /// PursuitMatcher.WaveNumber) covers 16 and 17.
    /// </summary>
    public static IAnyOfMatcher<PursuitEntity> AnyOf(params IMatcher<PursuitEntity>[] matchers) {
        return Matcher<PursuitEntity>.AnyOf(matchers);
    }
}
