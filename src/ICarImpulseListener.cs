using Entitas;

/// <summary>
/// Told when CarImpulse is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarImpulseListener
{
    void OnCarImpulse(CarEntity entity, UnityEngine.Vector2 value);
}
