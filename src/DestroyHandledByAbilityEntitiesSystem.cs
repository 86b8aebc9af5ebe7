/*
 * Cascades destruction from an ability entity to every ability entity whose AbilityHandler points
 * at it. Entities flagged here also enter the Destroyed group, so the collector picks them up and
 * the next run destroys whatever they handle. A chain therefore advances one link per run, and
 * entries already destroyed are skipped.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyHandledByAbilityEntitiesSystem : ReactiveSystem<AbilityEntity>
{
    readonly IGroup<AbilityEntity> handledByAbilitiesEntities;
    
    public DestroyHandledByAbilityEntitiesSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        handledByAbilitiesEntities = contexts.ability.GetGroup(AbilityMatcher.AbilityHandler);
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) =>
        context.CreateCollector(AbilityMatcher.Destroyed);

    protected override bool Filter(AbilityEntity entity) => entity.isDestroyed;

    protected override void Execute(List<AbilityEntity> entities)
    {
        for (var i = 0; i < entities.Count; i++)
        {
            foreach (var entity in handledByAbilitiesEntities)
                if (!entity.isDestroyed && entity.abilityHandler.value == entities[i])
                    entity.isDestroyed = true;
        }
    }
}
