/*
 * A sound entity is marked Destroyed as soon as its SoundPlaying flag is removed.
 * SoundDestroySystem then tears down its view.
 */
using System.Collections.Generic;

using Entitas;

public class DestroyStoppedSoundsSystem : ReactiveSystem<SoundEntity>
{
    public DestroyStoppedSoundsSystem(Contexts contexts, Services services) : base(contexts.sound)
    {
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context)
    {
        return context.CreateCollector(SoundMatcher.SoundPlaying.Removed());
    }

    protected override bool Filter(SoundEntity entity)
    {
        // If SoundPlaying was set again before this system ran, the entity is skipped and
        // survives.
        return !entity.isSoundPlaying;
    }

    protected override void Execute(List<SoundEntity> entities)
    {
        foreach (var soundEntity in entities)
        {
            soundEntity.isDestroyed = true;
        }
    }
}
