/*
 * Puts the league systems into one feature and adds a reactive system that creates the league's
 * single rank entity. The rank system fires when LeagueLink flags are added, which
 * InitLeagueLinksSystem does during initialization. It creates the rank entity, with its asset,
 * only if none exists yet.
 */
using Entitas;
using System.Collections.Generic;
using static DataGenerated;

public sealed class LeagueSystems : Feature
{
    public LeagueSystems(Contexts contexts, Services services)
    {
        Add(new InitLeagueLinksSystem(contexts, services));
        Add(new InitLeagueLinkRankSystem(contexts, services));
        Add(new LeagueLinksCleanupSystem(contexts, services));
    }
}

public sealed class InitLeagueLinkRankSystem : ReactiveSystem<LeagueEntity>
{
    readonly LeagueContext leagueContext;

    public InitLeagueLinkRankSystem(Contexts contexts, Services services) : base(contexts.league)
    {
        this.leagueContext = contexts.league;
    }

    protected override ICollector<LeagueEntity> GetTrigger(IContext<LeagueEntity> context)
    {
        return context.CreateCollector(LeagueMatcher.AllOf(LeagueMatcher.LeagueLink));
    }

    protected override bool Filter(LeagueEntity entity)
    {
        return entity.isLeagueLink;
    }

    protected override void Execute(List<LeagueEntity> entities)
    {
        // Because of this check, later batches of links reuse the existing rank entity instead of
        // adding another.
        if (!leagueContext.isLeagueLinkRank)
        {
            LeagueEntity rankEntity = leagueContext.CreateEntity();
            rankEntity.isLeagueLinkRank = true;
            rankEntity.AddAsset(Data.Assets.screens[ScreenType.League].elements[ScreenElementType.LeagueRank]);
        }
    }
}
