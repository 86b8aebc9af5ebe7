/// <summary>
/// String keys whose values are exactly their constant names. The first group covers launch days,
/// rate-us state, free coin, gem and chest timers, the highest rank, an app pause timestamp and an
/// AppsFlyer sent flag. The second group begins at the documented K_COINS and runs to
/// K_NOTIFICATION.
/// </summary>
public static class CommonPrefsKeys
{
    public const string K_FIRST_LAUNCH_DAY = "K_FIRST_LAUNCH_DAY";

    public const string K_DAYS_IN_GAME = "K_DAYS_IN_GAME";

    public const string K_RATE_US_FIRST_TIME_SHOWED = "K_RATE_US_FIRST_TIME_SHOWED";

    public const string K_RATE_US_LAST_SHOW_DATE = "K_RATE_US_LAST_SHOW_DATE";

    /// <summary>
    /// Each of the three free rewards, coins, gems and chest, has its own REMAINING_TIME key, so
    /// their timers are kept apart.
    /// </summary>
    public const string K_FREE_COINS_REMAINING_TIME = "K_FREE_COINS_REMAINING_TIME";

    public const string K_FREE_GEMS_REMAINING_TIME = "K_FREE_GEMS_REMAINING_TIME";

    public const string K_FREE_CHEST_REMAINING_TIME = "K_FREE_CHEST_REMAINING_TIME";

    public const string K_APPLICATION_RATED = "K_APPLICATION_RATED";

    /// <summary>
    /// The highest rank has its own key, separate from K_RANK, so the two rank values are kept
    /// separately.
    /// </summary>
    public const string K_MAX_ACHIEVED_RANK = "K_MAX_ACHIEVED_RANK";

    public const string K_APP_PAUSE_TIMESTAMP = "K_APP_PAUSE_TIMESTAMP";

    public const string K_APPSFLYER_ID_EVENT_SENT = "K_APPSFLYER_ID_EVENT_SENT";

    /// <summary>
    /// The player's currencies, rank and settings, loaded at the start and saved by MetaSavingSystem.
    /// </summary>
    public const string K_COINS = "K_COINS";

    public const string K_GEMS = "K_GEMS";

    public const string K_RANK = "K_RANK";

    public const string K_SOUNDS = "K_SOUNDS";

    public const string K_MUSIC = "K_MUSIC";

    public const string K_VIBRATION = "K_VIBRATION";

    public const string K_NOTIFICATION = "K_NOTIFICATION";
}
