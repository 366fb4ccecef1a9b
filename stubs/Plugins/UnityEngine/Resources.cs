// Stand-in for the engine's Resources: reads the Resources/ folder; missing art is a blank placeholder (stubs/, not the engine's code).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public partial class Resources
    {
        static string s_FolderPath;
        static readonly Dictionary<string, Object> s_Assets = new Dictionary<string, Object>();

        // The Resources/ folder; by default the nearest one above the working or program directory.
        public static string folderPath
        {
            get
            {
                if (s_FolderPath == null) s_FolderPath = FindFolder(Directory.GetCurrentDirectory()) ?? FindFolder(AppContext.BaseDirectory) ?? "Resources";
                return s_FolderPath;
            }
            set { s_FolderPath = value; s_Assets.Clear(); }
        }

        static string FindFolder(string start)
        {
            for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                string candidate = Path.Combine(dir.FullName, "Resources");
                if (Directory.Exists(candidate)) return candidate;
            }
            return null;
        }

        // Stands for an asset of the build that is not a file here (a prefab made in code).
        public static void Register(string path, Object asset) { s_Assets[Normalize(path) + "|" + asset.GetType().FullName] = asset; s_Assets[Normalize(path)] = asset; }

        static string Normalize(string path) { return (path ?? "").Replace('\\', '/').Trim('/'); }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            path = Normalize(path);
            Object cached;
            if (s_Assets.TryGetValue(path + "|" + systemTypeInstance.FullName, out cached) && cached != null) return cached;
            if (s_Assets.TryGetValue(path, out cached) && cached != null && systemTypeInstance.IsInstanceOfType(cached)) return cached;
            Object asset = Read(path, systemTypeInstance);
            if (asset != null) s_Assets[path + "|" + systemTypeInstance.FullName] = asset;
            return asset;
        }

        static string FindFile(string path)
        {
            string full = Path.Combine(folderPath, path);
            string dir = Path.GetDirectoryName(full), file = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            foreach (string candidate in Directory.GetFiles(dir, file + ".*"))
                if (Path.GetFileNameWithoutExtension(candidate) == file) return candidate;
            return null;
        }

        static Object Read(string path, Type type)
        {
            string name = Path.GetFileName(path);
            string file = FindFile(path);
            if (file != null)
            {
                if (typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract)
                {
                    // Awake and OnEnable run once the fields are read, as for a loaded asset.
                    var so = (ScriptableObject)Activator.CreateInstance(type, true);
                    JsonUtility.FromJsonOverwrite(File.ReadAllText(file), so);
                    so.name = name;
                    EngineLoop.ScriptableObjectCreated(so);
                    return so;
                }
                if (type.IsAssignableFrom(typeof(TextAsset)))
                    return new TextAsset(File.ReadAllBytes(file)) { name = name };
            }
            // Art is not part of the build: a blank placeholder stands for it.
            if (type == typeof(Sprite)) return new Sprite { name = name, texture = new Texture2D(4, 4) { name = name }, rect = new Rect(0, 0, 4, 4), pivot = new Vector2(0.5f, 0.5f) };
            if (type == typeof(Texture2D) || type == typeof(Texture)) return new Texture2D(4, 4) { name = name };
            if (type == typeof(AudioClip)) return new AudioClip { name = name };
            if (type == typeof(GameObject)) return EngineLoop.CreatePrefab(name);
            // Other art (animator controllers, materials, fonts ...): a blank instance of the type.
            bool art = !type.IsAbstract && type != typeof(Object) && !typeof(ScriptableObject).IsAssignableFrom(type)
                && !typeof(Component).IsAssignableFrom(type) && type != typeof(TextAsset) && type.GetConstructor(Type.EmptyTypes) != null;
            if (art)
            {
                var blank = (Object)Activator.CreateInstance(type);
                blank.name = name;
                return blank;
            }
            return null;
        }

        public static T[] LoadAll<T>(string path) where T : Object { return Array.ConvertAll(LoadAll(path, typeof(T)), o => (T)o); }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            var list = new List<Object>();
            string dir = Path.Combine(folderPath, Normalize(path));
            if (Directory.Exists(dir))
                foreach (string file in Directory.GetFiles(dir).OrderBy(r => r, StringComparer.Ordinal))
                {
                    Object asset = Load(Normalize(path) + "/" + Path.GetFileNameWithoutExtension(file), systemTypeInstance);
                    if (asset != null && !list.Contains(asset)) list.Add(asset);
                }
            foreach (var pair in s_Assets)
                if (pair.Key.StartsWith(Normalize(path) + "/") && pair.Key.IndexOf('|') < 0 && systemTypeInstance.IsInstanceOfType(pair.Value) && !list.Contains(pair.Value))
                    list.Add(pair.Value);
            return list.ToArray();
        }

        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }
        public static ResourceRequest LoadAsync(string path, Type type)
        {
            // The asset is loaded at once and the request is finished before it is returned. The
            // engine loads in the background and completes the request on a later frame.
            var request = new ResourceRequest { m_Asset = Load(path, type) };
            request.Finish();
            return request;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Nothing is freed, and the operation is finished as soon as it is returned.
            var operation = new AsyncOperation();
            operation.Finish();
            return operation;
        }
        /// <summary>
        /// The body is empty, so the asset stays in the cache and in memory, unlike the engine,
        /// which unloads it.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }
    }
}
