/*
 * Spawns a spikes element under the game root for each ready spikes ability. The element carries
 * the level's info, the caster as handler and the level's blinking time. No sound or speed change
 * happens here, and the ability entity itself is left unchanged.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CreateSpikesSystem : ReactiveSystem<AbilityEntity>
{
    private readonly AbilityContext abilityContext;

    public CreateSpikesSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        this.abilityContext = contexts.ability;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasAbility && !entity.hasAbilityPreparation && entity.ability.type.Equals(CardType.Spikes);
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach(var entity in entities)
        {
            // This explicit cast depends on the Spikes type check in Filter; data of another type
            // would throw InvalidCastException.
            var cardData = (SpikesAbilityData)Data.Cards.GetCardAbilityData(entity.ability.type);
            var info = cardData.GetInfo(entity.level.value);
            AbilityEntity spike = abilityContext.CreateEntity();
            spike.AddSpikesElement(info);
            spike.AddHandler(entity.handler.value);
            // The blink duration comes from the level info.
            spike.AddElementBlink(info.blinkingTime);
            spike.AddAsset(Data.Assets.abilityElements[AbilityElementType.Spikes]);
            spike.AddParent(GameController.Instance.Game, false);
        }        
    }
}
