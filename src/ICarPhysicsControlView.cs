/// <summary>
/// A car view that the physics update drives with the fixed delta time.
/// </summary>
public interface ICarPhysicsControlView
{
    void CustomFixedUpdate(float fixedDeltaTime);
}
