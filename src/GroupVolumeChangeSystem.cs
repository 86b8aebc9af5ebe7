/*
 * Passes a group volume change to the sounds it covers. The collector fires when SoundVolume is
 * added to or replaced on an entity, and the filter keeps only group entities. Each covered sound
 * then gets a Volume group update. A Music group covers all music entities. The Sound group covers
 * all ordinary sounds. Any other category covers only sounds with that category.
 */
using System.Collections.Generic;

using DG.Tweening;

using Entitas;

using UnityEngine;

public class GroupVolumeChangeSystem : ReactiveSystem<SoundEntity>
{
    private readonly IGroup<SoundEntity> music, sounds;
    public GroupVolumeChangeSystem(Contexts contexts, Services services) : base(contexts.sound)
    {
        music = contexts.sound.GetGroup(SoundMatcher.SoundMusic);
        sounds = contexts.sound.GetGroup(SoundMatcher.Sound);
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context)
    {
        return context.CreateCollector(SoundMatcher.SoundVolume);
    }

    protected override bool Filter(SoundEntity entity)
    {
        return entity.isSoundGroup;
    }

    protected override void Execute(List<SoundEntity> entities)
    {
        // Every collected group is handled, so groups changed in the same frame all reach their
        // sounds.
        foreach (var soundEntity in entities)
        {
            if (soundEntity.soundCategory.value == SoundCategoryType.Music)
            {
                foreach (var soundEntity1 in music)
                {
                    soundEntity1.ReplaceGroupSoundUpdate(GroupSoundUpdateComponent.Type.Volume);
                }
            }
            else
            {
                foreach (var soundEntity1 in sounds)
                {
                    // Example: a group in the Sound category updates every entry in the sounds
                    // group. A group in another category leaves sounds of other categories
                    // unchanged.
                    if (soundEntity.soundCategory.value != SoundCategoryType.Sound &&
                        soundEntity.soundCategory.value != soundEntity1.soundCategory.value)
                        continue;
                    soundEntity1.ReplaceGroupSoundUpdate(GroupSoundUpdateComponent.Type.Volume);
                }
            }
        }
    }
}
