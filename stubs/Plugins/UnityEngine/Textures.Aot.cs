// Stand-in for the engine's texture array and volume texture assets, which only the ahead-of-time stubs name (stubs/, not the engine's code).
namespace UnityEngine
{
    public class Texture2DArray : Texture
    {
    }

    public class Texture3D : Texture
    {
    }
}
