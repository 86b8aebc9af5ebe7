/*
 * Recounts the League notification when a meta entity gains the Rank flag or an Integer component.
 * The entity must be a rank entity with a positive integer.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationLeagueUpdateSystem : ReactiveSystem<MetaEntity>
{
    private readonly GameContext gameContext;
    private readonly MetaContext metaContext;
    private readonly GameService gameService;

    public GameNotificationLeagueUpdateSystem(Contexts contexts, Services services)
        : base(contexts.meta)
    {
        gameContext = contexts.game;
        metaContext = contexts.meta;
        gameService = services.GameService;
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
    {
        return context.CreateCollector(MetaMatcher.Rank.Added(), MetaMatcher.Integer.Added());
    }

    protected override bool Filter(MetaEntity entity)
    {
        // A rank entity whose integer is 0 is ignored; a value of 5 passes. The value itself is
        // not published.
        return entity.isRank && entity.hasInteger && entity.integer.value > 0;
    }

    protected override void Execute(List<MetaEntity> entities)
    {
        // The quantity is recomputed from Data.Rank, just as GameNotificationLeagueSystem does.
        gameService.CreateGameNotification(GameNotificationType.League, Data.Rank.GetAchievedNotClaimedRewardsCount());
    }
}
