/*
 * Finishes waiting scenario steps when a matching ability appears. It reacts to ability entities
 * gaining an Ability component. For each one it marks finished every await step whose expected
 * type equals the ability's type and whose target equals the ability's handler, so one ability can
 * finish several steps.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AbilityAwaitSystem : ReactiveSystem<AbilityEntity>
{
    readonly IGroup<ScenarioEntity> abilityAwaits;

    public AbilityAwaitSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        abilityAwaits = contexts.scenario.GetGroup(ScenarioMatcher.AllOf(ScenarioMatcher.AbilityAwait,
                                                                         ScenarioMatcher.Target));
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        // The default collector event is Added, so a step finishes only when an ability is added
        // while the step already exists.
        return context.CreateCollector(AbilityMatcher.Ability);
    }

    protected override bool Filter(AbilityEntity entity)
    {
        // The handler is required as well because the match compares the step's target against it.
        return entity.hasAbility && entity.hasHandler;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (AbilityEntity e in entities) {
            foreach (ScenarioEntity es in abilityAwaits) {
                if (es.abilityAwait.abilityType == e.ability.type && es.target.value == e.handler.value) {
                    es.isFinished = true;
                }
            }
        }
    }
}
