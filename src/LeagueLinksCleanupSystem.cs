/*
 * On teardown, flags every league screen entity as destroyed: medals first, then links, the rank
 * and the rewards. Each loop walks the array returned by GetEntities, not the live group. The four
 * groups cover the entity kinds InitLeagueLinksSystem and InitLeagueLinkRankSystem create.
 */
using Entitas;
using static DataGenerated;

public class LeagueLinksCleanupSystem : ITearDownSystem
{
    readonly IGroup<LeagueEntity> leagueLinks;
    readonly IGroup<LeagueEntity> leagueMedals;
    readonly IGroup<LeagueEntity> leagueRank;
    readonly IGroup<LeagueEntity> leagueRewards;

    public LeagueLinksCleanupSystem(Contexts contexts, Services services)
    {
        this.leagueLinks = contexts.league.GetGroup(LeagueMatcher.LeagueLink);
        this.leagueMedals = contexts.league.GetGroup(LeagueMatcher.LeagueBorderMedal);
        this.leagueRank = contexts.league.GetGroup(LeagueMatcher.LeagueLinkRank);
        this.leagueRewards = contexts.league.GetGroup(LeagueMatcher.LeagueReward);
    }

    public void TearDown()
    {
        // Medals first: a medal's value view takes its listener off its link as it goes.
        foreach (var entity in leagueMedals.GetEntities())
        {
            entity.isDestroyed = true;
        }

        foreach(var entity in leagueLinks.GetEntities())
        {
            entity.isDestroyed = true;
        }

        foreach (var entity in leagueRank.GetEntities())
        {
            entity.isDestroyed = true;
        }

        foreach (var entity in leagueRewards.GetEntities())
        {
            entity.isDestroyed = true;
        }
    }
}
