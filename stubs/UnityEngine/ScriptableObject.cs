// Stand-in for the Unity engine: UnityEngine.ScriptableObject, a data asset.
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        // Makes a new asset of the class (with its Awake and OnEnable), as tests build data.
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            T instance = (T)Activator.CreateInstance(typeof(T), true);
            Lifecycle.ScriptableObjectCreated(instance);
            return instance;
        }

        // Creates the object without its Awake/OnEnable, for a loader that fills the fields first.
        internal static ScriptableObject CreateUnawakened(Type type)
        {
            return (ScriptableObject)Activator.CreateInstance(type, true);
        }
    }
}
