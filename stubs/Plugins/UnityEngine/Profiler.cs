// Stand-in for the engine's Profiler namespace, which the channel server's file imports (stubs/, not the engine's code).
namespace UnityEngine.Profiling
{
    public static partial class Profiler
    {
        public static void BeginSample(string name) { }
        public static void EndSample() { }
    }
}
