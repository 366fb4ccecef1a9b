// Stand-in for the engine's terrain component, data asset and collider, which only the ahead-of-time stubs name (stubs/, not the engine's code).
namespace UnityEngine
{
    public class Terrain : Behaviour
    {
    }

    public class TerrainData : Object
    {
    }

    public class TerrainCollider : Component
    {
    }
}
