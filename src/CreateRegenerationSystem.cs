/*
 * Turns each Regeneration ability, once it is no longer in preparation, into a separate
 * regeneration entity for the same car, carrying the level's info.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Starts the casting car's regeneration: RegenerationUpdateSystem heals it until info.duration ends.
/// </summary>
public sealed class CreateRegenerationSystem : ReactiveSystem<AbilityEntity>
{
    private readonly AbilityContext abilityContext;

    public CreateRegenerationSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        abilityContext = contexts.ability;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasAbility && !entity.hasAbilityPreparation && entity.ability.type.Equals(CardType.Regeneration);
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var entity in entities)
        {
            // The cast to RegenerationAbilityData matches because Filter lets only Regeneration
            // abilities through.
            var info = ((RegenerationAbilityData)Data.Cards.GetCardAbilityData(entity.ability.type)).GetInfo(entity.level.value);
            AbilityEntity regeneration = abilityContext.CreateEntity();
            regeneration.AddRegeneration(info);
            regeneration.AddHandler(entity.handler.value);
            // The time left starts at info.duration. Unlike the shield and flamethrower entities,
            // no asset is added, so nothing is shown for it.
            regeneration.AddTimeRemaining(info.duration);
        }
    }
}
