// Stand-in for the engine's sprite mask renderer, which only the ahead-of-time stubs name (stubs/, not the engine's code).
namespace UnityEngine
{
    public class SpriteMask : Renderer
    {
    }
}
