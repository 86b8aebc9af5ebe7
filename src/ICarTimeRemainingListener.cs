using Entitas;

/// <summary>
/// Told when TimeRemaining is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarTimeRemainingListener
{
    void OnTimeRemaining(CarEntity entity, float value);
}
