using Entitas;

/// <summary>
/// Told when LeagueReward is added to or replaced on any League entity.
/// </summary>
public interface IAnyLeagueRewardListener
{
    void OnAnyLeagueReward(LeagueEntity entity, LeagueLink link, LeagueEntity handler);
}
