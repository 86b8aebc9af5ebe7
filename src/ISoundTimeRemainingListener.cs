using Entitas;

/// <summary>
/// Told when TimeRemaining is added to or replaced on the Sound entity that holds this listener.
/// </summary>
public interface ISoundTimeRemainingListener
{
    void OnTimeRemaining(SoundEntity entity, float value);
}
