/// <summary>
/// Frame, fixed-step, game and wall-clock time.
/// </summary>
public interface ITimeService
{
    /// <summary>
    /// Seconds since the last frame.
    /// </summary>
    float DeltaTime();

    /// <summary>
    /// Seconds of one fixed (physics) step.
    /// </summary>
    float FixedTime();

    /// <summary>
    /// Seconds since the game started.
    /// </summary>
    float GameTime();

    /// <summary>
    /// Wall-clock time in whole seconds since the Unix epoch; stored in prefs, so it survives restarts.
    /// </summary>
    long Timestamp();
}
