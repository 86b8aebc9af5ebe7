using Entitas;

/// <summary>
/// Told when TimeRemaining is removed from the Vibration entity that holds this listener.
/// </summary>
public interface IVibrationTimeRemainingRemovedListener
{
    void OnTimeRemainingRemoved(VibrationEntity entity);
}
