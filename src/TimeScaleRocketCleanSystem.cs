/*
 * Destroys the timed curve steps aimed at an ability when that ability loses its rocket element.
 * Each collected ability is compared by reference with the ability target of every such step. Once
 * a step is destroyed, TimeScaleSystem stops updating that ability, and the ability keeps the last
 * time scale written.
 */
using System.Collections.Generic;
using Entitas;

public sealed class TimeScaleRocketCleanSystem : ReactiveSystem<AbilityEntity>
{
    readonly IGroup<ScenarioEntity> abilityTimeScales;
    readonly List<ScenarioEntity> timeScalesBuffer;

    public TimeScaleRocketCleanSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        abilityTimeScales = contexts.scenario.GetGroup(ScenarioMatcher.AllOf(ScenarioMatcher.Curve, 
                                                                        ScenarioMatcher.AbilityTarget, 
                                                                        ScenarioMatcher.TimeRemaining));
        timeScalesBuffer = new List<ScenarioEntity>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.RocketElement.Removed());
    }

    protected override bool Filter(AbilityEntity entity)
    {
        // This re-checks the entity, because the element may have been added again after the
        // removal was collected.
        return !entity.hasRocketElement;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (AbilityEntity e in entities) {
            // A buffered copy is iterated because Destroy removes entities from the group being
            // walked.
            foreach (ScenarioEntity es in abilityTimeScales.GetEntities(timeScalesBuffer)) {
                if (es.abilityTarget.value == e) {
                    es.Destroy();
                }
            }
        }
    }
}
