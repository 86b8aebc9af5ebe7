/*
 * When an ability entity is marked Destroyed, every sound whose AbilityHandler points at that
 * entity is flagged SoundStop. Sounds tied to a removed ability therefore stop with it.
 */
using System.Collections.Generic;

using Entitas;

public class CheckDestroyAbilityHandlerSoundsSystem : ReactiveSystem<AbilityEntity>
{
    private readonly IGroup<SoundEntity> carSounds;
    readonly SoundService soundService;

    public CheckDestroyAbilityHandlerSoundsSystem(Contexts contexts, Services services) : base(contexts.ability)
    {
        carSounds = contexts.sound.GetGroup(SoundMatcher.AllOf(SoundMatcher.Sound, SoundMatcher.AbilityHandler));
        soundService = services.SoundService;
    }

    protected override ICollector<AbilityEntity> GetTrigger(IContext<AbilityEntity> context)
    {
        return context.CreateCollector( AbilityMatcher.Destroyed.Added());
    }

    protected override bool Filter(AbilityEntity entity)
    {
        return true;
    }

    protected override void Execute(List<AbilityEntity> entities)
    {
        foreach (var entity in entities)
        {
            foreach (var carSound in carSounds)
            {
                // This is a reference comparison against the destroyed entity. Sounds handled by
                // other abilities keep playing.
                if (carSound.abilityHandler.value == entity)
                    carSound.isSoundStop = true;
            }
        }
    }
}
