/*
 * When the meta Sounds or Music setting flag is added or removed, every music entity and every
 * ordinary sound entity gets a Mute group update. That update raises its self event so listeners
 * can re-read the setting.
 */
using System.Collections.Generic;

using Entitas;

public class CheckChangeAudioSettingsSystem : ReactiveSystem<MetaEntity>
{
    private readonly IGroup<SoundEntity> music, sounds;
    public CheckChangeAudioSettingsSystem(Contexts contexts, Services services) : base(contexts.meta)
    {
        music = contexts.sound.GetGroup(SoundMatcher.SoundMusic);
        sounds = contexts.sound.GetGroup(SoundMatcher.Sound);
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
    {
        return context.CreateCollector(
            MetaMatcher.Sounds.AddedOrRemoved(),
            MetaMatcher.Music.AddedOrRemoved()
        );
    }

    protected override bool Filter(MetaEntity entity)
    {
        return true;
    }

    protected override void Execute(List<MetaEntity> entities)
    {
        // The collected meta entities are never read. Any number of setting changes in one frame
        // gives one pass over both groups.
        foreach (var soundEntity in music)
        {
            soundEntity.ReplaceGroupSoundUpdate(GroupSoundUpdateComponent.Type.Mute);
        }

        foreach (var soundEntity in sounds)
        {
            soundEntity.ReplaceGroupSoundUpdate(GroupSoundUpdateComponent.Type.Mute);
        }
    }
}
