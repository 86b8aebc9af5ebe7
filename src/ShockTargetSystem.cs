using Entitas;

/// <summary>
/// While a Shock is in preparation it aims: the ability gets its car selector (PreparationShock) and
/// a target marker, and its Target follows the selector's car, so the bullet that CreateShockBulletSystem
/// fires when the preparation ends has a car to fly to.
/// </summary>
public sealed class ShockTargetSystem : IExecuteSystem
{
    private readonly Contexts contexts;
    private readonly Services services;
    private readonly IGroup<AbilityEntity> preparations;

    public ShockTargetSystem(Contexts contexts, Services services)
    {
        this.contexts = contexts;
        this.services = services;
        preparations = contexts.ability.GetGroup(AbilityMatcher.AllOf(AbilityMatcher.Ability, AbilityMatcher.AbilityPreparation, AbilityMatcher.Handler));
    }

    public void Execute()
    {
        foreach (AbilityEntity shock in preparations)
        {
            if (shock.ability.type != CardType.Shock)
            {
                continue;
            }

            if (!shock.hasPreparationShock)
            {
                shock.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.ShockTarget]);
                shock.AddPreparationShock(new ForwardCarThenClosestSelector(shock.handler.value, contexts, services));
            }

            CarEntity target = shock.preparationShock.carSelector.GetCar();
            // The marker's view (ShockTargetBehaviour) hears of each new target once.
            if (target != null && (!shock.hasTarget || shock.target.value != target))
            {
                shock.ReplaceTarget(target);
            }
        }
    }
}
