/// <summary>
/// User property names, each value being its constant name in lower case. If they go to Firebase
/// Analytics, user property names are capped at 24 characters; the longest here,
/// video_impressions_count, has 23, one short of that cap.
/// </summary>
public static class FirebaseUserPropertyNames
{
    public const string TOTAL_PURCHASES_COUNT = "total_purchases_count";

    /// <summary>
    /// Spending totals are split into three properties: bucks, coins and gems.
    /// </summary>
    public const string TOTAL_SPEND_BUCKS = "total_spend_bucks";

    public const string TOTAL_SPEND_COINS = "total_spend_coins";

    public const string TOTAL_SPEND_GEMS = "total_spend_gems";

    public const string TOTAL_MINUTES_IN_GAME = "total_minutes_in_game";

    public const string SESSIONS_COUNT = "sessions_count";

    public const string MATCHES_COUNT = "matches_count";

    public const string CHEATERS = "cheaters";

    public const string VIDEO_IMPRESSIONS_COUNT = "video_impressions_count";

    public const string LEAGUE_POINTS = "league_points";
}
