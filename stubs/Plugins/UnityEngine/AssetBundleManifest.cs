// Stand-in for the engine's AssetBundleManifest (stubs/, not the engine's code).
namespace UnityEngine
{
    public partial class AssetBundleManifest : Object
    {
    }
}
