/*
 * When a car is flagged destroyed, flags as destroyed its mines, matched through their handler.
 * Only mines that also carry ElementBlink are in the group, so mines without a blink timer are
 * left alone.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.VisualDebugging.Unity;

public sealed class DestroyMineElementByHandlerSystem : ReactiveSystem<CarEntity> {
    private readonly IGroup<AbilityEntity> blinkingMinesWithHandler;

    public DestroyMineElementByHandlerSystem(Contexts contexts, Services services) : base(contexts.car) {
        blinkingMinesWithHandler = contexts.ability.GetGroup(
            AbilityMatcher.AllOf(
                AbilityMatcher.MineElement,
                AbilityMatcher.Handler,
                AbilityMatcher.ElementBlink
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
            foreach (AbilityEntity d in blinkingMinesWithHandler) {
                // Skips mines already flagged and compares the handler by entity reference.
                if (d.isDestroyed == false && d.handler.value == s)
                    d.isDestroyed = true;
            }
        }
    }
}
