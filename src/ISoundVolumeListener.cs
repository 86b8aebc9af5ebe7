using Entitas;

/// <summary>
/// Told when SoundVolume is added to or replaced on the Sound entity that holds this listener.
/// </summary>
public interface ISoundVolumeListener
{
    void OnSoundVolume(SoundEntity entity, float value);
}
