// Stand-in for the Unity engine: UnityEngine.Object, the base of every engine object
// (Instantiate, Destroy, name, and Unity's "a destroyed object equals null").
using System;

namespace UnityEngine
{
    public class Object
    {
        private static int nextInstanceId = 1;
        private readonly int instanceId = nextInstanceId++;
        private string objectName;

        internal bool destroyed;

        public virtual string name
        {
            get { return objectName ?? ""; }
            set { objectName = value; }
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = (object)x == null || x.destroyed;
            bool yNull = (object)y == null || y.destroyed;
            if (xNull || yNull)
            {
                return xNull && yNull;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return exists != null;
        }

        /// <summary>
        /// Compares references only, so a destroyed object does not Equals(null) here, unlike
        /// Unity, where Equals treats a destroyed object as null in the same way as ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return instanceId;
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)ObjectCloner.Instantiate(original, null, false);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)ObjectCloner.Instantiate(original, parent, false);
        }

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)ObjectCloner.Instantiate(original, parent, worldPositionStays);
        }

        public static void Destroy(Object obj)
        {
            Lifecycle.Destroy(obj);
        }

    }
}
