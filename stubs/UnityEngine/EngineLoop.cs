// Stand-in for the Unity engine: the engine's frame loop. NOT part of Unity's own API: this is the one public
// class of the stand-in that the host (the example program) and the tests call to run frames, press keys and
// send application events. Per frame (Step): Start for behaviours enabled before the frame, FixedUpdate at
// Time.fixedDeltaTime steps of scaled time, Update, coroutines, LateUpdate, the culling groups, deferred Destroy,
// WaitForEndOfFrame.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class EngineLoop
    {
        // Length of one frame in seconds (Time.unscaledDeltaTime); Time.deltaTime is this times Time.timeScale.
        public static float DeltaTime
        {
            get { return Time.frameDeltaTime; }
            set { Time.frameDeltaTime = value; }
        }

        public static void Step()
        {
            Lifecycle.inFrame = true;
            try
            {
                Time.frameCount++;
                Time.unscaledTime += Time.frameDeltaTime;
                Time.time += Time.frameDeltaTime * Time.timeScale;
                Input.BeginFrame();

                MonoBehaviour[] snapshot = Lifecycle.behaviours.ToArray();
                foreach (MonoBehaviour behaviour in snapshot)
                {
                    if (!behaviour.destroyed && behaviour.enabledCalled && !behaviour.started)
                    {
                        behaviour.started = true;
                        Lifecycle.Send(behaviour, "Start");
                    }
                }

                while (Time.fixedTime < Time.time && Time.fixedDeltaTime > 0f)
                {
                    Time.inFixedStep = true;
                    try
                    {
                        Broadcast("FixedUpdate");
                    }
                    finally
                    {
                        Time.inFixedStep = false;
                    }
                    Time.fixedTime += Time.fixedDeltaTime;
                }

                Broadcast("Update");
                Coroutines.Run(Coroutines.Phase.AfterUpdate);
                Broadcast("LateUpdate");
                CullingGroup.CullAll();
                Lifecycle.FlushDestroyed();
                Coroutines.Run(Coroutines.Phase.EndOfFrame);
                Lifecycle.FlushDestroyed();
            }
            finally
            {
                Lifecycle.inFrame = false;
                Input.down.Clear();
            }
        }

        public static void Run(int frames)
        {
            for (int i = 0; i < frames; i++)
            {
                Step();
            }
        }

        // Input reports the key as pressed (GetKeyDown) on the next frame only.
        public static void PressKey(KeyCode key)
        {
            Input.pending.Add(key);
        }

        public static void ApplicationFocus(bool hasFocus)
        {
            SendToLive("OnApplicationFocus", hasFocus);
        }

        public static void ApplicationPause(bool pauseStatus)
        {
            SendToLive("OnApplicationPause", pauseStatus);
        }

        // Live components of a class or interface type, on objects active in the scene.
        public static IEnumerable<T> Live<T>()
        {
            foreach (GameObject go in Lifecycle.SceneObjects())
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                foreach (Component component in go.components.ToArray())
                {
                    if (component is T match && !component.destroyed)
                    {
                        yield return match;
                    }
                }
            }
        }

        // For tests: destroys every object, forgets loaded assets and cached PlayerPrefs, and resets time and input.
        // The exceptions that messages and coroutines threw; the loop logs each and carries on, as Unity does.
        public static readonly List<System.Exception> Exceptions = new List<System.Exception>();

        internal static void Caught(System.Exception exception)
        {
            Exceptions.Add(exception);
            Debug.LogException(exception);
        }

        public static void Reset()
        {
            Exceptions.Clear();
            Lifecycle.Clear();
            Coroutines.Clear();
            Resources.Clear();
            PlayerPrefs.Forget();
            Time.Reset();
            Time.frameDeltaTime = 1f / 60f;
            Input.Reset();
        }

        private static void Broadcast(string message)
        {
            foreach (MonoBehaviour behaviour in Lifecycle.behaviours.ToArray())
            {
                if (!behaviour.destroyed && behaviour.enabledCalled && behaviour.started)
                {
                    Lifecycle.Send(behaviour, message);
                }
            }
        }

        private static void SendToLive(string message, bool value)
        {
            foreach (MonoBehaviour behaviour in Lifecycle.behaviours.ToArray())
            {
                if (!behaviour.destroyed && behaviour.awoken && behaviour.gameObject.activeInHierarchy)
                {
                    Lifecycle.Send(behaviour, message, value);
                }
            }
        }
    }
}
