/// <summary>
/// Each constant is the slot index of its component in every VibrationEntity, and the order must
/// match componentNames and componentTypes entry for entry.
/// </summary>
public static class VibrationComponentsLookup {

    public const int TimeRemaining = 0;
    public const int VibrationTimeRemainingListener = 1;
    public const int VibrationTimeRemainingRemovedListener = 2;

    /// <summary>
    /// Sizes each entity's component array, so it must stay one past the highest index, 2 + 1 =
    /// 3.
    /// </summary>
    public const int TotalComponents = 3;

    /// <summary>
    /// Used for debug output and matcher names, and indexed by the constants above.
    /// </summary>
    public static readonly string[] componentNames = {
        "TimeRemaining",
        "VibrationTimeRemainingListener",
        "VibrationTimeRemainingRemovedListener"
    };

    /// <summary>
    /// Ties each index to its component class, so a swapped entry would make a cast in generated
    /// accessors fail.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(TimeRemainingComponent),
        typeof(VibrationTimeRemainingListenerComponent),
        typeof(VibrationTimeRemainingRemovedListenerComponent)
    };
}
