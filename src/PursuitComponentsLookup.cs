/*
 * Maps each Pursuit component to a fixed integer index and keeps two parallel tables, names and
 * types, ordered by those same indices. PursuitContext passes TotalComponents and both tables into
 * its ContextInfo. PursuitMatcher builds each matcher from one of these constants and attaches
 * componentNames to it. The constants, both arrays and the count must agree position by position.
 */
using System;

public static class PursuitComponentsLookup {

    /// <summary>
    /// Indices run from 0 to 17 in alphabetical order of component name with no gaps; each is the
    /// slot in which an entity keeps that component.
    /// </summary>
    public const int AnyFailedListener = 0;
    public const int AnyScoreListener = 1;
    public const int AnyWaveListener = 2;
    public const int AnyWaveRemovedListener = 3;
    public const int CarsRemaining = 4;
    public const int CarsRemainingListener = 5;
    public const int CarsRemainingRemovedListener = 6;
    public const int Failed = 7;
    public const int Finished = 8;
    public const int PursuitAnyFinishedListener = 9;
    public const int PursuitAnyWaveNumberListener = 10;
    public const int PursuitTimeRemainingListener = 11;
    public const int PursuitTimeRemainingRemovedListener = 12;
    public const int Score = 13;
    public const int TimeRemaining = 14;
    public const int TimeScale = 15;
    public const int Wave = 16;
    public const int WaveNumber = 17;

    /// <summary>
    /// Equals the number of indices above, 18; the context sizes each entity's component storage
    /// with it, so any index of 18 or more would be out of range.
    /// </summary>
    public const int TotalComponents = 18;

    /// <summary>
    /// Entry i is the name for index i, so componentNames[13] is "Score"; matchers and ContextInfo
    /// read it to show names instead of numbers.
    /// </summary>
    public static readonly string[] componentNames = {
        "AnyFailedListener",
        "AnyScoreListener",
        "AnyWaveListener",
        "AnyWaveRemovedListener",
        "CarsRemaining",
        "CarsRemainingListener",
        "CarsRemainingRemovedListener",
        "Failed",
        "Finished",
        "PursuitAnyFinishedListener",
        "PursuitAnyWaveNumberListener",
        "PursuitTimeRemainingListener",
        "PursuitTimeRemainingRemovedListener",
        "Score",
        "TimeRemaining",
        "TimeScale",
        "Wave",
        "WaveNumber"
    };

    /// <summary>
    /// Entry i is the type for index i, so componentTypes[16] is WaveComponent; a new component
    /// must go at the same position here, in componentNames and among the constants, with
    /// TotalComponents raised to match.
    /// </summary>
    public static readonly Type[] componentTypes = {
        typeof(AnyFailedListenerComponent),
        typeof(AnyScoreListenerComponent),
        typeof(AnyWaveListenerComponent),
        typeof(AnyWaveRemovedListenerComponent),
        typeof(CarsRemainingComponent),
        typeof(CarsRemainingListenerComponent),
        typeof(CarsRemainingRemovedListenerComponent),
        typeof(FailedComponent),
        typeof(FinishedComponent),
        typeof(PursuitAnyFinishedListenerComponent),
        typeof(PursuitAnyWaveNumberListenerComponent),
        typeof(PursuitTimeRemainingListenerComponent),
        typeof(PursuitTimeRemainingRemovedListenerComponent),
        typeof(ScoreComponent),
        typeof(TimeRemainingComponent),
        typeof(TimeScaleComponent),
        typeof(WaveComponent),
        typeof(WaveNumberComponent)
    };
}
