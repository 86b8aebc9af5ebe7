/// <summary>
/// Maps each Sound-context component to a fixed integer index and keeps two parallel arrays, names
/// and types, in that same index order. SoundContext hands TotalComponents and both arrays to its
/// base constructor, and SoundMatcher builds each matcher from one of these constants and attaches
/// componentNames. The three must stay aligned: constant value i, componentNames[i] and
/// componentTypes[i] all describe one component.
/// </summary>
public static class SoundComponentsLookup {

    /// <summary>
    /// Indices run densely from 0 to 44 with no gaps or repeats; each is a component slot on an
    /// entity, so changing one without changing both arrays breaks the mapping.
    /// </summary>
    public const int AbilityHandler = 0;
    public const int Asset = 1;
    public const int AssetLoaded = 2;
    public const int Destroyed = 3;
    public const int GroupSoundUpdate = 4;
    public const int GroupSoundUpdateListener = 5;
    public const int Handler = 6;
    public const int Parent = 7;
    public const int Position = 8;
    public const int SoundCategory = 9;
    public const int SoundChangeVolumeDuration = 10;
    public const int Sound = 11;
    public const int SoundDelay = 12;
    public const int SoundDelayRemovedListener = 13;
    public const int SoundDestroyedListener = 14;
    public const int SoundGroup = 15;
    public const int SoundLooping = 16;
    public const int SoundLoopingListener = 17;
    public const int SoundLoopingRemovedListener = 18;
    /// <summary>
    /// Index 19 backs the SoundMusic matcher that SoundContext uses to find its music entity;
    /// componentNames[19] and componentTypes[19] give its name and type.
    /// </summary>
    public const int SoundMusic = 19;
    public const int SoundMuted = 20;
    public const int SoundMutedListener = 21;
    public const int SoundMutedRemovedListener = 22;
    public const int SoundParentListener = 23;
    public const int SoundPause = 24;
    public const int SoundPauseListener = 25;
    public const int SoundPauseRemovedListener = 26;
    public const int SoundPitch = 27;
    public const int SoundPitchListener = 28;
    public const int SoundPlay = 29;
    public const int SoundPlaying = 30;
    public const int SoundPlayListener = 31;
    public const int SoundPositionListener = 32;
    public const int SoundStop = 33;
    public const int SoundStopListener = 34;
    public const int SoundTarget = 35;
    public const int SoundTargetGroup = 36;
    public const int SoundTimeRemainingListener = 37;
    public const int SoundTimeRemainingRemovedListener = 38;
    public const int SoundVolumeChanger = 39;
    public const int SoundVolume = 40;
    public const int SoundVolumeListener = 41;
    public const int TimeRemaining = 42;
    public const int View = 43;
    /// <summary>
    /// Highest index in use, 44, which is why TotalComponents below is 45.
    /// </summary>
    public const int VoiceCop = 44;

    /// <summary>
    /// Component count, one past the highest index; SoundContext passes it to the base Context,
    /// which sizes each entity's component slots by it, so every index above must be below 45.
    /// </summary>
    public const int TotalComponents = 45;

    /// <summary>
    /// Display names in index order, one per constant; a matcher with these attached prints "Asset"
    /// instead of 1, and the context's ContextInfo carries this same array.
    /// </summary>
    public static readonly string[] componentNames = {
        "AbilityHandler",
        "Asset",
        "AssetLoaded",
        "Destroyed",
        "GroupSoundUpdate",
        "GroupSoundUpdateListener",
        "Handler",
        "Parent",
        "Position",
        "SoundCategory",
        "SoundChangeVolumeDuration",
        "Sound",
        "SoundDelay",
        "SoundDelayRemovedListener",
        "SoundDestroyedListener",
        "SoundGroup",
        "SoundLooping",
        "SoundLoopingListener",
        "SoundLoopingRemovedListener",
        "SoundMusic",
        "SoundMuted",
        "SoundMutedListener",
        "SoundMutedRemovedListener",
        "SoundParentListener",
        "SoundPause",
        "SoundPauseListener",
        "SoundPauseRemovedListener",
        "SoundPitch",
        "SoundPitchListener",
        "SoundPlay",
        "SoundPlaying",
        "SoundPlayListener",
        "SoundPositionListener",
        "SoundStop",
        "SoundStopListener",
        "SoundTarget",
        "SoundTargetGroup",
        "SoundTimeRemainingListener",
        "SoundTimeRemainingRemovedListener",
        "SoundVolumeChanger",
        "SoundVolume",
        "SoundVolumeListener",
        "TimeRemaining",
        "View",
        "VoiceCop"
    };

    /// <summary>
    /// Types in the same index order, so componentTypes[11] is SoundComponent for Sound = 11;
    /// ContextInfo gets this beside the names, and a reorder not mirrored in names and constants
    /// mislabels components.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AbilityHandlerComponent),
        typeof(AssetComponent),
        typeof(AssetLoadedComponent),
        typeof(DestroyedComponent),
        typeof(GroupSoundUpdateComponent),
        typeof(GroupSoundUpdateListenerComponent),
        typeof(HandlerComponent),
        typeof(ParentComponent),
        typeof(PositionComponent),
        typeof(SoundCategoryComponent),
        typeof(SoundChangeVolumeDurationComponent),
        typeof(SoundComponent),
        typeof(SoundDelayComponent),
        typeof(SoundDelayRemovedListenerComponent),
        typeof(SoundDestroyedListenerComponent),
        typeof(SoundGroupComponent),
        typeof(SoundLoopingComponent),
        typeof(SoundLoopingListenerComponent),
        typeof(SoundLoopingRemovedListenerComponent),
        typeof(SoundMusicComponent),
        typeof(SoundMutedComponent),
        typeof(SoundMutedListenerComponent),
        typeof(SoundMutedRemovedListenerComponent),
        typeof(SoundParentListenerComponent),
        typeof(SoundPauseComponent),
        typeof(SoundPauseListenerComponent),
        typeof(SoundPauseRemovedListenerComponent),
        typeof(SoundPitchComponent),
        typeof(SoundPitchListenerComponent),
        typeof(SoundPlayComponent),
        typeof(SoundPlayingComponent),
        typeof(SoundPlayListenerComponent),
        typeof(SoundPositionListenerComponent),
        typeof(SoundStopComponent),
        typeof(SoundStopListenerComponent),
        typeof(SoundTargetComponent),
        typeof(SoundTargetGroupComponent),
        typeof(SoundTimeRemainingListenerComponent),
        typeof(SoundTimeRemainingRemovedListenerComponent),
        typeof(SoundVolumeChangerComponent),
        typeof(SoundVolumeComponent),
        typeof(SoundVolumeListenerComponent),
        typeof(TimeRemainingComponent),
        typeof(ViewComponent),
        typeof(VoiceCopComponent)
    };
}
