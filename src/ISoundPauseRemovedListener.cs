using Entitas;

/// <summary>
/// Told when the SoundPause flag is cleared on the Sound entity that holds this listener.
/// </summary>
public interface ISoundPauseRemovedListener
{
    void OnSoundPauseRemoved(SoundEntity entity);
}
