using Entitas;

/// <summary>
/// Told when the SoundPlay flag is set on the Sound entity that holds this listener.
/// </summary>
public interface ISoundPlayListener
{
    void OnSoundPlay(SoundEntity entity);
}
