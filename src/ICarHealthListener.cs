using Entitas;

/// <summary>
/// Told when CarHealth is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarHealthListener
{
    void OnCarHealth(CarEntity entity, float amount, float max);
}
