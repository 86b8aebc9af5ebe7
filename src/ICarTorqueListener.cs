using Entitas;

/// <summary>
/// Told when CarTorque is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarTorqueListener
{
    void OnCarTorque(CarEntity entity, float value);
}
