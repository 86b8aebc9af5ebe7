// Stand-in for the Unity engine: UnityEngine.CullingGroup, BoundingSphere and CullingGroupEvent. Once a frame,
// after LateUpdate (EngineLoop), each live group checks its first spheres (SetBoundingSphereCount) against the
// view of its target camera, a perspective one looking along its transform's forward, and tells onStateChanged
// of each sphere that came into view or went out of it. A sphere starts out of view; spheres past the count
// are not checked.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct BoundingSphere
    {
        public Vector3 position;
        public float radius;

        public BoundingSphere(Vector3 pos, float rad)
        {
            position = pos;
            radius = rad;
        }
    }

    public struct CullingGroupEvent
    {
        public int index { get; internal set; }
        public bool isVisible { get; internal set; }
    }

    public class CullingGroup : IDisposable
    {
        public delegate void StateChanged(CullingGroupEvent sphere);

        // The camera's clip planes (Unity's defaults).
        const float NEAR_CLIP_PLANE = 0.3f;
        const float FAR_CLIP_PLANE = 1000f;

        static readonly List<CullingGroup> live = new List<CullingGroup>();

        BoundingSphere[] spheres = new BoundingSphere[0];
        bool[] visible = new bool[0];
        int count;

        public CullingGroup()
        {
            live.Add(this);
        }

        public Camera targetCamera { get; set; }

        public StateChanged onStateChanged { get; set; }

        public void SetBoundingSpheres(BoundingSphere[] array)
        {
            spheres = array;
            Array.Resize(ref visible, array.Length);
        }

        public void SetBoundingSphereCount(int count)
        {
            this.count = count;
        }

        public bool IsVisible(int index)
        {
            return visible[index];
        }

        public void Dispose()
        {
            live.Remove(this);
        }

        internal static void CullAll()
        {
            foreach (CullingGroup group in live.ToArray())
            {
                group.Cull();
            }
        }

        void Cull()
        {
            if (targetCamera == null)
            {
                return;
            }

            Transform view = targetCamera.transform;
            Quaternion toView = Quaternion.Inverse(view.rotation);
            float halfHeight = targetCamera.fieldOfView * Mathf.Deg2Rad / 2;
            float halfWidth = Mathf.Atan(Mathf.Tan(halfHeight) * targetCamera.aspect);
            for (int i = 0; i < count; i++)
            {
                Vector3 local = toView * (spheres[i].position - view.position);
                float radius = spheres[i].radius;
                // In view when the sphere reaches inside each of the frustum's six planes.
                bool isVisible = local.z + radius > NEAR_CLIP_PLANE && local.z - radius < FAR_CLIP_PLANE
                    && Mathf.Abs(local.y) * Mathf.Cos(halfHeight) - local.z * Mathf.Sin(halfHeight) < radius
                    && Mathf.Abs(local.x) * Mathf.Cos(halfWidth) - local.z * Mathf.Sin(halfWidth) < radius;
                if (isVisible == visible[i])
                {
                    continue;
                }

                visible[i] = isVisible;
                onStateChanged?.Invoke(new CullingGroupEvent { index = i, isVisible = isVisible });
            }
        }
    }
}
