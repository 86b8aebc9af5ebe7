using Entitas;

/// <summary>
/// Told when the SoundLooping flag is cleared on the Sound entity that holds this listener.
/// </summary>
public interface ISoundLoopingRemovedListener
{
    void OnSoundLoopingRemoved(SoundEntity entity);
}
