/// <summary>
/// Runs the sound systems in the order they are added. Groups are created first. Delay countdown
/// and the spreading of group changes come before stopped sounds are destroyed, sound views are
/// created and destroyed, and settings, music, cop voices and volume fades are handled.
/// </summary>
public sealed class SoundSystems : Feature
{
    public SoundSystems(Contexts contexts, Services services)
    {
        Add(new InitializeGroupSoundsSystem(contexts, services));
        Add(new SoundDelaySystem(contexts, services));
        Add(new GroupVolumeChangeSystem(contexts, services));
        Add(new GroupMuteChangeSystem(contexts, services));
        Add(new GroupPauseChangeSystem(contexts, services));
        Add(new GroupStopChangeSystem(contexts, services));
        Add(new DestroyStoppedSoundsSystem(contexts, services));
        Add(new SoundViewSystem(contexts, services));
        Add(new SoundDestroySystem(contexts, services));
        Add(new CheckChangeAudioSettingsSystem(contexts, services));
        Add(new SoundBackgroundSystem(contexts, services));
        Add(new PlayCopManVoiceSystem(contexts, services));
        Add(new SoundVolumeChangeSystem(contexts, services));
    }
}
