/*
 * Plays the scenario timeline one action at a time. It reacts to the timeline being added and to
 * scenario steps being added or finished, and it destroys finished steps. Once no unfinished step
 * remains, it takes the next action off the front of the list and lets it create its entities.
 * When the list empties, the timeline and the definition are removed.
 */
using System.Collections.Generic;
using Entitas;

public sealed class ScenarioTimelineUpdateSystem : ReactiveSystem<ScenarioEntity>
{
    readonly Contexts contexts;
    readonly IGroup<ScenarioEntity> activeActions;
    readonly Services services;

    public ScenarioTimelineUpdateSystem(Contexts contexts, Services services) : base(contexts.scenario)
    {
        this.contexts = contexts;
        activeActions = contexts.scenario.GetGroup(ScenarioMatcher.AllOf(ScenarioMatcher.ScenarioAction)
                                                        .NoneOf(ScenarioMatcher.Finished));
        this.services = services;
    }

    protected override ICollector<ScenarioEntity> GetTrigger(IContext<ScenarioEntity> context)
    {
        return context.CreateCollector(ScenarioMatcher.Timeline.Added(), 
                                        ScenarioMatcher.ScenarioAction.Added(), 
                                        ScenarioMatcher.Finished.Added());
    }

    protected override bool Filter(ScenarioEntity entity)
    {
        return entity.hasTimeline || (entity.isScenarioAction && entity.isFinished);
    }

    protected override void Execute(List<ScenarioEntity> entities)
    {
        // Only finished entities are destroyed. A timeline entity that passes the filter is kept.
        for (int i = entities.Count - 1; i >= 0; i--) {
            if (entities[i].isFinished) {
                entities[i].Destroy();
            }
        }
        
        // Example: if an action creates two steps, the next action starts only when neither is
        // still unfinished.
        if (contexts.scenario.hasTimeline && activeActions.count == 0) {
            List<IScenarioAction> clocks = contexts.scenario.timeline.actions;
            if (clocks.Count > 0) {
                IScenarioAction clock = clocks[0];
                clocks.RemoveAt(0);
                clock.CreateEntities(contexts, services);
            }
            
            // This check runs after the pop, so the last action's steps still exist when the
            // timeline goes. This system destroys those steps later as they finish.
            if (clocks.Count == 0) {
                contexts.scenario.RemoveTimeline();
                contexts.scenario.RemoveScenarioDef();
            }
        }
    }
}
