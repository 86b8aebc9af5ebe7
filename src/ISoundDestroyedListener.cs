using Entitas;

/// <summary>
/// Told when the Destroyed flag is set on the Sound entity that holds this listener.
/// </summary>
public interface ISoundDestroyedListener
{
    void OnDestroyed(SoundEntity entity);
}
