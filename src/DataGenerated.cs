/// <summary>
/// Names shared by the generated and hand-written code, reached through using static.
/// </summary>
public static class DataGenerated
{
    /// <summary>
    /// A league link's reward asset; None is the reward type of a link without a reward.
    /// </summary>
    public static class RewardAssetType
    {
        public const LeagueRewardType None = LeagueRewardType.None;
    }
}
