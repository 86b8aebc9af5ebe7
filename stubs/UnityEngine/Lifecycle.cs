// Stand-in for the Unity engine: the bookkeeping behind the engine's messages (Awake, OnEnable, OnDisable,
// Start, OnDestroy) and object destruction. Internal to the stand-in; EngineLoop drives the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Lifecycle
    {
        internal static readonly List<GameObject> sceneObjects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly HashSet<ScriptableObject> enabledAssets = new HashSet<ScriptableObject>();
        private static readonly Dictionary<(Type, string, int), MethodInfo> messageCache = new Dictionary<(Type, string, int), MethodInfo>();

        internal static bool inFrame;

        internal static void RegisterObject(GameObject go)
        {
            sceneObjects.Add(go);
        }

        internal static IEnumerable<GameObject> SceneObjects()
        {
            return sceneObjects.ToArray();
        }

        // Sends a message (a method found by name, of any access, on the most derived class that declares it).
        internal static void Send(object target, string message, params object[] args)
        {
            MethodInfo method = FindMessage(target.GetType(), message, args.Length);
            if (method == null)
            {
                return;
            }
            try
            {
                object result = method.Invoke(target, args);
                if (result is IEnumerator routine && target is MonoBehaviour behaviour)
                {
                    Coroutines.Start(behaviour, routine);
                }
            }
            catch (TargetInvocationException e)
            {
                EngineLoop.Caught(e.InnerException ?? e);
            }
        }

        private static MethodInfo FindMessage(Type type, string message, int argCount)
        {
            (Type, string, int) key = (type, message, argCount);
            if (messageCache.TryGetValue(key, out MethodInfo cached))
            {
                return cached;
            }
            MethodInfo found = null;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject) && t != typeof(Object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == message && m.GetParameters().Length == argCount && !m.IsGenericMethodDefinition)
                    {
                        found = m;
                        break;
                    }
                }
                if (found != null)
                {
                    break;
                }
            }
            messageCache[key] = found;
            return found;
        }

        internal static void ComponentAdded(Component component)
        {
            if (!component.owner.inScene)
            {
                return;
            }
            if (component is MonoBehaviour behaviour)
            {
                behaviours.Add(behaviour);
            }
            Sync(component);
        }

        // Brings a component's messages in line with its object's activity and its own enabled flag.
        internal static void Sync(Component component)
        {
            GameObject go = component.owner;
            if (component.destroyed || go == null || !go.inScene)
            {
                return;
            }
            bool active = go.activeInHierarchy;
            if (active && !component.awoken)
            {
                component.awoken = true;
                Send(component, "Awake");
            }
            bool shouldBeEnabled = go.activeInHierarchy && (!(component is Behaviour b) || b.enabledFlag) && !component.destroyed;
            if (shouldBeEnabled && !component.enabledCalled)
            {
                component.enabledCalled = true;
                Send(component, "OnEnable");
            }
            else if (!shouldBeEnabled && component.enabledCalled)
            {
                component.enabledCalled = false;
                Send(component, "OnDisable");
            }
            if (!go.activeInHierarchy && component is MonoBehaviour mono)
            {
                Coroutines.StopAll(mono);
            }
        }

        internal static void SyncTree(GameObject root)
        {
            foreach (GameObject go in root.transform.SelfAndDescendants())
            {
                foreach (Component component in go.components.ToArray())
                {
                    Sync(component);
                }
            }
        }

        internal static void ActivationChanged(GameObject go, bool wasActive)
        {
            if (go.inScene && go.activeInHierarchy != wasActive)
            {
                SyncTree(go);
            }
        }

        internal static void ParentChanged(GameObject go, bool wasActive)
        {
            if (go.inScene && go.activeInHierarchy != wasActive)
            {
                SyncTree(go);
            }
        }

        internal static void EnabledChanged(Behaviour behaviour)
        {
            Sync(behaviour);
        }

        internal static void ScriptableObjectCreated(ScriptableObject asset)
        {
            Send(asset, "Awake");
            enabledAssets.Add(asset);
            Send(asset, "OnEnable");
        }

        internal static void Destroy(Object obj)
        {
            if ((object)obj == null || obj.destroyed)
            {
                return;
            }
            // Outside a frame the object is destroyed at once here, unlike Unity, where
            // Object.Destroy always waits until the end of the current frame.
            if (inFrame)
            {
                if (!pendingDestroy.Contains(obj))
                {
                    pendingDestroy.Add(obj);
                }
            }
            else
            {
                DestroyNow(obj);
            }
        }

        // Destroys what Destroy asked for during the frame.
        internal static void FlushDestroyed()
        {
            while (pendingDestroy.Count > 0)
            {
                Object obj = pendingDestroy[0];
                pendingDestroy.RemoveAt(0);
                DestroyNow(obj);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if ((object)obj == null || obj.destroyed)
            {
                return;
            }
            if (obj is GameObject go)
            {
                DestroyGameObject(go);
            }
            else if (obj is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + obj.name + "'.");
            }
            else if (obj is Component component)
            {
                DestroyComponent(component);
                component.owner.components.Remove(component);
            }
            else
            {
                if (obj is ScriptableObject asset && enabledAssets.Remove(asset))
                {
                    Send(asset, "OnDisable");
                    Send(asset, "OnDestroy");
                }
                obj.destroyed = true;
            }
        }

        private static void DestroyComponent(Component component)
        {
            if (component.enabledCalled)
            {
                component.enabledCalled = false;
                Send(component, "OnDisable");
            }
            if (component.awoken && component.owner.inScene)
            {
                Send(component, "OnDestroy");
            }
            component.destroyed = true;
            if (component is MonoBehaviour mono)
            {
                Coroutines.StopAll(mono);
                behaviours.Remove(mono);
            }
        }

        private static void DestroyGameObject(GameObject root)
        {
            List<GameObject> tree = new List<GameObject>(root.transform.SelfAndDescendants());
            foreach (GameObject go in tree)
            {
                foreach (Component component in go.components.ToArray())
                {
                    if (component.enabledCalled)
                    {
                        component.enabledCalled = false;
                        Send(component, "OnDisable");
                    }
                }
            }
            foreach (GameObject go in tree)
            {
                foreach (Component component in go.components.ToArray())
                {
                    if (!component.destroyed)
                    {
                        DestroyComponent(component);
                    }
                }
                go.destroyed = true;
                sceneObjects.Remove(go);
            }
            Transform parent = root.transform.parentTransform;
            if ((object)parent != null)
            {
                parent.children.Remove(root.transform);
                root.transform.parentTransform = null;
            }
        }

        internal static void Clear()
        {
            foreach (GameObject go in sceneObjects.ToArray())
            {
                if ((object)go.transform.parentTransform == null || go.transform.parentTransform.gameObject.destroyed)
                {
                    DestroyNow(go);
                }
            }
            foreach (GameObject go in sceneObjects.ToArray())
            {
                DestroyNow(go);
            }
            sceneObjects.Clear();
            behaviours.Clear();
            pendingDestroy.Clear();
            enabledAssets.Clear();
            inFrame = false;
        }
    }
}
