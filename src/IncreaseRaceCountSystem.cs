using System.Collections.Generic;
using Entitas;

/// <summary>
/// Counts the player's finished races and saves the count; it runs before the result system, which
/// reads the count for the chest giver.
/// </summary>
public sealed class IncreaseRaceCountSystem : ReactiveSystem<GameEntity>
{
    const string K_COUNT_RACE = "K_COUNT_RACE";

    private readonly StatsContext statsContext;
    private readonly PrefsService prefsService;

    public IncreaseRaceCountSystem(Contexts contexts, Services services) : base(contexts.game)
    {
        statsContext = contexts.stats;
        prefsService = services.PrefsService;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Place);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasPlace && entity.isPlayer;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        statsContext.ReplaceCountRace(prefsService.GetInt(K_COUNT_RACE, 0) + 1);
        prefsService.SetInt(K_COUNT_RACE, statsContext.countRace.value);
    }
}
