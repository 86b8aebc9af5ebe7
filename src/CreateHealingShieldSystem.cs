using System.Collections.Generic;
using Entitas;

/// <summary>
/// Puts a healing shield on the casting car: HealingShieldUpdateSystem turns its damage into health
/// while the element's absorbing amount lasts, shown by the car's Generator emitter
/// (HealingShieldEmitterBehaviour), until info.duration ends or the amount is spent (EndAbsorbingShieldsSystem).
/// </summary>
public sealed class CreateHealingShieldSystem : ReactiveSystem<AbilityEntity>
{
    private readonly AbilityContext abilityContext;

    public CreateHealingShieldSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        abilityContext = contexts.ability;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasAbility && !entity.hasAbilityPreparation && entity.ability.type.Equals(CardType.HealingShield);
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var entity in entities)
        {
            var info = ((HealingShieldAbilityData)Data.Cards.GetCardAbilityData(entity.ability.type)).GetInfo(entity.level.value);
            entity.handler.value.ReplaceHealingShield(info.damageMultiplier);
            AbilityEntity shield = abilityContext.CreateEntity();
            shield.AddHandler(entity.handler.value);
            // CarsAbilityService.GetAbilityByCarHandler finds the shield through the ability it came from.
            shield.AddAbilityHandler(entity);
            shield.AddAbsorbingAmount(info.absorbingAmount);
            shield.AddTimeRemaining(info.duration);
            shield.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.HealingShield]);
            shield.isHealingShieldElement = true;
        }
    }
}
