/*
 * When a car is flagged destroyed, flags as destroyed each flamethrower it handles, so the flame
 * stops with its owner. The group of flamethrowers with a handler is scanned once for each
 * destroyed car collected.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.VisualDebugging.Unity;

public sealed class DestroyFlamethrowerByHandlerSystem : ReactiveSystem<CarEntity> {
    private readonly IGroup<AbilityEntity> flamethrowersWithHandler;

    public DestroyFlamethrowerByHandlerSystem(Contexts contexts, Services services) : base(contexts.car) {
        flamethrowersWithHandler = contexts.ability.GetGroup(
            AbilityMatcher.AllOf(
                AbilityMatcher.Flamethrower, 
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
            foreach (AbilityEntity d in flamethrowersWithHandler) {
                // Skips flamethrowers already flagged and matches the handler by entity reference.
                if (d.isDestroyed == false && d.handler.value == s)
                    d.isDestroyed = true;
            }
        }
    }
}
