// Stand-in for the engine's Time, driven by EngineLoop (stubs/, not the engine's code).
namespace UnityEngine
{
    public partial class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
        // The loop's own clock (unscaled), so that real-time waits follow the frames that were run.
        public static float realtimeSinceStartup { get { return unscaledTime; } }
    }
}
