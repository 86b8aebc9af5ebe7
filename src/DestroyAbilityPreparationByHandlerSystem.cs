/*
 * Flags ability preparations and preparation explosions as destroyed when the car handling them is
 * flagged destroyed. It reacts to cars entering the Destroyed group, and Filter rechecks that the
 * car component and flag are still there. The watched group needs Handler plus at least one of the
 * two preparation components, and entries already destroyed are skipped.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyAbilityPreparationByHandlerSystem : ReactiveSystem<CarEntity>
{
    readonly IGroup<AbilityEntity> preparationsWithHandler;
    
    public DestroyAbilityPreparationByHandlerSystem(Contexts contexts, Services services) : base(contexts.car)
    {
        preparationsWithHandler = contexts.ability.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.Handler)
            .AnyOf(AbilityMatcher.AbilityPreparation, AbilityMatcher.AbilityPreparationExplosion));
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) =>
        context.CreateCollector(CarMatcher.Destroyed);

    protected override bool Filter(CarEntity entity) =>
        entity.hasCar && entity.isDestroyed;

    protected override void Execute(List<CarEntity> entities)
    {
        foreach (var entity in entities)
        {
            foreach (var preparation in preparationsWithHandler)
            {
                if (!preparation.isDestroyed && preparation.handler.value == entity)
                    preparation.isDestroyed = true;
            }
        }
    }
}
