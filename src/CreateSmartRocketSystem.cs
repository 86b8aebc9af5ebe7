/*
 * Launches a smart rocket for each ready smart rocket ability. The rocket follows a parabolic
 * trajectory built from the level's height and point count, and gets a selector that picks the
 * first car relative to the caster. A second entity carries the rocket trail effect and points at
 * the rocket, and launch and flight sounds play on the rocket. The full contexts and services are
 * stored because the selector is built from them.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CreateSmartRocketSystem : ReactiveSystem<AbilityEntity>
{
    private readonly Contexts contexts;
    private readonly Services services;
    private readonly SoundService soundService;

    public CreateSmartRocketSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        this.contexts = contexts;
        this.services = services;
        soundService = services.SoundService;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return entity.hasAbility && !entity.hasAbilityPreparation && entity.ability.type == CardType.SmartRocket;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        // The list count is read once before the loop; the loop body never adds to the list.
        for (int i = 0, j = entities.Count; i < j; i++)
        {
            var info = ((SmartRocketAbilityData)Data.Cards.GetCardAbilityData(entities[i].ability.type)).GetInfo(entities[i].level.value);
            AbilityEntity rocket = contexts.ability.CreateEntity();
            rocket.AddSmartRocketElement(info, new TrajectoryParabola(info.height, info.pointsCount));
            // Each rocket gets its own selector instance bound to the caster.
            rocket.AddTargetSelector(new FirstCarSelector(entities[i].handler.value, contexts, services));
            rocket.AddAsset(Data.Assets.abilityElements[AbilityElementType.SmartRocket]);
            rocket.AddHandler(entities[i].handler.value);
            rocket.AddParent(GameController.Instance.Game, false);
            AbilityEntity fire = contexts.ability.CreateEntity();
            // The trail entity holds only a reference to the rocket and an asset; it has no
            // handler or parent of its own.
            fire.AddRocketFlame(rocket);
            fire.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.SmartRocketTrail]);
            // Both sounds are given the new rocket entity, not the ability that created it.
            soundService.PlaySoundAbility("smart_rocket_shooted", rocket);
            soundService.PlaySoundAbility("smart_rocket_flight", rocket);
        }
    }
}
