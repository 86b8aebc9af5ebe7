/*
 * Passes a group's stop request to its member sounds. It reacts to SoundStop being added to a
 * group entity. It copies the group's flag to every music entity, to every sound, or only to
 * sounds of the same category, following the same rule as mute and pause. It then clears the
 * group's own flag.
 */
using System.Collections.Generic;

using Entitas;

public class GroupStopChangeSystem : ReactiveSystem<SoundEntity>
{
    private readonly IGroup<SoundEntity> music, sounds;
    public GroupStopChangeSystem(Contexts contexts, Services services) : base(contexts.sound)
    {
        music = contexts.sound.GetGroup(SoundMatcher.SoundMusic);
        sounds = contexts.sound.GetGroup(SoundMatcher.Sound);
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context)
    {
        return context.CreateCollector(SoundMatcher.SoundStop.Added());
    }

    protected override bool Filter(SoundEntity entity)
    {
        return entity.isSoundGroup;
    }

    protected override void Execute(List<SoundEntity> entities)
    {
        // Every collected group is handled each frame.
        foreach (var soundEntity in entities)
        {
            if (soundEntity.soundCategory.value == SoundCategoryType.Music)
            {
                foreach (var soundEntity1 in music)
                {
                    // Members take the group's current flag value rather than a constant.
                    soundEntity1.isSoundStop = soundEntity.isSoundStop;
                }
            }
            else
            {
                foreach (var soundEntity1 in sounds)
                {
                    if (soundEntity.soundCategory.value != SoundCategoryType.Sound &&
                        soundEntity.soundCategory.value != soundEntity1.soundCategory.value)
                        continue;
                    soundEntity1.isSoundStop = soundEntity.isSoundStop;
                }
            }

            // Clearing the flag means the next time the group is stopped counts as a new Added
            // event and triggers this system again. Otherwise, setting an already-true flag would
            // change nothing.
            soundEntity.isSoundStop = false;
        }
    }
}
