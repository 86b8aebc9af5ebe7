using System.Collections.Generic;
using Entitas;

/// <summary>
/// Ends an absorbing or a healing shield once its time has run out (ReduceElementTimeSystem destroys the
/// element) or its absorbing amount is spent, and takes that kind of shield off the car when the car has
/// no other one left.
/// </summary>
public sealed class EndAbsorbingShieldsSystem : IExecuteSystem
{
    private readonly CarsAbilityService carsAbilityService;
    private readonly IGroup<AbilityEntity> absorbingShields;
    private readonly IGroup<AbilityEntity> healingShields;
    private readonly List<AbilityEntity> shieldsBuffer;

    public EndAbsorbingShieldsSystem(Contexts contexts, Services services)
    {
        carsAbilityService = services.CarsAbilityService;
        absorbingShields = contexts.ability.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.AbsorbingShieldElement, AbilityMatcher.AbsorbingAmount, AbilityMatcher.Handler));
        healingShields = contexts.ability.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.HealingShieldElement, AbilityMatcher.AbsorbingAmount, AbilityMatcher.Handler));
        shieldsBuffer = new List<AbilityEntity>();
    }

    public void Execute()
    {
        foreach (var shield in absorbingShields.GetEntities(shieldsBuffer))
        {
            if (End(shield, CardType.AbsorbingShield))
            {
                shield.handler.value.isAbsorbingShield = false;
            }
        }

        foreach (var shield in healingShields.GetEntities(shieldsBuffer))
        {
            if (End(shield, CardType.HealingShield) && shield.handler.value.hasHealingShield)
            {
                shield.handler.value.RemoveHealingShield();
            }
        }
    }

    /// <summary>
    /// True when the shield has ended and its car has no other shield of the type.
    /// </summary>
    private bool End(AbilityEntity shield, CardType type)
    {
        if (!shield.isDestroyed && shield.absorbingAmount.value > 0)
        {
            return false;
        }

        shield.isDestroyed = true;
        return carsAbilityService.GetAbilityByCarHandler(shield.handler.value, type) == null;
    }
}
