// Stand-in for the Unity engine: UnityEngine.Serialization.FormerlySerializedAsAttribute (inert), and the
// namespaces UnityEngine.Assertions and UnityEngine.Scripting, which the game imports without using anything
// from them (each holds one inert type so that the namespace exists).
using System;

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class FormerlySerializedAsAttribute : Attribute
    {
        public FormerlySerializedAsAttribute(string oldName)
        {
        }
    }
}

namespace UnityEngine.Assertions
{
    public static class Assert
    {
    }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All)]
    public class PreserveAttribute : Attribute
    {
    }
}
