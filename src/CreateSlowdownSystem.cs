/*
 * Handles each ready slowdown ability by applying the level's speed curve to the casting car,
 * tagged with the Slowdown card type, and playing an activation sound. No target is needed and no
 * new entity is created.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CreateSlowdownSystem : ReactiveSystem<AbilityEntity>
{
    private readonly AbilityContext abilityContext;
    private readonly CarsMotionService carsMotionService;
    private readonly SoundService soundService;

    public CreateSlowdownSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        abilityContext = contexts.ability;
        carsMotionService = services.CarsMotionService;
        soundService = services.SoundService;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasAbility && !entity.hasAbilityPreparation && entity.ability.type.Equals(CardType.Slowdown);
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var entity in entities)
        {
            // The cast only holds because Filter admits nothing but the Slowdown type.
            var info = ((SlowdownAbilityData)Data.Cards.GetCardAbilityData(entity.ability.type)).GetInfo(entity.level.value);
            // The curve goes on the handler and not on a target, so this ability changes the
            // caster's own speed.
            carsMotionService.ApplySpeedCurve(entity.handler.value, info.speedCurve, CardType.Slowdown);
            soundService.PlaySoundAbility("slowdown_actiavted", entity);
        }
    }
}
