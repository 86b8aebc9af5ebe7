using Entitas;

/// <summary>
/// Told when the SoundStop flag is set on the Sound entity that holds this listener.
/// </summary>
public interface ISoundStopListener
{
    void OnSoundStop(SoundEntity entity);
}
