/*
 * Turns each ready shock ability that has a target into a bullet entity. The bullet carries the
 * level's shock info and a reference back to the casting ability. It starts at the caster's
 * position, aims at the same target car, and is parented to the game root. ShockBulletUpdateSystem
 * later flags the source ability as hit when the bullet arrives.
 */
using System.Collections.Generic;
using Entitas;

public sealed class CreateShockBulletSystem : ReactiveSystem<AbilityEntity>
{
    private readonly AbilityContext abilityContext;
    private readonly SoundService soundService;

    public CreateShockBulletSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        abilityContext = contexts.ability;
        soundService = services.SoundService;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Ability.NoneOf(AbilityMatcher.AbilityPreparation));
    }

    protected override bool Filter(AbilityEntity entity)
    {
        // Abilities with no target are skipped and stay untouched.
        return entity.hasAbility && !entity.hasAbilityPreparation
            && entity.ability.type.Equals(CardType.Shock) && entity.hasTarget;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach(var entity in entities)
        {
            var info = ((ShockAbilityData)Data.Cards.GetCardAbilityData(entity.ability.type)).GetInfo(entity.level.value);
            AbilityEntity shockAbility = abilityContext.CreateEntity();
            // Keeping the source ability here lets ShockBulletUpdateSystem set isShockHit on it,
            // which is the trigger for CreateShockSystem.
            shockAbility.AddShockShot(info, entity);
            shockAbility.AddAsset(Data.Assets.abilityElements[AbilityElementType.ShockBullet]);
            shockAbility.AddTarget(entity.target.value);
            shockAbility.AddParent(GameController.Instance.Game, false);
            shockAbility.AddHandler(entity.handler.value);
            // The bullet starts from the caster's current position; from here only
            // ShockBulletUpdateSystem is shown checking it against the target's position.
            shockAbility.AddPosition(entity.handler.value.position.value);
            soundService.PlaySoundAbility("shock_shoot", entity);
        }
    }
}
