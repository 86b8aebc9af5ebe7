using Entitas;

/// <summary>
/// Told when the SoundMuted flag is cleared on the Sound entity that holds this listener.
/// </summary>
public interface ISoundMutedRemovedListener
{
    void OnSoundMutedRemoved(SoundEntity entity);
}
