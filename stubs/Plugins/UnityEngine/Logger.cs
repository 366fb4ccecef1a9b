// Stand-in for the engine's logger type, which the ahead-of-time stubs alias (stubs/, not the engine's code).
namespace UnityEngine
{
    public class Logger
    {
    }
}
