using System.Collections.Generic;
using Entitas;

/// <summary>
/// Lights a flamethrower for the casting car; the car's Gun emitter (FlamethrowerEmitterBehaviour)
/// holds the flame, and FlamethrowerUpdateSystem burns the cars in its reach until info.duration ends.
/// </summary>
public sealed class CreateFlamethrowerSystem : ReactiveSystem<AbilityEntity>
{
    private readonly AbilityContext abilityContext;

    public CreateFlamethrowerSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        abilityContext = contexts.ability;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasAbility && !entity.hasAbilityPreparation && entity.ability.type.Equals(CardType.Flamethrower);
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var entity in entities)
        {
            var info = ((FlamethrowerAbilityData)Data.Cards.GetCardAbilityData(entity.ability.type)).GetInfo(entity.level.value);
            AbilityEntity flame = abilityContext.CreateEntity();
            flame.AddFlamethrower(info);
            flame.AddHandler(entity.handler.value);
            flame.AddTimeRemaining(info.duration);
            flame.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.Flamethrower]);
        }
    }
}
