// Stand-in for the Unity engine: which fields the engine's serializer keeps (used by Instantiate's copy and by
// the Resources loader). Game classes: public fields and fields marked [SerializeField] (Odin's [OdinSerialize]
// too), not static, const, readonly or [NonSerialized]. Classes of the stand-ins themselves (this assembly):
// every instance field that is not [NonSerialized], because their state is what the engine would serialize.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class SerializationRules
    {
        private static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        private static readonly Dictionary<Type, bool> odinCache = new Dictionary<Type, bool>();

        internal static bool IsStandInType(Type type)
        {
            return type.Assembly == typeof(Object).Assembly;
        }

        // The engine's own bases whose fields are the stand-in's bookkeeping, not serialized data.
        private static bool IsEngineBase(Type type)
        {
            return type == typeof(object) || type == typeof(Object) || type == typeof(Component) || type == typeof(Behaviour)
                || type == typeof(MonoBehaviour) || type == typeof(ScriptableObject) || type == typeof(Transform) || type == typeof(GameObject)
                || type == typeof(ValueType);
        }

        // A member of Object, Component, Behaviour, MonoBehaviour, ScriptableObject or GameObject (not data of an asset file).
        internal static bool IsEngineBaseMember(MemberInfo member)
        {
            Type type = member.DeclaringType;
            return type != typeof(Transform) && IsEngineBase(type);
        }

        // True for classes deriving from Odin's SerializedMonoBehaviour / SerializedScriptableObject, whose serializer
        // also keeps interface-typed, abstract and dictionary fields (polymorphic values name their class with "$type").
        internal static bool IsOdin(Type type)
        {
            if (type == null)
            {
                return false;
            }
            lock (odinCache)
            {
                if (odinCache.TryGetValue(type, out bool cached))
                {
                    return cached;
                }
            }
            bool odin = false;
            for (Type t = type; t != null; t = t.BaseType)
            {
                if (t.Namespace != null && t.Namespace.StartsWith("Sirenix", StringComparison.Ordinal) && t.Name.StartsWith("Serialized", StringComparison.Ordinal))
                {
                    odin = true;
                    break;
                }
            }
            lock (odinCache)
            {
                odinCache[type] = odin;
            }
            return odin;
        }

        internal static FieldInfo[] SerializedFields(Type type)
        {
            lock (fieldCache)
            {
                if (fieldCache.TryGetValue(type, out FieldInfo[] cached))
                {
                    return cached;
                }
            }
            List<FieldInfo> fields = new List<FieldInfo>();
            for (Type t = type; t != null && !IsEngineBase(t); t = t.BaseType)
            {
                bool standIn = IsStandInType(t);
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsNotSerialized || field.IsLiteral)
                    {
                        continue;
                    }
                    if (standIn || IsSerializedGameField(field))
                    {
                        fields.Add(field);
                    }
                }
            }
            FieldInfo[] result = fields.ToArray();
            lock (fieldCache)
            {
                fieldCache[type] = result;
            }
            return result;
        }

        private static bool IsSerializedGameField(FieldInfo field)
        {
            if (field.IsInitOnly)
            {
                return false;
            }
            if (field.IsPublic)
            {
                return true;
            }
            foreach (object attribute in field.GetCustomAttributes(true))
            {
                string name = attribute.GetType().Name;
                if (attribute is SerializeField || name == "OdinSerializeAttribute")
                {
                    return true;
                }
            }
            return false;
        }
    }
}
