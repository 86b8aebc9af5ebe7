// Stand-in for the Unity engine: 2D physics (UnityEngine.Physics2D, Rigidbody2D, colliders, joints, forces).
// No simulation runs: bodies, colliders and joints keep the values they are given, casts hit nothing, and no
// trigger or collision message is sent.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Unity also defines Force = 0, which this stub lacks.
    /// </summary>
    public enum ForceMode2D
    {
        Impulse = 1
    }

    public static class Physics2D
    {
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            return default(RaycastHit2D);
        }

        /// <summary>
        /// Returns 0 and leaves results untouched, whereas Unity writes the hits into results and
        /// returns their count.
        /// </summary>
        public static int CircleCastNonAlloc(Vector2 origin, float radius, Vector2 direction, RaycastHit2D[] results, float distance)
        {
            return 0;
        }

        public static int BoxCastNonAlloc(Vector2 origin, Vector2 size, float angle, Vector2 direction, RaycastHit2D[] results, float distance, int layerMask)
        {
            return 0;
        }
    }

    public struct RaycastHit2D
    {
        private Collider2D hitCollider;
        private Vector2 hitPoint;

        public Vector2 point
        {
            get { return hitPoint; }
        }

        public Collider2D collider
        {
            get { return hitCollider; }
        }

        public static implicit operator bool(RaycastHit2D hit)
        {
            return hit.hitCollider != null;
        }
    }

    public sealed class Rigidbody2D : Component
    {
        // The body stays where its transform is (no simulation).
        public Vector2 position
        {
            get { return transform.position; }
            set { transform.position = new Vector3(value.x, value.y, transform.position.z); }
        }

        public float mass { get; set; } = 1f;

        public void AddForce(Vector2 force, ForceMode2D mode)
        {
        }

        public void AddTorque(float torque, ForceMode2D mode)
        {
        }
    }

    public class Collider2D : Behaviour
    {
    }

    public sealed class CircleCollider2D : Collider2D
    {
        public float radius { get; set; } = 0.5f;
    }

    public sealed class PolygonCollider2D : Collider2D
    {
    }

    public class Joint2D : Behaviour
    {
    }

    public class AnchoredJoint2D : Joint2D
    {
    }

    [Serializable]
    public struct JointSuspension2D
    {
        private float dampingRatioValue;
        private float frequencyValue;

        public float dampingRatio
        {
            get { return dampingRatioValue; }
            set { dampingRatioValue = value; }
        }

        public float frequency
        {
            get { return frequencyValue; }
            set { frequencyValue = value; }
        }
    }

    public sealed class WheelJoint2D : AnchoredJoint2D
    {
        public JointSuspension2D suspension { get; set; } = new JointSuspension2D { dampingRatio = 0.7f, frequency = 2f };
    }

    public sealed class SpringJoint2D : AnchoredJoint2D
    {
        public float distance { get; set; } = 1f;

        /// <summary>
        /// Nothing here recomputes distance while this is true, unlike Unity, which works the
        /// distance out from the anchors.
        /// </summary>
        public bool autoConfigureDistance { get; set; } = true;
    }

    public class PhysicsUpdateBehaviour2D : Behaviour
    {
    }

    public sealed class ConstantForce2D : PhysicsUpdateBehaviour2D
    {
        public Vector2 force { get; set; }
    }
}
