/*
 * Holds the unique scenario definition and the system that loads and starts it. On initialize it
 * sets the car count from the general car data. In a tutorial that has a scenario path for the
 * current tutorial type, it loads that definition from Resources and uses the definition's car
 * count instead. When a session entity is added and a definition is loaded, the timeline actions
 * are copied into the unique Timeline, which the timeline update system plays step by step.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Scenario]
[Unique]
public sealed class ScenarioDefComponent : IComponent
{
    public ScenarioDef value;
}

public class ScenarioInitializeSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    readonly Contexts contexts;

    public ScenarioInitializeSystem(Contexts contexts, Services services) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        contexts.car.ReplaceCarsCount(Data.Cars.carsCount);

        string scenarioPath;
        // Without a tutorial, or without a path for this tutorial type, no definition is set and
        // Execute is filtered out.
        if (contexts.game.hasTutorial && Data.Assets.tutorialScenarios.TryGetValue(Data.Tutorial.CurrentTutorialType, out scenarioPath)) {
            ScenarioDef scenarioDef = Resources.Load<ScenarioDef>(scenarioPath);
            contexts.scenario.SetScenarioDef(scenarioDef);
            contexts.car.ReplaceCarsCount(scenarioDef.carsCount);
        }
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Session);
    }

    protected override bool Filter(GameEntity entity)
    {
        return contexts.scenario.hasScenarioDef && entity.isSession;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
        System.Collections.Generic.List<IScenarioAction> actions = 
            new System.Collections.Generic.List<IScenarioAction>(contexts.scenario.scenarioDef.value.timelineActions);
        contexts.scenario.SetTimeline(actions);
    }
}
