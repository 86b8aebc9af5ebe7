/*
 * Publishes the League notification when the game state is set to HangarMain. Its quantity is the
 * count of achieved but unclaimed rank rewards, as reported by Data.Rank.
 */
using System.Collections.Generic;
using Entitas;

public sealed class GameNotificationLeagueSystem : ReactiveSystem<GameEntity>
{
    private readonly GameContext gameContext;
    private readonly GameService gameService;

    public GameNotificationLeagueSystem(Contexts contexts, Services services)
        : base(contexts.game)
    {
        gameContext = contexts.game;
        gameService = services.GameService;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        // Entitas also fires Added when a component is replaced, so each new state value is
        // checked.
        return context.CreateCollector(GameMatcher.GameState.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // States other than HangarMain are filtered out; if none remain, Execute does not run.
        return entity.gameState.state == GameState.HangarMain;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        gameService.CreateGameNotification(GameNotificationType.League, Data.Rank.GetAchievedNotClaimedRewardsCount());
    }
}
