// Stand-in for the AssetBundleManager package (stubs/, not the package's code): a bundle's assets are read from the Resources/ folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace AssetBundles
{
    public abstract class AssetBundleLoadOperation : IEnumerator
    {
        public object Current { get { return null; } }
        public bool MoveNext() { return !IsDone(); }
        public void Reset() { }
        public abstract bool IsDone();
    }

    public class AssetBundleLoadManifestOperation : AssetBundleLoadOperation
    {
        public override bool IsDone() { return true; }
    }

    public class AssetBundleLoadAssetOperation : AssetBundleLoadOperation
    {
        readonly UnityEngine.Object asset;

        internal AssetBundleLoadAssetOperation(UnityEngine.Object asset) { this.asset = asset; }

        public override bool IsDone() { return true; }

        public T GetAsset<T>() where T : UnityEngine.Object { return asset as T; }
    }

    public class AssetBundleLoadLevelOperation : AssetBundleLoadOperation
    {
        readonly AsyncOperation operation;

        internal AssetBundleLoadLevelOperation(AsyncOperation operation) { this.operation = operation; }

        public AsyncOperation GetAsyncOperation() { return operation; }

        public override bool IsDone() { return operation == null || operation.isDone; }
    }

    /// <summary>
    /// An asset path such as "Assets/Data/ItemManager.asset" is read as "Data/ItemManager" from
    /// Resources/ (or the part after a "/Resources/" folder).
    /// </summary>
    public static class AssetBundleManager
    {
        static AssetBundleManifest manifest;

        public static string BaseDownloadingURL { get; set; } = string.Empty;

        public static AssetBundleManifest AssetBundleManifestObject
        {
            set { manifest = value; }
        }

        public static void SetSourceAssetBundleURL(string absolutePath)
        {
            if (!absolutePath.EndsWith("/"))
                absolutePath += "/";
            BaseDownloadingURL = absolutePath;
        }

        public static AssetBundleManifest GetAssetBundleManifest(int index)
        {
            return manifest;
        }

        /// <summary>
        /// Unlike the package, which downloads the named manifest bundle and finishes later, this
        /// stub makes an empty manifest and returns an operation that is already done.
        /// </summary>
        public static AssetBundleLoadManifestOperation Initialize(string manifestAssetBundleName)
        {
            if (manifest == null)
                manifest = new AssetBundleManifest();
            return new AssetBundleLoadManifestOperation();
        }

        public static IEnumerator CoLoadAllBundles()
        {
            yield break;
        }

        /// <summary>
        /// Empty body: nothing is unloaded here, since assets come from Resources, while the
        /// package frees the loaded bundle.
        /// </summary>
        public static void UnloadAssetBundle(string assetBundleName, bool unloadAllLoadedObjects)
        {
        }

        internal static string ResourcePath(string assetPath)
        {
            string path = (assetPath ?? string.Empty).Replace('\\', '/');
            int resources = path.LastIndexOf("/Resources/", StringComparison.Ordinal);
            if (resources >= 0)
                path = path.Substring(resources + "/Resources/".Length);
            else if (path.StartsWith("Assets/", StringComparison.Ordinal))
                path = path.Substring("Assets/".Length);
            string extension = Path.GetExtension(path);
            return string.IsNullOrEmpty(extension) ? path : path.Substring(0, path.Length - extension.Length);
        }

        /// <summary>
        /// The bundle and asset names are ignored and only the asset path chooses what is loaded,
        /// whereas the package loads the asset by name from the named bundle.
        /// </summary>
        public static T LoadAsset<T>(string assetBundleName, string assetName, string assetPath) where T : UnityEngine.Object
        {
            return Resources.Load<T>(ResourcePath(assetPath));
        }

        public static AssetBundleLoadAssetOperation LoadAssetAsync(string assetBundleName, string assetName, Type type, string assetPath)
        {
            return new AssetBundleLoadAssetOperation(Resources.Load(ResourcePath(assetPath), type));
        }

        public static AssetBundleLoadLevelOperation LoadLevelAsync(string assetBundleName, string levelName, bool isAdditive)
        {
            return new AssetBundleLoadLevelOperation(SceneManager.LoadSceneAsync(levelName, isAdditive ? LoadSceneMode.Additive : LoadSceneMode.Single));
        }

        /// <summary>
        /// Every asset of type T in the folder of the bundle.
        /// </summary>
        public static List<T> FindBundlesAndReturnAllAssets<T>(string assetBundleName, string folderPath) where T : UnityEngine.Object
        {
            return new List<T>(Resources.LoadAll<T>(ResourcePath(folderPath)));
        }
    }
}
