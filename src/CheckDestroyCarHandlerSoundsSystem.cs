/*
 * When a car entity is marked Destroyed, every sound whose Handler refers to that car gets the
 * SoundStop flag. Sounds owned by other cars are left untouched.
 */
using System.Collections.Generic;

using Entitas;

public sealed class CheckDestroyCarHandlerSoundsSystem : ReactiveSystem<CarEntity>
{
    private readonly IGroup<SoundEntity> carSounds;
    readonly SoundService soundService;

    public CheckDestroyCarHandlerSoundsSystem(Contexts contexts, Services services) : base(contexts.car)
    {
        carSounds = contexts.sound.GetGroup(SoundMatcher.AllOf(SoundMatcher.Sound, SoundMatcher.Handler));
        soundService = services.SoundService;
    }

    protected override ICollector<CarEntity> GetTrigger(IContext<CarEntity> context)
    {
        return context.CreateCollector( CarMatcher.Destroyed.Added());
    }

    protected override bool Filter(CarEntity entity)
    {
        return true;
    }

    protected override void Execute(List<CarEntity> entities)
    {
        foreach (var entity in entities)
        {
            foreach (var carSound in carSounds)
            {
                // The handler must be the same car entity object for the stop flag to be set.
                if (carSound.handler.value == entity)
                    carSound.isSoundStop = true;
            }
        }
    }
}
