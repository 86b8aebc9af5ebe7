/// <summary>
/// What a league link gives; None is a link without a reward.
/// </summary>
public enum LeagueRewardType
{
    None,
    Coins,
    Gems,
    Cards,
    Car,
    Chest,
    GameMode,
    Clans
}
