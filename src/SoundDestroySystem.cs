/*
 * Asks SoundService to destroy the view of each sound entity that has been marked Destroyed.
 */
using System.Collections.Generic;

using Entitas;

public class SoundDestroySystem : ReactiveSystem<SoundEntity>
{
    private readonly SoundService soundService;

    public SoundDestroySystem(Contexts contexts, Services services) : base(contexts.sound)
    {
        soundService = services.SoundService;
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context)
    {
        return context.CreateCollector(SoundMatcher.Destroyed);
    }

    protected override bool Filter(SoundEntity entity)
    {
        // This rechecks the flag, because it may have been cleared after the entity was collected.
        return entity.isDestroyed;
    }

    protected override void Execute(List<SoundEntity> entities)
    {
        foreach (var soundEntity in entities)
        {
            soundService.DestroySoundView(soundEntity);
        }
    }
}
