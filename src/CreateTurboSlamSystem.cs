/*
 * Handles each ready turbo slam ability that has a handler. It speeds up the caster with the
 * level's speed curve, then spawns two entities that last the level's duration. The first is a
 * slam flame on the car's turbine emitter that holds a fresh list for the cars it hits. The second
 * is a trail attached to the car's own view. Two sounds play on the flame entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CreateTurboSlamSystem : ReactiveSystem<AbilityEntity>
{
    private readonly AbilityContext abilityContext;
    private readonly CarsMotionService carsMotionService;
    private readonly CarsAbilityService carsAbilityService;
    private readonly SoundService soundService;

    public CreateTurboSlamSystem(Contexts contexts, Services services) : base(contexts.ability) {
        this.abilityContext = contexts.ability;
        carsMotionService = services.CarsMotionService;
        carsAbilityService = services.CarsAbilityService;
        soundService = services.SoundService;
    }

	protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context) {
		// Handler is part of the trigger, so an ability that becomes ready before its handler is
		// set still fires once the handler is added.
		return context.CreateCollector(AbilityMatcher.AllOf(AbilityMatcher.Ability, AbilityMatcher.Handler)
            .NoneOf(AbilityMatcher.AbilityPreparation));
    }

	protected override bool Filter(AbilityEntity entity) {
		return entity.hasAbility && !entity.hasAbilityPreparation && entity.ability.type == CardType.TurboSlam
            && entity.hasHandler;
	}

	protected override void Execute(List<AbilityEntity> entities) {
		foreach (var ability in entities) {
            var info = ((TurboSlamAbilityData)Data.Cards.GetCardAbilityData(ability.ability.type)).GetInfo(ability.level.value);
            // The curve is tagged with the TurboSlam type and applied to the caster, not to any
            // hit car.
            carsMotionService.ApplySpeedCurve(ability.handler.value, info.speedCurve, CardType.TurboSlam);
            AbilityEntity turboFlame = abilityContext.CreateEntity();
            turboFlame.isTurboSlamElement = true;
            turboFlame.AddHandler(ability.handler.value);
            turboFlame.AddTimeRemaining(info.duration);
            turboFlame.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.TurboSlam]);
            EmitterEntity emitterTarget = carsAbilityService.GetEmitterForAbilityWithType(ability, EmitterType.Turbine);
            turboFlame.AddParent(emitterTarget.view.value.Transform, true);
            // Each flame starts with its own empty list, so hits recorded for one slam are not
            // shared with another.
            turboFlame.AddTurboSlamHittedCars(new List<CarEntity>());
            AbilityEntity turboTrail = abilityContext.CreateEntity();
            turboTrail.AddAbilityTrail(ability.ability.type);
            turboTrail.AddHandler(ability.handler.value);
            turboTrail.AddTimeRemaining(info.duration);
            // The trail follows the car's view transform, not the turbine emitter.
            turboTrail.AddParent(ability.handler.value.view.value.Transform, true);
            turboTrail.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.TurboSlamTrail]);
            // Both sounds are given the flame entity rather than the ability.
            soundService.PlaySoundAbility("turbo_slam_charge_activated", turboFlame);
			soundService.PlaySoundAbility("turbo_slam_acceleration", turboFlame);
		}
	}
}
