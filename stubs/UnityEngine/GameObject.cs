// Stand-in for the Unity engine: UnityEngine.GameObject (components, activation, hierarchy through its Transform).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal Transform transformComponent;
        internal bool activeFlag = true;
        // True for objects that live in the scene (they get messages); false for assets such as a loaded prefab.
        internal bool inScene;
        // For a blank placeholder made for an unset reference of a prefab: the prefab object it belongs to.
        internal GameObject placeholderOwner;

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            transformComponent = new Transform();
            transformComponent.Attach(this);
            components.Add(transformComponent);
            if (inScene)
            {
                Lifecycle.RegisterObject(this);
            }
        }

        public Transform transform
        {
            get { return transformComponent; }
        }

        /// <summary>
        /// Any int is kept here, while Unity rejects a layer outside 0 to 31 with an error.
        /// </summary>
        public int layer { get; set; }

        // Camera.main is the camera on the object tagged "MainCamera".
        public string tag { get; set; } = "Untagged";

        public bool activeSelf
        {
            get { return activeFlag; }
        }

        public bool activeInHierarchy
        {
            get
            {
                if (!inScene || destroyed)
                {
                    return false;
                }
                for (Transform t = transformComponent; (object)t != null; t = t.parentTransform)
                {
                    if (!t.owner.activeFlag)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (activeFlag == value)
            {
                return;
            }
            bool wasActive = activeInHierarchy;
            activeFlag = value;
            Lifecycle.ActivationChanged(this, wasActive);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                // A GameObject has exactly one Transform; adding a RectTransform replaces the plain one.
                if (!componentType.IsInstanceOfType(transformComponent))
                {
                    ReplaceTransform((Transform)Activator.CreateInstance(componentType, true));
                }
                return transformComponent;
            }
            Component component = (Component)Activator.CreateInstance(componentType, true);
            component.Attach(this);
            components.Add(component);
            Lifecycle.ComponentAdded(component);
            return component;
        }

        internal void ReplaceTransform(Transform replacement)
        {
            Transform old = transformComponent;
            replacement.Attach(this);
            replacement.TakeHierarchyFrom(old);
            components[components.IndexOf(old)] = replacement;
            transformComponent = replacement;
            old.destroyed = true;
        }

        // By class or by interface.
        public T GetComponent<T>()
        {
            foreach (Component component in components)
            {
                if (component is T match && !component.destroyed)
                {
                    return match;
                }
            }
            return default(T);
        }

        internal Component GetComponentOfType(Type type)
        {
            foreach (Component component in components)
            {
                if (type.IsInstanceOfType(component) && !component.destroyed)
                {
                    return component;
                }
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> result = new List<T>();
            CollectComponents(result);
            return result.ToArray();
        }

        private void CollectComponents<T>(List<T> result)
        {
            foreach (Component component in components)
            {
                if (component is T match && !component.destroyed)
                {
                    result.Add(match);
                }
            }
        }

        // This object first, then its children depth first; objects inactive in the scene are skipped.
        public T GetComponentInChildren<T>()
        {
            foreach (GameObject go in transformComponent.SelfAndDescendants())
            {
                if (go.inScene && !go.activeInHierarchy)
                {
                    continue;
                }
                T found = go.GetComponent<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            List<T> result = new List<T>();
            foreach (GameObject go in transformComponent.SelfAndDescendants())
            {
                if (go.inScene && !go.activeInHierarchy)
                {
                    continue;
                }
                go.CollectComponents(result);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Parents are checked whether active or not, unlike Unity, whose GetComponentInParent
        /// without includeInactive matches only components on active GameObjects.
        /// </summary>
        public T GetComponentInParent<T>()
        {
            for (Transform t = transformComponent; (object)t != null; t = t.parentTransform)
            {
                T found = t.owner.GetComponent<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return default(T);
        }
    }
}
