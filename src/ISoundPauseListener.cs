using Entitas;

/// <summary>
/// Told when the SoundPause flag is set on the Sound entity that holds this listener.
/// </summary>
public interface ISoundPauseListener
{
    void OnSoundPause(SoundEntity entity);
}
