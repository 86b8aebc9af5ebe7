using Entitas;

/// <summary>
/// Told when SoundPitch is added to or replaced on the Sound entity that holds this listener.
/// </summary>
public interface ISoundPitchListener
{
    void OnSoundPitch(SoundEntity entity, float value);
}
