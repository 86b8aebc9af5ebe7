/*
 * Resolves a shock once its ability entity is flagged as hit. The target car gets the level's
 * speed curve and a Success result, unless it has a shield or flash immortality, in which case a
 * Blocked result is recorded instead. In both cases a hit effect entity with the level's duration
 * is attached to the target, and a charge sound plays for the caster. Processed ability entities
 * are collected and only marked destroyed in Cleanup.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CreateShockSystem : ReactiveSystem<AbilityEntity>, ICleanupSystem
{
    private readonly AbilityContext abilityContext;
    private readonly CarsMotionService carsMotionService;
    private readonly AbilityResultService abilityResultService;
    private readonly SoundService soundService;

    private readonly List<AbilityEntity> abilitiesToDestroy;

    public CreateShockSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        this.abilityContext = contexts.ability;
        carsMotionService = services.CarsMotionService;
        abilityResultService = services.AbilityResultService;
        soundService = services.SoundService;

        abilitiesToDestroy = new List<AbilityEntity>();
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.AllOf(AbilityMatcher.Ability, AbilityMatcher.ShockHit, AbilityMatcher.Target));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        // The shock type is checked again because the trigger matches any ability that has
        // ShockHit and a target.
        return entity.hasAbility && entity.isShockHit && entity.ability.type == CardType.Shock && entity.hasTarget;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach(var entity in entities)
        {
            var info = ((ShockAbilityData)Data.Cards.GetCardAbilityData(entity.ability.type)).GetInfo(entity.level.value);
            CarEntity target = entity.target.value;
            // Shield or flash immortality block only the speed curve; the hit effect and sound
            // below still happen.
            if (!target.hasShield && !target.hasFlashImmortality)
            {
                carsMotionService.ApplySpeedCurve(target, info.speedCurve);
                abilityResultService.CreateAbilityResult(AbilityResultComponent.Type.Success, entity.handler.value, target, entity.ability.type);
            }
            else
            {
                abilityResultService.CreateAbilityResult(AbilityResultComponent.Type.Blocked, entity.handler.value, target, entity.ability.type);
            }

            AbilityEntity shockAbility = abilityContext.CreateEntity();
            shockAbility.AddShockHitElement(entity.handler.value, target);
            shockAbility.AddTimeRemaining(info.duration);
            // Which effect asset is used comes from the level info, not from a fixed VFX type.
            shockAbility.AddAsset(Data.Assets.abilityVFX[info.hitEffect]);
            shockAbility.AddParent(target.view.value.Transform, true);
            shockAbility.AddPosition(target.position.value);
            soundService.PlaySoundCar("shock_charge_activated", entity.handler.value);
        }
        // Destruction is deferred to Cleanup, so these entities stay alive through the rest of the
        // frame's systems.
        abilitiesToDestroy.AddRange(entities);
    }
    public void Cleanup()
    {
        foreach(var entity in abilitiesToDestroy)
        {
            entity.isDestroyed = true;
        }
        // The list is cleared so each entity is marked only once.
        abilitiesToDestroy.Clear();
    }
}
