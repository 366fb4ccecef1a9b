// Stand-in for the engine's asset bundle Caching (stubs/, not the engine's code): bundles are read from files here, so there is no engine cache and nothing is in use.
namespace UnityEngine
{
    public static class Caching
    {
        public static bool ClearCache() { return true; }
    }
}
