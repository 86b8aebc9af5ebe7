// Stand-in for the Unity engine: the copy behind Object.Instantiate. A GameObject is copied with its whole tree,
// every component and the components' serialized fields (SerializationRules); a reference to an object or
// component inside the copied tree points to its copy, any other engine object is shared; [Serializable] plain
// values (and any value under an Odin Serialized* class), arrays, lists and dictionaries are copied deeply.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class ObjectCloner
    {
        private sealed class Context
        {
            internal readonly Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
        }

        internal static Object Instantiate(Object original, Transform parent, bool worldPositionStays)
        {
            if (original == null)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject sourceObject = original as GameObject ?? (original as Component)?.owner;
            if ((object)sourceObject == null)
            {
                return CloneAsset(original);
            }
            Context context = new Context();
            GameObject clone = CloneTree(sourceObject, context);
            clone.name = sourceObject.name + "(Clone)";
            CopyComponentFields(context);
            Transform source = sourceObject.transformComponent;
            Transform target = clone.transformComponent;
            bool inScene = (object)parent == null || parent.owner.inScene;
            foreach (GameObject go in target.SelfAndDescendants())
            {
                go.inScene = inScene;
            }
            if ((object)parent != null)
            {
                target.parentTransform = parent;
                parent.children.Add(target);
                if (worldPositionStays)
                {
                    target.position = source.position;
                    target.rotation = source.rotation;
                }
            }
            if (inScene)
            {
                foreach (GameObject go in target.SelfAndDescendants())
                {
                    Lifecycle.RegisterObject(go);
                    foreach (Component component in go.components)
                    {
                        if (component is MonoBehaviour behaviour)
                        {
                            Lifecycle.behaviours.Add(behaviour);
                        }
                    }
                }
                Lifecycle.SyncTree(clone);
            }
            return original is Component ? (Object)context.map[original] : clone;
        }

        // Copies a tree of objects outside the scene (a prefab's blank placeholders, or the clone before it is placed).
        private static GameObject CloneTree(GameObject source, Context context)
        {
            GameObject clone = new GameObject(source.name, false);
            clone.activeFlag = source.activeFlag;
            clone.layer = source.layer;
            clone.tag = source.tag;
            context.map[source] = clone;
            Transform sourceTransform = source.transformComponent;
            if (sourceTransform.GetType() != typeof(Transform))
            {
                clone.ReplaceTransform((Transform)Activator.CreateInstance(sourceTransform.GetType(), true));
            }
            Transform cloneTransform = clone.transformComponent;
            cloneTransform.localPosition = sourceTransform.localPosition;
            cloneTransform.localRotation = sourceTransform.localRotation;
            cloneTransform.localScale = sourceTransform.localScale;
            context.map[sourceTransform] = cloneTransform;
            foreach (Component component in source.components)
            {
                if (component is Transform || component.destroyed)
                {
                    continue;
                }
                Component copy = (Component)Activator.CreateInstance(component.GetType(), true);
                copy.Attach(clone);
                if (component is Behaviour behaviour)
                {
                    ((Behaviour)copy).enabledFlag = behaviour.enabledFlag;
                }
                clone.components.Add(copy);
                context.map[component] = copy;
            }
            foreach (Transform child in sourceTransform.children)
            {
                if (child.owner.destroyed)
                {
                    continue;
                }
                GameObject childClone = CloneTree(child.owner, context);
                childClone.transformComponent.parentTransform = cloneTransform;
                cloneTransform.children.Add(childClone.transformComponent);
            }
            return clone;
        }

        private static void CopyComponentFields(Context context)
        {
            // Copy the fields of every component made so far; placeholders cloned on the way add more pairs.
            HashSet<object> copied = new HashSet<object>(ReferenceEqualityComparer.Instance);
            bool more = true;
            while (more)
            {
                more = false;
                foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(context.map))
                {
                    if (pair.Key is Component && copied.Add(pair.Key))
                    {
                        CopyFields(pair.Key, pair.Value, SerializationRules.IsOdin(pair.Key.GetType()), context);
                        more = true;
                    }
                }
            }
        }

        private static Object CloneAsset(Object original)
        {
            Context context = new Context();
            Object clone = (Object)Create(original.GetType());
            context.map[original] = clone;
            CopyFields(original, clone, SerializationRules.IsOdin(original.GetType()), context);
            clone.name = original.name + "(Clone)";
            if (clone is ScriptableObject asset)
            {
                Lifecycle.ScriptableObjectCreated(asset);
            }
            return clone;
        }

        internal static object Create(Type type)
        {
            if (type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
            {
                return Activator.CreateInstance(type, true);
            }
            return RuntimeHelpers.GetUninitializedObject(type);
        }

        private static void CopyFields(object source, object target, bool odin, Context context)
        {
            foreach (FieldInfo field in SerializationRules.SerializedFields(source.GetType()))
            {
                if (TryClone(field.GetValue(source), odin, context, out object value))
                {
                    field.SetValue(target, value);
                }
            }
        }

        // The copy of one serialized value; false when the engine would not serialize it (the copy keeps its own).
        private static bool TryClone(object value, bool odin, Context context, out object result)
        {
            result = value;
            // A null field stays null in the copy here, whereas Unity's serializer gives a null
            // field of a plain [Serializable] class type a new instance when it copies it.
            if (value == null)
            {
                return true;
            }
            Type type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string || value is decimal)
            {
                return true;
            }
            if (value is Object engineObject)
            {
                result = MapReference(engineObject, context);
                return true;
            }
            if (value is Delegate || type.IsPointer)
            {
                return false;
            }
            // Outside Odin classes this differs from Unity: here one plain object reached through
            // two fields maps to a single copy, while Unity's default serializer (without
            // [SerializeReference]) gives each field its own separate copy.
            if (context.map.TryGetValue(value, out object known))
            {
                result = known;
                return true;
            }
            if (type.IsValueType)
            {
                if (SerializationRules.IsStandInType(type) || type.Assembly == typeof(object).Assembly)
                {
                    return true;
                }
                object copy = RuntimeHelpers.GetUninitializedObject(type);
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    object fieldValue = field.GetValue(value);
                    field.SetValue(copy, TryClone(fieldValue, odin, context, out object clonedField) ? clonedField : fieldValue);
                }
                result = copy;
                return true;
            }
            if (value is Array array)
            {
                Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
                context.map[value] = copy;
                for (int i = 0; i < array.Length; i++)
                {
                    object element = array.GetValue(i);
                    copy.SetValue(TryClone(element, odin, context, out object clonedElement) ? clonedElement : element, i);
                }
                result = copy;
                return true;
            }
            if (type.IsGenericType && type.Namespace == "System.Collections.Generic")
            {
                return CloneCollection(value, type, odin, context, out result);
            }
            if (type.Assembly == typeof(object).Assembly)
            {
                return true;
            }
            if (odin || type.IsSerializable)
            {
                object copy = Create(type);
                context.map[value] = copy;
                CopyFields(value, copy, odin, context);
                result = copy;
                return true;
            }
            return false;
        }

        private static bool CloneCollection(object value, Type type, bool odin, Context context, out object result)
        {
            result = value;
            object copy;
            try
            {
                copy = Activator.CreateInstance(type);
            }
            catch (MissingMethodException)
            {
                return true;
            }
            context.map[value] = copy;
            if (value is IDictionary dictionary)
            {
                IDictionary target = (IDictionary)copy;
                foreach (DictionaryEntry entry in dictionary)
                {
                    object key = TryClone(entry.Key, odin, context, out object clonedKey) ? clonedKey : entry.Key;
                    target[key] = TryClone(entry.Value, odin, context, out object clonedValue) ? clonedValue : entry.Value;
                }
            }
            else if (value is IEnumerable items)
            {
                MethodInfo add = type.GetMethod("Add");
                if (add == null)
                {
                    return true;
                }
                foreach (object item in items)
                {
                    add.Invoke(copy, new[] { TryClone(item, odin, context, out object clonedItem) ? clonedItem : item });
                }
            }
            result = copy;
            return true;
        }

        private static object MapReference(Object reference, Context context)
        {
            if (context.map.TryGetValue(reference, out object mapped))
            {
                return mapped;
            }
            GameObject go = reference as GameObject ?? (reference as Component)?.owner;
            if ((object)go != null && (object)go.placeholderOwner != null && context.map.TryGetValue(go.placeholderOwner, out object newOwner))
            {
                // A blank placeholder that belongs to the copied prefab: each copy gets its own.
                GameObject placeholder = CloneTree(go, context);
                placeholder.placeholderOwner = (GameObject)newOwner;
                return context.map[reference];
            }
            return reference;
        }
    }
}
