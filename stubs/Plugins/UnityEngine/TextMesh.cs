// Stand-in for the engine's 3D text mesh component, which only the ahead-of-time stubs name (stubs/, not the engine's code).
namespace UnityEngine
{
    public class TextMesh : Component
    {
    }
}
