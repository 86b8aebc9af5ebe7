/*
 * Marks as finished each scenario waiting for a turbo finish whose target matches the handler of a
 * turbo flame ability that was just destroyed.
 */
using System.Collections.Generic;

using Entitas;

public sealed class TurboFinishAwaitSystem : ReactiveSystem<AbilityEntity> {
    private readonly IGroup<ScenarioEntity> turboFinishAwaits;

    public TurboFinishAwaitSystem(Contexts contexts, Services services) : base(contexts.ability) {
        turboFinishAwaits = contexts.scenario.GetGroup(
            ScenarioMatcher.AllOf(ScenarioMatcher.TurboFinishAwait, ScenarioMatcher.Target));
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
        return context.CreateCollector(AbilityMatcher.Destroyed);
    }

    protected override bool Filter(AbilityEntity entity) {
        // Only destroyed turbo flame abilities that have a handler are handled.
        return entity.isTurboFlame && entity.hasHandler && entity.isDestroyed;
    }

    protected override void Execute(List<AbilityEntity> entities) {
        foreach (AbilityEntity abilityEntity in entities) {
            foreach (ScenarioEntity scenarioEntity in turboFinishAwaits) {
                // Every matching scenario is finished, so two waits on the same target both end
                // from one destroyed ability.
                if (scenarioEntity.target.value == abilityEntity.handler.value) {
                    scenarioEntity.isFinished = true;
                }
            }
        }
    }
}
