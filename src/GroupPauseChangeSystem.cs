/*
 * Spreads a pause change from one sound entity to the sounds it covers. The change arrives as
 * SoundPause being added or removed. Music-category triggers update every music entity.
 * Sound-category triggers update every ordinary sound. Other categories update only the sounds
 * with a matching SoundCategory. The update written is Pause.
 */
using System.Collections.Generic;

using Entitas;

public class GroupPauseChangeSystem : ReactiveSystem<SoundEntity>
{
    private readonly IGroup<SoundEntity> music, sounds;
    public GroupPauseChangeSystem(Contexts contexts, Services services) : base(contexts.sound)
    {
        music = contexts.sound.GetGroup(SoundMatcher.SoundMusic);
        sounds = contexts.sound.GetGroup(SoundMatcher.Sound);
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context)
    {
        return context.CreateCollector(SoundMatcher.SoundPause.AddedOrRemoved());
    }

    protected override bool Filter(SoundEntity entity)
    {
        return true;
    }

    protected override void Execute(List<SoundEntity> entities)
    {
        // Every collected entity is handled, so several pause changes in the same frame
        // all reach their sounds.
        foreach (var soundEntity in entities)
        {
            if (soundEntity.soundCategory.value == SoundCategoryType.Music)
            {
                foreach (var soundEntity1 in music)
                {
                    soundEntity1.ReplaceGroupSoundUpdate(GroupSoundUpdateComponent.Type.Pause);
                }
            }
            else
            {
                foreach (var soundEntity1 in sounds)
                {
                    // This works the same way as the mute rule. A non-Sound, non-Music trigger
                    // category limits the update to sounds whose category equals it.
                    if (soundEntity.soundCategory.value != SoundCategoryType.Sound &&
                        soundEntity.soundCategory.value != soundEntity1.soundCategory.value)
                        continue;
                    soundEntity1.ReplaceGroupSoundUpdate(GroupSoundUpdateComponent.Type.Pause);
                }
            }
        }
    }
}
