using System.Collections.Generic;
using Entitas;

/// <summary>
/// Puts an absorbing shield on the casting car: AbsorbingShieldUpdateSystem soaks its damage into the
/// element's absorbing amount, which the car's Generator emitter (AbsorbingShieldEmitterBehaviour) shows,
/// until info.duration ends or the amount is spent (EndAbsorbingShieldsSystem).
/// </summary>
public sealed class CreateAbsorbingShieldSystem : ReactiveSystem<AbilityEntity>
{
    private readonly AbilityContext abilityContext;

    public CreateAbsorbingShieldSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        abilityContext = contexts.ability;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasAbility && !entity.hasAbilityPreparation && entity.ability.type.Equals(CardType.AbsorbingShield);
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var entity in entities)
        {
            var info = ((AbsorbingShieldAbilityData)Data.Cards.GetCardAbilityData(entity.ability.type)).GetInfo(entity.level.value);
            entity.handler.value.isAbsorbingShield = true;
            AbilityEntity shield = abilityContext.CreateEntity();
            shield.AddHandler(entity.handler.value);
            // CarsAbilityService.GetAbilityByCarHandler finds the shield through the ability it came from.
            shield.AddAbilityHandler(entity);
            shield.AddAbsorbingAmount(info.absorbingAmount);
            shield.AddTimeRemaining(info.duration);
            shield.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.AbsorbingShield]);
            shield.isAbsorbingShieldElement = true;
        }
    }
}
