using UnityEngine;

public sealed class PhysicsService : IPhysicsService
{
    public bool CheckGround(Vector3 origin, float distance, out Vector2 point)
    {
        // Only colliders on the ground layers count, as for the wheels in CarGroundChecker.
        RaycastHit2D hit = Physics2D.Raycast(origin, Vector2.down, distance, LayerManager.GroundMask);
        point = hit.point;
        return hit;
    }
}
