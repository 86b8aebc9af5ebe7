using Entitas;

/// <summary>
/// Told when CarDamage is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarDamageListener
{
    void OnCarDamage(CarEntity entity, float amount);
}
