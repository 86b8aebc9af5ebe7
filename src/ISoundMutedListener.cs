using Entitas;

/// <summary>
/// Told when the SoundMuted flag is set on the Sound entity that holds this listener.
/// </summary>
public interface ISoundMutedListener
{
    void OnSoundMuted(SoundEntity entity);
}
