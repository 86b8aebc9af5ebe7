using Entitas;

/// <summary>
/// Told when TimeRemaining is added to or replaced on the Vibration entity that holds this
/// listener.
/// </summary>
public interface IVibrationTimeRemainingListener
{
    void OnTimeRemaining(VibrationEntity entity, float value);
}
