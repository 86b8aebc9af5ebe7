/*
 * Keeps a Unity AudioSource in step with a sound entity and with the group sound entity it may
 * point to. CreateListeners registers for the entity's own changes and for group updates, then
 * applies mute, pause and volume once. Mute, pause and volume always go through
 * OnGroupSoundUpdate, which folds in service and group state, while pitch, loop, play and stop set
 * the source directly. Update copies the playing state back to the entity.
 */
using UnityEngine;

public class SoundBehaviour : MonoBehaviour, IEventListener, IGroupSoundUpdateListener, ISoundVolumeListener, ISoundMutedListener, ISoundMutedRemovedListener,
    ISoundPitchListener, ISoundLoopingListener, ISoundLoopingRemovedListener, ISoundPauseListener, ISoundPauseRemovedListener, ISoundPlayListener, ISoundStopListener,
    ISoundDelayRemovedListener
{
    AudioSource audioSource;
    SoundEntity soundEntity;

    public void CreateListeners(Entitas.IEntity entity)
    {
        soundEntity = (SoundEntity)entity;

        //Parent listeners
        soundEntity.AddGroupSoundUpdateListener(this);

        //Self listeners
        soundEntity.AddSoundVolumeListener(this);
        soundEntity.AddSoundMutedListener(this);
        soundEntity.AddSoundMutedRemovedListener(this);
        soundEntity.AddSoundPitchListener(this);
        soundEntity.AddSoundLoopingListener(this);
        soundEntity.AddSoundLoopingRemovedListener(this);
        soundEntity.AddSoundPauseListener(this);
        soundEntity.AddSoundPauseRemovedListener(this);
        soundEntity.AddSoundPlayListener(this);
        soundEntity.AddSoundStopListener(this);
        soundEntity.AddSoundDelayRemovedListener(this);

        // Initial sync, because the listeners fire only on later changes and the source would
        // otherwise keep its existing settings.
        OnGroupSoundUpdate(soundEntity, GroupSoundUpdateComponent.Type.Mute);
        OnGroupSoundUpdate(soundEntity, GroupSoundUpdateComponent.Type.Pause);
        OnGroupSoundUpdate(soundEntity, GroupSoundUpdateComponent.Type.Volume);

        // The loop flag is copied once here for the same reason; later changes arrive through the
        // looping listeners.
        audioSource.loop = soundEntity.isSoundLooping;
    }

    public void DestroyListeners()
    {
        soundEntity.RemoveGroupSoundUpdateListener(this);
        soundEntity.RemoveSoundVolumeListener(this);
        soundEntity.RemoveSoundMutedListener(this);
        soundEntity.RemoveSoundMutedRemovedListener(this);
        soundEntity.RemoveSoundPitchListener(this);
        soundEntity.RemoveSoundLoopingListener(this);
        soundEntity.RemoveSoundLoopingRemovedListener(this);
        soundEntity.RemoveSoundPauseListener(this);
        soundEntity.RemoveSoundPauseRemovedListener(this);
        soundEntity.RemoveSoundPlayListener(this);
        soundEntity.RemoveSoundStopListener(this);
        soundEntity.RemoveSoundDelayRemovedListener(this);
    }

    public void OnGroupSoundUpdate(SoundEntity entity, GroupSoundUpdateComponent.Type type)
    {
        // Can be null. Every case checks for null before reading from the group.
        var parentEntity = entity.soundTargetGroup.group;

        switch (type)
        {
            case GroupSoundUpdateComponent.Type.Mute:
                // Any one of three sources mutes: the service setting for this category (music or
                // sounds), a muted group, or the sound's own flag. For example, service unmuted
                // and group muted gives a muted source.
                audioSource.mute = (entity.isSoundMusic ? Services.sharedInstance.SoundService.IsMuteMusic : Services.sharedInstance.SoundService.IsMuteSounds) || 
                    (parentEntity != null && parentEntity.isSoundMuted) || 
                    entity.isSoundMuted;
                break;
            case GroupSoundUpdateComponent.Type.Pause:
                // A paused group wins over the sound's own flag, and UnPause is reached only when
                // neither the group nor the sound is paused.
                if (parentEntity != null && parentEntity.isSoundPause)
                {
                    audioSource.Pause();
                    return;
                }

                if (entity.isSoundPause)
                {
                    audioSource.Pause();
                    return;
                }

                audioSource.UnPause();
                break;
            case GroupSoundUpdateComponent.Type.Volume:
                // The group volume scales the sound's own volume, so 0.5 in a group at 0.8 gives
                // 0.4. Without a group component or group entity, the own volume is used alone.
                audioSource.volume = !entity.hasSoundTargetGroup || parentEntity == null
                    ? entity.soundVolume.value 
                    : entity.soundVolume.value * parentEntity.soundVolume.value;
                break;
        }
    }

    public void OnSoundVolume(SoundEntity entity, float value) => OnGroupSoundUpdate(entity, GroupSoundUpdateComponent.Type.Volume);

    public void OnSoundMuted(SoundEntity entity) => OnGroupSoundUpdate(entity, GroupSoundUpdateComponent.Type.Mute);
    public void OnSoundMutedRemoved(SoundEntity entity) => OnGroupSoundUpdate(entity, GroupSoundUpdateComponent.Type.Mute);

    public void OnSoundPitch(SoundEntity entity, float value) => audioSource.pitch = value;

    public void OnSoundLooping(SoundEntity entity) => audioSource.loop = true;
    public void OnSoundLoopingRemoved(SoundEntity entity) => audioSource.loop = false;

    public void OnSoundPause(SoundEntity entity) => OnGroupSoundUpdate(entity, GroupSoundUpdateComponent.Type.Pause);
    public void OnSoundPauseRemoved(SoundEntity entity) => OnGroupSoundUpdate(entity, GroupSoundUpdateComponent.Type.Pause);

    public void OnSoundPlay(SoundEntity entity) => audioSource.Play();
    public void OnSoundStop(SoundEntity entity) => audioSource.Stop();

    void Awake()
    {
        // Every handler uses this reference, so the AudioSource must sit on the same GameObject.
        audioSource = GetComponent<AudioSource>(); 
    }

    void Update()
    {
        // Nothing to mirror before binding or while a delay is pending, since OnSoundDelayRemoved
        // is what starts delayed playback.
        if(soundEntity == null || soundEntity.hasSoundDelay)
            return;
        
        // Skipped while the sound or its group is paused, because a paused AudioSource reports
        // isPlaying false and would clear the entity's playing flag. A null group counts as not
        // paused, since null != true holds.
        if (soundEntity.isSoundPlaying != audioSource.isPlaying && 
            !soundEntity.isSoundPause && 
            soundEntity.soundTargetGroup.group?.isSoundPause != true)
        {
            soundEntity.isSoundPlaying = audioSource.isPlaying;
        }
    }

    public void OnSoundDelayRemoved(SoundEntity entity)
    {
        // Delayed sounds start here, once their delay component is removed.
        audioSource.Play();
    }
}
