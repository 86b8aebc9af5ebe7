// Stand-in for the Unity engine: what the engine's serializer leaves in a field that an asset file does not set.
// Strings become "", arrays and lists empty, [Serializable] classes new instances; an engine-object reference
// gets a blank placeholder of the field's type (the stand-in's choice: missing art and views are blank objects).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Defaults
    {
        [ThreadStatic]
        private static HashSet<Type> filling;

        private static HashSet<Type> Filling
        {
            get { return filling ?? (filling = new HashSet<Type>()); }
        }

        internal static void Fill(object target, GameObject owner)
        {
            Fill(target, owner, 0, new HashSet<object>(ReferenceEqualityComparer.Instance));
        }

        private static void Fill(object target, GameObject owner, int depth, HashSet<object> seen)
        {
            // Nesting stops past depth 16 here; Unity's serializer stops at a depth of 10 levels.
            if (target == null || depth > 16 || !seen.Add(target))
            {
                return;
            }
            Type type = target.GetType();
            if (SerializationRules.IsStandInType(type) || type.Assembly == typeof(object).Assembly || type.IsValueType)
            {
                return;
            }
            foreach (FieldInfo field in SerializationRules.SerializedFields(type))
            {
                object value = field.GetValue(target);
                if (value == null)
                {
                    value = Blank(field.FieldType, field.Name, owner, depth, seen);
                    if (value != null)
                    {
                        field.SetValue(target, value);
                    }
                }
                else if (!(value is Object))
                {
                    FillInside(value, owner, depth + 1, seen);
                }
            }
        }

        private static void FillInside(object value, GameObject owner, int depth, HashSet<object> seen)
        {
            if (value is string || value.GetType().IsValueType)
            {
                return;
            }
            if (value is IDictionary dictionary)
            {
                foreach (object item in dictionary.Values)
                {
                    if (item != null && !(item is Object))
                    {
                        FillInside(item, owner, depth, seen);
                    }
                }
            }
            else if (value is IList list)
            {
                foreach (object item in list)
                {
                    if (item != null && !(item is Object))
                    {
                        FillInside(item, owner, depth, seen);
                    }
                }
            }
            else
            {
                Fill(value, owner, depth, seen);
            }
        }

        private static object Blank(Type type, string name, GameObject owner, int depth, HashSet<object> seen)
        {
            if (type == typeof(string))
            {
                return "";
            }
            if (type.IsArray)
            {
                return Array.CreateInstance(type.GetElementType(), 0);
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                return Activator.CreateInstance(type);
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                return Placeholder(type, name, owner);
            }
            if (type.IsClass && !type.IsAbstract && type.IsSerializable && type.Assembly != typeof(object).Assembly && !typeof(Delegate).IsAssignableFrom(type))
            {
                object value = ObjectCloner.Create(type);
                Fill(value, owner, depth + 1, seen);
                return value;
            }
            return null;
        }

        // A blank object of an engine type: a new asset, or a new GameObject (outside the scene) holding the component.
        internal static Object Placeholder(Type type, string name, GameObject owner)
        {
            if (type.IsAbstract || type.IsInterface || type == typeof(Object) || type.ContainsGenericParameters)
            {
                return null;
            }
            if (type == typeof(GameObject))
            {
                return new GameObject(name, false) { placeholderOwner = owner };
            }
            bool fill = Filling.Add(type);
            try
            {
                if (typeof(Component).IsAssignableFrom(type))
                {
                    GameObject go = new GameObject(name, false) { placeholderOwner = owner };
                    Component component = go.AddComponent(type);
                    if (fill)
                    {
                        Fill(component, owner);
                    }
                    return component;
                }
                if (typeof(ScriptableObject).IsAssignableFrom(type))
                {
                    ScriptableObject asset = ScriptableObject.CreateUnawakened(type);
                    asset.name = name;
                    if (fill)
                    {
                        Fill(asset, owner);
                    }
                    Lifecycle.ScriptableObjectCreated(asset);
                    return asset;
                }
                Object blank = (Object)ObjectCloner.Create(type);
                blank.name = name;
                return blank;
            }
            finally
            {
                if (fill)
                {
                    Filling.Remove(type);
                }
            }
        }
    }
}
