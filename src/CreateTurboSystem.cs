/*
 * Handles each ready turbo ability by applying the level's speed curve to the caster. It spawns
 * two VFX entities that last the level's duration: a flame parented to the car's turbine emitter
 * and a trail parented to the car's view. One activation sound plays.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CreateTurboSystem : ReactiveSystem<AbilityEntity>
{
    private readonly AbilityContext abilityContext;
    private readonly CarsMotionService carsMotionService;
    private readonly CarsAbilityService carsAbilityService;
    private readonly SoundService soundService;

    public CreateTurboSystem(Contexts contexts, Services services) : base(contexts.ability) {
        this.abilityContext = contexts.ability;
        carsMotionService = services.CarsMotionService;
        carsAbilityService = services.CarsAbilityService;
        soundService = services.SoundService;
    }

	protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
		return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
	}

	protected override bool Filter(AbilityEntity entity) {
		return entity.hasAbility && !entity.hasAbilityPreparation && entity.ability.type.Equals(CardType.Turbo);
	}

	protected override void Execute(List<AbilityEntity> entities) {
		foreach (var ability in entities) {
            // The cast only holds because Filter admits nothing but the Turbo type.
            var info = ((TurboAbilityData)Data.Cards.GetCardAbilityData(ability.ability.type)).GetInfo(ability.level.value);
            carsMotionService.ApplySpeedCurve(ability.handler.value, info.speedCurve, CardType.Turbo);
            AbilityEntity turboFlame = abilityContext.CreateEntity();
            turboFlame.isTurboFlame = true;
            turboFlame.AddHandler(ability.handler.value);
            turboFlame.AddTimeRemaining(info.duration);
            turboFlame.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.TurboFlame]);
            // The emitter is looked up from the ability; its view must already exist, because its
            // Transform is read directly.
            EmitterEntity emitterTarget = carsAbilityService.GetEmitterForAbilityWithType(ability, EmitterType.Turbine);
            turboFlame.AddParent(emitterTarget.view.value.Transform, true);
            AbilityEntity turboTrail = abilityContext.CreateEntity();
            turboTrail.AddAbilityTrail(ability.ability.type);
            turboTrail.AddHandler(ability.handler.value);
            turboTrail.AddTimeRemaining(info.duration);
            // The handler's view must exist as well, for the same reason.
            turboTrail.AddParent(ability.handler.value.view.value.Transform, true);
            turboTrail.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.TurboTrail]);
            // Unlike the other create systems, this sound is not given an entity.
            soundService.PlaySound("turbo_activated");
        }
	}
}
