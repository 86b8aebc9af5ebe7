// Stand-in for the Unity engine: UnityEngine.Input. It reports the keys that the host pressed for this
// frame (EngineLoop.PressKey) and no others.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        internal static readonly HashSet<KeyCode> pending = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key)
        {
            return down.Contains(key);
        }

        internal static void BeginFrame()
        {
            down.Clear();
            down.UnionWith(pending);
            pending.Clear();
        }

        internal static void Reset()
        {
            pending.Clear();
            down.Clear();
        }
    }

    public enum KeyCode
    {
        None = 0,
        D = 100,
        K = 107
    }
}
