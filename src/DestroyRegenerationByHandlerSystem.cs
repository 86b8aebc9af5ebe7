/*
 * When a car is flagged destroyed, flags as destroyed each regeneration effect it handles, so
 * healing stops with the car. The group of regenerations with a handler is scanned once for each
 * destroyed car.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.VisualDebugging.Unity;

public sealed class DestroyRegenerationByHandlerSystem : ReactiveSystem<CarEntity> {
    private readonly IGroup<AbilityEntity> regenerationsWithHandler;

    public DestroyRegenerationByHandlerSystem(Contexts contexts, Services services) : base(contexts.car) {
        regenerationsWithHandler = contexts.ability.GetGroup(
            AbilityMatcher.AllOf(
                AbilityMatcher.Regeneration,
                AbilityMatcher.Handler
            )
        );
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) {
        return context.CreateCollector(CarMatcher.Destroyed);
    }

    protected override bool Filter(CarEntity entity) {
        return entity.hasCar && entity.isDestroyed;
    }

    protected override void Execute(List<CarEntity> entities) {
        foreach (CarEntity s in entities) {
            foreach (AbilityEntity d in regenerationsWithHandler) {
                // Skips entries already flagged and matches the handler by entity reference.
                if (d.isDestroyed == false && d.handler.value == s)
                    d.isDestroyed = true;
            }
        }
    }
}
