// Stand-in for the engine's AssetBundle (stubs/, not the engine's code): a bundle is a file read whole; the manifest bundle lists its bundle names one a line.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly List<AssetBundle> s_Loaded = new List<AssetBundle>();

        readonly string m_Text;

        AssetBundle(string path)
        {
            name = Path.GetFileNameWithoutExtension(path);
            m_Text = File.ReadAllText(path);
        }

        /// <summary>Done at once; assetBundle is null when the file cannot be read.</summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            var request = new AssetBundleCreateRequest();
            try
            {
                request.assetBundle = new AssetBundle(path);
                s_Loaded.Add(request.assetBundle);
            }
            catch (Exception e)
            {
                Debug.LogError("AssetBundle " + path + ": " + e.Message);
            }
            request.Finish();
            return request;
        }

        public static void UnloadAllAssetBundles(bool unloadAllObjects)
        {
            foreach (var bundle in s_Loaded.ToArray())
                bundle.Unload(unloadAllObjects);
        }

        /// <summary>Only the manifest is held as an asset here; other assets come from Resources.</summary>
        public T LoadAsset<T>(string name) where T : Object
        {
            if (typeof(T) != typeof(AssetBundleManifest) || name != "AssetBundleManifest")
                return null;
            var names = new List<string>();
            foreach (var line in m_Text.Split('\n'))
                if (line.Trim().Length > 0)
                    names.Add(line.Trim());
            var manifest = new AssetBundleManifest();
            manifest.m_AssetBundleNames = names.ToArray();
            return manifest as T;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            s_Loaded.Remove(this);
        }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }
}
