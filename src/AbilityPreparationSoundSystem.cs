/*
 * Plays a charge sound when an ability entity that is already being prepared gets its Ability
 * component. The sound depends on the ability's card type, and only the two charge types have one.
 * The sound service receives the ability entity along with the sound key.
 */
using System.Collections.Generic;

using Entitas;

public sealed class AbilityPreparationSoundSystem : ReactiveSystem<AbilityEntity>
{
    readonly SoundService soundService;

    public AbilityPreparationSoundSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        soundService = services.SoundService;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector(AbilityMatcher.Ability.Added());
    }

    protected override bool Filter(AbilityEntity entity)
    {
        // Only entities that also carry AbilityPreparation are handled. An Ability added without
        // it plays nothing.
        return entity.hasAbilityPreparation;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var abilityEntity in entities)
        {
            // SelfDestruction and Emp have a charge sound. Every other card type falls through the
            // switch silently.
            switch (abilityEntity.ability.type)
            {
                case CardType.SelfDestruction:
                    soundService.PlaySoundAbility("self_destruction_charge_activated", abilityEntity);
                    break;
                case CardType.Emp:
                    soundService.PlaySoundAbility("emp_charge_activated", abilityEntity);
                    break;
            }
        }
    }
}
