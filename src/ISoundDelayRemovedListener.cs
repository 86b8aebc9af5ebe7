using Entitas;

/// <summary>
/// Told when SoundDelay is removed from the Sound entity that holds this listener.
/// </summary>
public interface ISoundDelayRemovedListener
{
    void OnSoundDelayRemoved(SoundEntity entity);
}
