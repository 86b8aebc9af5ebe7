/*
 * When a game entity loses its session flag, destroys every timed curve step aimed at that game
 * entity. Matching is by reference against each step's game target. After this, TimeScaleSystem
 * writes no further values to that entity from those steps.
 */
using System.Collections.Generic;
using Entitas;

public sealed class TimeScaleSessionCleanSystem : ReactiveSystem<GameEntity>
{
    readonly IGroup<ScenarioEntity> gameTimeScales;
    readonly List<ScenarioEntity> timeScalesBuffer;

    public TimeScaleSessionCleanSystem(Contexts contexts, Services services) : base(contexts.game)
    {
        gameTimeScales = contexts.scenario.GetGroup(ScenarioMatcher.AllOf(ScenarioMatcher.Curve, 
                                                                        ScenarioMatcher.GameTarget, 
                                                                        ScenarioMatcher.TimeRemaining));
        timeScalesBuffer = new List<ScenarioEntity>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Session.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        // Entities whose session flag was set again before this ran are skipped.
        return !entity.isSession;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (GameEntity e in entities) {
            // A buffered copy is iterated because Destroy removes entities from the group being
            // walked.
            foreach (ScenarioEntity es in gameTimeScales.GetEntities(timeScalesBuffer)) {
                if (es.gameTarget.value == e) {
                    es.Destroy();
                }
            }
        }
    }
}
