using UnityEngine;

public interface IPhysicsService
{
    /// <summary>
    /// Casts straight down from origin for at most distance; on a hit, point is where the ground was
    /// met.
    /// </summary>
    bool CheckGround(Vector3 origin, float distance, out Vector2 point);
}
