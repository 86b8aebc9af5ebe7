/*
 * Spreads a mute change from one sound entity to the sounds it covers. Adding or removing
 * SoundMuted on an entity triggers the system. Each affected entity then gets a Mute group update.
 * A Music category reaches every music entity. The Sound category reaches every ordinary sound.
 * Any other category reaches only sounds of that same category.
 */
using System.Collections.Generic;

using Entitas;

public class GroupMuteChangeSystem : ReactiveSystem<SoundEntity>
{
    private readonly IGroup<SoundEntity> music, sounds;
    public GroupMuteChangeSystem(Contexts contexts, Services services) : base(contexts.sound)
    {
        music = contexts.sound.GetGroup(SoundMatcher.SoundMusic);
        sounds = contexts.sound.GetGroup(SoundMatcher.Sound);
    }

    protected override ICollector<SoundEntity> GetTrigger(IContext<SoundEntity> context)
    {
        return context.CreateCollector(SoundMatcher.SoundMuted.AddedOrRemoved());
    }

    protected override bool Filter(SoundEntity entity)
    {
        return true;
    }

    protected override void Execute(List<SoundEntity> entities)
    {
        foreach (var soundEntity in entities)
        {
            if (soundEntity.soundCategory.value == SoundCategoryType.Music)
            {
                foreach (var soundEntity1 in music)
                {
                    soundEntity1.ReplaceGroupSoundUpdate(GroupSoundUpdateComponent.Type.Mute);
                }
            }
            else
            {
                foreach (var soundEntity1 in sounds)
                {
                    // Example: a trigger in the Sound category updates every entry in the sounds
                    // group. A trigger in some other category skips sounds whose category differs.
                    // Because of short-circuiting, member categories are only read when the
                    // trigger category is not Sound.
                    if (soundEntity.soundCategory.value != SoundCategoryType.Sound &&
                        soundEntity.soundCategory.value != soundEntity1.soundCategory.value)
                        continue;
                    soundEntity1.ReplaceGroupSoundUpdate(GroupSoundUpdateComponent.Type.Mute);
                }
            }
        }
    }
}
