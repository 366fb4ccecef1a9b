// Stand-in for the engine's SceneManager and Scene: scenes are built by EngineLoop.SceneBuilder (stubs/, not the engine's code).
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1
    }

    [Serializable]
    public partial struct Scene
    {
        readonly int m_Handle;

        internal Scene(int handle) { m_Handle = handle; }

        internal SceneManager.SceneData Data { get { return SceneManager.Find(m_Handle); } }

        internal int handle { get { return m_Handle; } }
        public string name { get { var d = Data; return d != null ? d.name : null; } }
        public int buildIndex { get { var d = Data; return d != null ? d.buildIndex : -1; } }
        public bool isLoaded { get { var d = Data; return d != null && d.loaded; } }
        public int rootCount { get { return GetRootGameObjects().Length; } }
        public bool IsValid() { return Data != null; }

        public GameObject[] GetRootGameObjects()
        {
            var list = new List<GameObject>();
            GetRootGameObjects(list);
            return list.ToArray();
        }
        public void GetRootGameObjects(List<GameObject> rootGameObjects)
        {
            rootGameObjects.Clear();
            foreach (GameObject go in EngineLoop.AllGameObjects())
                if (go.m_SceneHandle == m_Handle && ReferenceEquals(go.transform.parent, null)) rootGameObjects.Add(go);
        }

        public static bool operator ==(Scene lhs, Scene rhs) { return lhs.m_Handle == rhs.m_Handle; }
        public static bool operator !=(Scene lhs, Scene rhs) { return lhs.m_Handle != rhs.m_Handle; }
        public override bool Equals(object other) { return other is Scene && ((Scene)other).m_Handle == m_Handle; }
        public override int GetHashCode() { return m_Handle; }
    }

    public static partial class SceneManager
    {
        internal class SceneData
        {
            public int handle;
            public string name;
            public int buildIndex;
            public bool loaded;
        }

        class PendingLoad
        {
            public string name;
            public LoadSceneMode mode;
            public AsyncOperation operation;
        }

        static readonly List<SceneData> s_Scenes = new List<SceneData>();
        static readonly List<PendingLoad> s_Pending = new List<PendingLoad>();
        static SceneData s_DontDestroyOnLoad;
        static int s_NextHandle;
        static int s_ActiveHandle;
        static int s_LoadingHandle;

        // Scene names in the order they were first loaded: their Scene.buildIndex.
        static readonly List<string> BuildScenes = new List<string>();

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        internal static SceneData Find(int handle)
        {
            foreach (SceneData d in s_Scenes) if (d.handle == handle) return d;
            if (s_DontDestroyOnLoad != null && s_DontDestroyOnLoad.handle == handle) return s_DontDestroyOnLoad;
            return null;
        }

        static List<SceneData> LoadedScenes() { return s_Scenes.FindAll(d => d.loaded); }

        // New objects go to the scene being built, else to the active one (made on first use).
        internal static int CreationSceneHandle
        {
            get
            {
                return s_LoadingHandle != 0 ? s_LoadingHandle : CreationSceneHandleForActive;
            }
        }

        static SceneData NewScene(string name, bool loaded)
        {
            var data = new SceneData { handle = ++s_NextHandle, name = name, buildIndex = BuildScenes.IndexOf(name), loaded = loaded };
            s_Scenes.Add(data);
            return data;
        }

        internal static void ResetScenes()
        {
            s_Scenes.Clear();
            s_Pending.Clear();
            s_DontDestroyOnLoad = null;
            s_ActiveHandle = 0;
            s_LoadingHandle = 0;
        }

        internal static void MoveToDontDestroyOnLoad(GameObject root)
        {
            if (s_DontDestroyOnLoad == null)
                s_DontDestroyOnLoad = new SceneData { handle = ++s_NextHandle, name = "DontDestroyOnLoad", buildIndex = -1, loaded = true };
            EngineLoop.MoveToScene(root, s_DontDestroyOnLoad.handle, false);
        }

        public static int sceneCount { get { return LoadedScenes().Count; } }
        public static Scene GetSceneAt(int index) { return new Scene(LoadedScenes()[index].handle); }
        public static Scene GetActiveScene() { return new Scene(CreationSceneHandleForActive); }
        static int CreationSceneHandleForActive
        {
            get
            {
                if (Find(s_ActiveHandle) == null) s_ActiveHandle = NewScene("Untitled", true).handle;
                return s_ActiveHandle;
            }
        }

        public static bool SetActiveScene(Scene scene)
        {
            SceneData d = scene.Data;
            if (d == null || !d.loaded || d == s_DontDestroyOnLoad) return false;
            s_ActiveHandle = d.handle;
            return true;
        }
        public static Scene GetSceneByName(string name)
        {
            foreach (SceneData d in s_Scenes) if (d.loaded && d.name == name) return new Scene(d.handle);
            return new Scene(0);
        }
        static Scene GetSceneByBuildIndex(int buildIndex)
        {
            if (buildIndex < 0) return new Scene(0);
            foreach (SceneData d in s_Scenes) if (d.loaded && d.buildIndex == buildIndex) return new Scene(d.handle);
            return new Scene(0);
        }
        [Obsolete("Use SceneManager.sceneCount and SceneManager.GetSceneAt(int index) to loop the all scenes instead.")]
        public static Scene[] GetAllScenes() { return LoadedScenes().ConvertAll(d => new Scene(d.handle)).ToArray(); }

        // Loads happen at the start of the next frame, as in the engine.
        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { Queue(sceneName, mode, null); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            var operation = new AsyncOperation();
            Queue(sceneName, mode, operation);
            return operation;
        }

        static void Queue(string name, LoadSceneMode mode, AsyncOperation operation)
        {
            s_Pending.Add(new PendingLoad { name = name, mode = mode, operation = operation });
        }

        internal static void ProcessPendingLoads()
        {
            while (s_Pending.Count > 0)
            {
                PendingLoad load = s_Pending[0];
                if (load.operation != null && !load.operation.allowSceneActivation)
                {
                    load.operation.progress = 0.9f;
                    return;
                }
                s_Pending.RemoveAt(0);
                Load(load.name, load.mode);
                if (load.operation != null) load.operation.Finish();
            }
        }

        static void Load(string name, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
                foreach (SceneData d in LoadedScenes()) Unload(d);
            // Any name is accepted here, and a new name is appended to the list that gives build
            // indices. Unity instead logs an error and loads nothing for a scene not added to the
            // build settings.
            if (!BuildScenes.Contains(name)) BuildScenes.Add(name);
            SceneData data = NewScene(name, false);
            if (mode == LoadSceneMode.Single) s_ActiveHandle = data.handle;
            s_LoadingHandle = data.handle;
            try
            {
                if (EngineLoop.SceneBuilder != null) EngineLoop.BuildDeferred(() => EngineLoop.SceneBuilder(new Scene(data.handle)));
            }
            finally { s_LoadingHandle = 0; }
            data.loaded = true;
            if (sceneLoaded != null) sceneLoaded(new Scene(data.handle), mode);
        }

        static void Unload(SceneData data)
        {
            foreach (GameObject go in new Scene(data.handle).GetRootGameObjects()) EngineLoop.DestroyNow(go);
            data.loaded = false;
            s_Scenes.Remove(data);
        }

        public static AsyncOperation UnloadSceneAsync(string sceneName) { return UnloadSceneAsync(GetSceneByName(sceneName)); }
        public static AsyncOperation UnloadSceneAsync(int sceneBuildIndex) { return UnloadSceneAsync(GetSceneByBuildIndex(sceneBuildIndex)); }
        /// <summary>
        /// The scene is unloaded at once and the operation comes back already finished. Unity
        /// unloads over later frames and finishes the operation then.
        /// </summary>
        public static AsyncOperation UnloadSceneAsync(Scene scene)
        {
            SceneData d = scene.Data;
            if (d == null || !d.loaded || d == s_DontDestroyOnLoad) return null;
            var operation = new AsyncOperation();
            Unload(d);
            if (s_ActiveHandle == d.handle)
            {
                List<SceneData> loaded = LoadedScenes();
                // Unloading the last loaded scene is allowed here and sets the active handle to 0,
                // so the next GetActiveScene or new object makes an empty Untitled scene. Unity
                // does not unload the last loaded scene.
                s_ActiveHandle = loaded.Count > 0 ? loaded[0].handle : 0;
            }
            operation.Finish();
            return operation;
        }
    }
}
