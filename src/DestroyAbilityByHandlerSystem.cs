/*
 * Flags as destroyed the abilities of a car that has just been flagged destroyed. The collector
 * gathers cars entering the Destroyed group, and Filter drops any that lost the car component or
 * the flag before Execute runs. Each remaining car is compared by reference with the handler of
 * every entity holding both Ability and Handler.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyAbilityByHandlerSystem : ReactiveSystem<CarEntity>
{
    readonly IGroup<AbilityEntity> abilitiesWithHandler;
    
    public DestroyAbilityByHandlerSystem(Contexts contexts, Services services) : base(contexts.car)
    {
        abilitiesWithHandler = contexts.ability.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.Ability, AbilityMatcher.Handler));
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context) =>
        context.CreateCollector(CarMatcher.Destroyed);

    protected override bool Filter(CarEntity entity) => 
        entity.hasCar && entity.isDestroyed;

    protected override void Execute(List<CarEntity> entities)
    {
        foreach (var entity in entities)
        {
            foreach (var ability in abilitiesWithHandler)
            {
                if (ability.handler.value == entity)
                    ability.isDestroyed = true;
            }
        }
    }
}
