// Stand-in for the engine's AssetBundleManifest bundle list (stubs/, not the engine's code).
namespace UnityEngine
{
    public partial class AssetBundleManifest
    {
        internal string[] m_AssetBundleNames = new string[0];

        public string[] GetAllAssetBundles() { return (string[])m_AssetBundleNames.Clone(); }
    }
}
