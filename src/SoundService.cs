using System.IO;
using Entitas;
using UnityEngine;

/// <summary>
/// Creates the sound entities that SoundSystems plays, and builds and removes their views. A key
/// names its clip through Data.SoundsData; each sound belongs to the group entity of its category.
/// </summary>
public sealed class SoundService : Service
{
    private static readonly string[] copManVoices =
    {
        AudioKeys.Character.CHARACTER_POLICE_RADIO_MAN_1,
        AudioKeys.Character.CHARACTER_POLICE_RADIO_MAN_2,
        AudioKeys.Character.CHARACTER_POLICE_RADIO_MAN_3
    };

    private static readonly string[] copWomanVoices =
    {
        AudioKeys.Character.CHARACTER_POLICE_RADIO_WOMAN_1,
        AudioKeys.Character.CHARACTER_POLICE_RADIO_WOMAN_2,
        AudioKeys.Character.CHARACTER_POLICE_RADIO_WOMAN_3
    };

    private readonly SoundContext soundContext;
    private readonly MetaContext metaContext;
    private readonly IGroup<SoundEntity> soundGroups;
    private readonly IGroup<SoundEntity> carSounds;
    private readonly IGroup<SoundEntity> volumeChangers;

    public SoundService(Contexts contexts) : base(contexts)
    {
        soundContext = contexts.sound;
        metaContext = contexts.meta;
        soundGroups = contexts.sound.GetGroup(SoundMatcher.SoundGroup);
        carSounds = contexts.sound.GetGroup(SoundMatcher.AllOf(SoundMatcher.Sound, SoundMatcher.Handler));
        volumeChangers = contexts.sound.GetGroup(SoundMatcher.AllOf(SoundMatcher.SoundVolumeChanger, SoundMatcher.SoundTarget));
    }

    /// <summary>
    /// The current music; null while none plays.
    /// </summary>
    public SoundEntity MusicEntity => soundContext.soundMusicEntity;

    /// <summary>
    /// The sounds setting in meta; without one, sounds are on.
    /// </summary>
    public bool IsMuteSounds => metaContext.hasSounds && !metaContext.sounds.isSelected;

    /// <summary>
    /// The music setting in meta; without one, music is on.
    /// </summary>
    public bool IsMuteMusic => metaContext.hasMusic && !metaContext.music.isSelected;

    public void PlaySound(string key)
    {
        CreateSound(key);
    }

    /// <summary>
    /// The sound waits for the delay to run out (SoundDelaySystem) before it starts.
    /// </summary>
    public void PlaySoundWithDelay(string key, float delay)
    {
        CreateSound(key).AddSoundDelay(delay);
    }

    /// <summary>
    /// The sound stops when the ability is destroyed (CheckDestroyAbilityHandlerSoundsSystem).
    /// </summary>
    public void PlaySoundAbility(string key, AbilityEntity ability)
    {
        CreateSound(key).AddAbilityHandler(ability);
    }

    /// <summary>
    /// The sound stops when the car is destroyed (CheckDestroyCarHandlerSoundsSystem) or
    /// StopSoundsCar is called for it.
    /// </summary>
    public void PlaySoundCar(string key, CarEntity car, bool loop = false)
    {
        var sound = CreateSound(key);
        sound.AddHandler(car);
        sound.isSoundLooping = loop;
    }

    /// <summary>
    /// Plays one of the three police radio lines, of the man's or the woman's voice.
    /// </summary>
    public void PlayVoiceCops(bool isWoman)
    {
        var voices = isWoman ? copWomanVoices : copManVoices;
        PlaySound(voices[Random.Range(0, voices.Length)]);
    }

    /// <summary>
    /// Replaces the current music with the looping track of the key.
    /// </summary>
    public void PlayMusic(string key)
    {
        // Music is unique in the sound context, so the old track gives up the flag before it goes.
        var oldMusic = soundContext.soundMusicEntity;
        if (oldMusic != null)
        {
            // A fade still running on the old track goes with it.
            foreach (var volumeChanger in volumeChangers.GetEntities())
            {
                if (volumeChanger.soundTarget.value == oldMusic)
                    volumeChanger.isDestroyed = true;
            }

            // A playing track is stopped and then goes as every stopped sound does
            // (DestroyStoppedSoundsSystem); one without a view yet has never played and goes at once.
            oldMusic.isSoundMusic = false;
            if (oldMusic.hasView)
                oldMusic.isSoundStop = true;
            else
                oldMusic.isDestroyed = true;
        }

        var music = soundContext.CreateEntity();
        music.isSoundMusic = true;
        music.isSoundLooping = true;
        music.AddSoundCategory(SoundCategoryType.Music);
        music.AddSoundTargetGroup(GetGroup(SoundCategoryType.Music));
        music.AddSoundVolume(1f);
        music.AddAsset(Data.SoundsData.GetSoundPathByKey(key).path);
    }

    /// <summary>
    /// Stops every sound but the music, through the stop of the general Sound group
    /// (GroupStopChangeSystem).
    /// </summary>
    public void StopSounds()
    {
        GetGroup(SoundCategoryType.Sound).isSoundStop = true;
    }

    public void StopSoundsCar(CarEntity car)
    {
        foreach (var sound in carSounds)
        {
            if (sound.handler.value == car)
                sound.isSoundStop = true;
        }
    }

    /// <summary>
    /// Fades the sound's volume to volume over duration seconds (SoundVolumeChangeSystem).
    /// </summary>
    public void ChangeSoundVolume(SoundEntity sound, float volume, float duration)
    {
        var volumeChanger = soundContext.CreateEntity();
        volumeChanger.isSoundVolumeChanger = true;
        volumeChanger.AddSoundTarget(sound);
        volumeChanger.AddSoundVolume(volume);
        volumeChanger.AddSoundChangeVolumeDuration(duration);
        volumeChanger.AddTimeRemaining(duration);
    }

    /// <summary>
    /// Builds the sound's view from the sound prefab with the entity's clip, and starts it unless it
    /// waits for a delay; a delayed sound starts when its delay is removed (SoundBehaviour).
    /// </summary>
    public void CreateSoundView(IContext context, SoundEntity sound)
    {
        // A sound stopped before its view was built never plays.
        if (sound.isSoundStop)
        {
            sound.isDestroyed = true;
            return;
        }

        var prefab = Resources.Load<GameObject>(Path.ChangeExtension(Data.Assets.soundPrefabPath, null));
        var gameObject = Object.Instantiate(prefab);

        // A prefab without the sound parts (such as a blank placeholder) gets them here; the
        // AudioSource comes first, because SoundBehaviour takes it in Awake.
        var audioSource = gameObject.GetComponent<AudioSource>();
        if (audioSource == null)
            audioSource = gameObject.AddComponent<AudioSource>();

        if (gameObject.GetComponent<SoundBehaviour>() == null)
            gameObject.AddComponent<SoundBehaviour>();

        var view = gameObject.GetComponent<IView>();
        if (view == null)
            view = gameObject.AddComponent<UnityView>();

        // The entity's asset is the clip's path under the sounds folder of Resources.
        audioSource.clip = Resources.Load<AudioClip>(AssetPaths.RESOURCES_SOUNDS_PATH + Path.ChangeExtension(sound.asset.name, null));

        view.InitializeView(context, sound);
        sound.isAssetLoaded = true;

        if (!sound.hasSoundDelay)
            sound.isSoundPlay = true;
    }

    /// <summary>
    /// Removes the view, if any, and the destroyed sound entity itself.
    /// </summary>
    public void DestroySoundView(SoundEntity sound)
    {
        if (sound.hasView)
        {
            sound.view.value.DestroyView();
            sound.RemoveView();
        }

        sound.Destroy();
    }

    private SoundEntity CreateSound(string key)
    {
        var sound = soundContext.CreateEntity();
        sound.isSound = true;
        sound.AddSoundCategory(SoundCategoryType.Sound);
        sound.AddSoundTargetGroup(GetGroup(SoundCategoryType.Sound));
        sound.AddSoundVolume(1f);
        sound.AddAsset(Data.SoundsData.GetSoundPathByKey(key).path);
        return sound;
    }

    /// <summary>
    /// The group entity of a category, made by InitializeGroupSoundsSystem.
    /// </summary>
    private SoundEntity GetGroup(SoundCategoryType category)
    {
        foreach (var group in soundGroups)
        {
            if (group.soundCategory.value == category)
                return group;
        }

        return null;
    }
}
