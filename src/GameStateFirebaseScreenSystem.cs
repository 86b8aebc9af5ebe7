/*
 * Reacts to GameState being added or replaced on a game entity, then asks the analytics service to
 * log a Firebase screen view named after the state, with a screen class that the service picks for
 * it.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Each game state the game switches to is reported as the screen shown, with its screen class.
/// </summary>
public sealed class GameStateFirebaseScreenSystem : ReactiveSystem<GameEntity>
{
    private readonly AnalyticsService analyticsService;

    public GameStateFirebaseScreenSystem(Contexts contexts, Services services) : base(contexts.game)
    {
        analyticsService = services.AnalyticsService;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.GameState);
    }

    protected override bool Filter(GameEntity entity)
    {
        // An entity can lose its GameState between being collected and this run; such entities are
        // skipped.
        return entity.hasGameState;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            GameState state = entity.gameState.state;
            // The screen name is the enum member's name, so GameState.HangarMain is logged as
            // "HangarMain".
            analyticsService.CreateFirebaseScreen(state.ToString(), analyticsService.GetFirebaseScreenClass(state));
        }
    }
}
