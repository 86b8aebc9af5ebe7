using Entitas;

/// <summary>
/// Told when the SoundLooping flag is set on the Sound entity that holds this listener.
/// </summary>
public interface ISoundLoopingListener
{
    void OnSoundLooping(SoundEntity entity);
}
