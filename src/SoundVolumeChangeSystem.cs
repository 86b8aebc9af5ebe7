/*
 * Fades a target sound's volume toward the volume stored on each changer entity. Every frame it
 * reduces the remaining time and moves the target part of the way there. The changer is destroyed
 * once the time runs out, and at teardown every unfinished changer is destroyed.
 */
using Entitas;

using UnityEngine;

public sealed class SoundVolumeChangeSystem : IExecuteSystem, ITearDownSystem
{
    private readonly ITimeService timeService;
    private readonly IGroup<SoundEntity> soundVolumeChangers;

    public SoundVolumeChangeSystem(Contexts contexts, Services services)
    {
        timeService = services.TimeService;
        soundVolumeChangers = contexts.sound.GetGroup(SoundMatcher.AllOf(SoundMatcher.SoundVolumeChanger,
            SoundMatcher.TimeRemaining, SoundMatcher.SoundTarget, SoundMatcher.SoundChangeVolumeDuration,
            SoundMatcher.SoundVolume));
    }

    public void Execute()
    {
        var deltaTime = timeService.DeltaTime();
        foreach (var soundEntity in soundVolumeChangers.GetEntities())
        {
            soundEntity.timeRemaining.value -= deltaTime;
            var soundVolume = soundEntity.soundTarget.value.soundVolume.value;
            // The lerp starts from the target's current volume, so the fade is not linear.
            // Example: with a duration of 2 and 1.5 remaining, t is 0.25, so the volume goes from
            // 0 to 0.25. At 1.0 remaining, t is 0.5, so it goes from 0.25 to 0.625. Mathf.Lerp
            // clamps t, so the last frame lands exactly on the target volume.
            soundEntity.soundTarget.value.ReplaceSoundVolume(Mathf.Lerp(soundVolume, soundEntity.soundVolume.value,
                1 - soundEntity.timeRemaining.value / soundEntity.soundChangeVolumeDuration.value));
            if (soundEntity.timeRemaining.value <= 0f)
            {
                soundEntity.isDestroyed = true;
            }
        }
    }

    public void TearDown()
    {
        foreach (var soundEntity in soundVolumeChangers.GetEntities())
        {
            soundEntity.isDestroyed = true;
        }
    }
}
