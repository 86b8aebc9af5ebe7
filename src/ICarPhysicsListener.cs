using Entitas;

/// <summary>
/// Told when CarPhysics is added to or replaced on the Car entity that holds this listener.
/// </summary>
public interface ICarPhysicsListener
{
    void OnCarPhysics(CarEntity entity, ICarPhysicsControlView value);
}
