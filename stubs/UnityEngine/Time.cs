// Stand-in for the Unity engine: UnityEngine.Time, read from the stand-in's frame loop (EngineLoop).
namespace UnityEngine
{
    public static class Time
    {
        internal static float frameDeltaTime = 1f / 60f;
        internal static bool inFixedStep;
        private static float scale = 1f;

        public static float deltaTime
        {
            get { return inFixedStep ? fixedDeltaTime : frameDeltaTime * scale; }
        }

        public static float unscaledDeltaTime
        {
            get { return frameDeltaTime; }
        }

        // Scaled seconds since the frame loop started (or was Reset).
        public static float time { get; internal set; }

        /// <summary>
        /// Internal in this stub, unlike Unity, where unscaledTime, fixedTime and frameCount are
        /// public properties.
        /// </summary>
        internal static float unscaledTime { get; set; }

        internal static float fixedTime { get; set; }

        public static float fixedDeltaTime { get; set; } = 0.02f;

        internal static int frameCount { get; set; }

        public static float timeScale
        {
            get { return scale; }
            set { scale = value < 0f ? 0f : value; }
        }

        internal static void Reset()
        {
            time = 0f;
            unscaledTime = 0f;
            fixedTime = 0f;
            frameCount = 0;
            scale = 1f;
            fixedDeltaTime = 0.02f;
            inFixedStep = false;
        }
    }
}
