/*
 * Handles shield abilities once they are ready, meaning no AbilityPreparation remains. It gives
 * the casting car a Shield component for the duration set by the ability's level. It also spawns a
 * shield VFX entity with the same time remaining, parented to the car's generator emitter, and
 * plays an activation sound for each ability.
 */
using System.Collections.Generic;
using Entitas;

public class CreateShieldSystem : ReactiveSystem<AbilityEntity>
{
    private readonly AbilityContext abilityContext;
    private readonly CarsAbilityService carsAbilityService;
    private readonly SoundService soundService;

    public CreateShieldSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        abilityContext = contexts.ability;
        carsAbilityService = services.CarsAbilityService;
        soundService = services.SoundService;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
		// The collector fires when an ability starts to match, including when its preparation
		// component is removed later; Filter then narrows the entities to shields.
		return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity) {
		return entity.hasAbility && !entity.hasAbilityPreparation
		    && entity.ability.type.Equals(CardType.Shield);
	}

    protected override void Execute(List<AbilityEntity> entities) {
		foreach (var ability in entities) {
		    // The cast only succeeds because Filter let through nothing but the Shield card type.
		    var info = ((ShieldAbilityData)Data.Cards.GetCardAbilityData(ability.ability.type)).GetInfo(ability.level.value);
		    // The value passed becomes ShieldComponent.time, which ReduceShieldTimeSystem counts
		    // down until the shield is removed.
		    ability.handler.value.AddShield(info.duration);
		    AbilityEntity shieldAbility = abilityContext.CreateEntity();
		    shieldAbility.isShieldElement = true;
		    shieldAbility.AddHandler(ability.handler.value);
		    shieldAbility.AddTimeRemaining(info.duration);
		    shieldAbility.AddAsset(Data.Assets.abilityVFX[AbilityVFXType.Shield]);
		    // The emitter's view must already exist, because its Transform is read directly.
		    EmitterEntity emitterTarget = carsAbilityService.GetEmitterForAbilityWithType(ability, EmitterType.Generator);
		    shieldAbility.AddParent(emitterTarget.view.value.Transform, false);
		    soundService.PlaySoundAbility("shield_activated", ability);
		}
	}
}
