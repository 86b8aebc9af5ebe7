/*
 * Whenever a scenario entity gains a tutorial event, sends an analytics event under that name with
 * null parameters and marks the entity finished.
 */
using System.Collections.Generic;
using Entitas;

public sealed class SendScenarioTutorialEventSystem : ReactiveSystem<ScenarioEntity>
{
    readonly AnalyticsService analyticsService;

    public SendScenarioTutorialEventSystem(Contexts contexts, Services services) : base(contexts.scenario) {
        analyticsService = services.AnalyticsService;
    }

    protected override ICollector<ScenarioEntity> GetTrigger(IContext<ScenarioEntity> context)
    {
        return context.CreateCollector(ScenarioMatcher.TutorialEvent);
    }

    protected override bool Filter(ScenarioEntity entity)
    {
        return entity.hasTutorialEvent;
    }

    protected override void Execute(List<ScenarioEntity> entities)
    {
        for (int i = 0, count = entities.Count; i < count; i++) {
            analyticsService.CreateFirebaseEvent(entities[i].tutorialEvent.name, null);
            // Marking the entity finished lets the timeline system destroy it and, once no
            // unfinished step is left, start the next action.
            entities[i].isFinished = true;
        }
    }
}
