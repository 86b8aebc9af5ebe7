using Entitas;

/// <summary>
/// Told when TimeRemaining is removed from the Sound entity that holds this listener.
/// </summary>
public interface ISoundTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(SoundEntity entity);
}
