// Stand-in for the engine's tilemap components and tile asset, which only the ahead-of-time stubs name (stubs/, not the engine's code).
namespace UnityEngine.Tilemaps
{
    public class Tilemap : Behaviour
    {
    }

    public class TilemapRenderer : Renderer
    {
    }

    public class TilemapCollider2D : Collider2D
    {
    }

    public class Tile : ScriptableObject
    {
    }
}
