using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

[Serializable]
public class GUISceneData
{
    public string sceneName;
    public bool defaultActive;
    public bool preload;
    public float noneUseRemoveTime;
    /// <summary>
    /// Copied to AsyncOperation.priority; ReadyOpen raises it to 1 when the scene is needed now.
    /// </summary>
    public int loadPriority = 10;
}

/// <summary>
/// 유니티 씬은 GUI 스케일러를 씬 당 하나를 갖기때문에 씬으로 관리한다.
/// </summary>
public class GUIScene
{
    private bool loaded = false;

    public GUISceneData data;
    public bool blockLoad { get; set; }

    private Scene scene;
    public float lastUseTime;

    public GUI_Command commandProcessor;
    private List<GameObject> rootObjects = new List<GameObject>();

    private bool preload = false;

    // 동일 씬 중복 로드 방지 토큰
    public AsyncOperation async;

    public GUIScene(GUISceneData data)
    {
        this.data = data;
    }

    public bool IsLoaded
    {
        get { return loaded; }
    }

    public string sceneName
    {
        get { return data.sceneName; }
    }

    public float loadingProgress
    {
        get { return async == null ? 0.0f : async.progress; }
    }

    private string assetBundleName = string.Empty;

    public void Load(bool preload, AsyncOperation asyncOpeation = null, string assetBundleName_ = "")
    {
        if (asyncOpeation == null)
        {
            if (!blockLoad)
            {
                // With blockLoad set and no operation given, nothing starts and Load returns
                // early.
                async = SceneManager.LoadSceneAsync(data.sceneName, LoadSceneMode.Additive);
            }
        }
        else
        {
            async = asyncOpeation;
        }

        if (async == null)
            return;

        this.assetBundleName = assetBundleName_;

        async.allowSceneActivation = true;
        async.priority = data.loadPriority;
        
        if (blockLoad)
        {
            // A blocked load that still finishes is unloaded right away instead of being
            // registered.
            async.completed += (obj) => { SceneManager.UnloadSceneAsync(data.sceneName); };
        }
        else
        {
            async.completed += Async_completed;
        }

        this.preload = preload;
    }

    /// <summary>
    /// 씬을 해제한다.
    /// </summary>
    public void Unload()
    {
        if (loaded)
        {
            SceneManager.UnloadSceneAsync(data.sceneName);
            async = null;
        }

        // A load still running cannot be cancelled, so it is unloaded when it completes.
        if (async != null)
        {
            async.completed -= Async_completed;
            async.completed += (obj) => { SceneManager.UnloadSceneAsync(data.sceneName); };
        }

        lastUseTime = 0;
        commandProcessor = null;
        preload = false;
        rootObjects = new List<GameObject>();
        async = null;
        loaded = false;
    }

    private void Async_completed(AsyncOperation obj)
    {
        loaded = true;
        async = null;

        scene = SceneManager.GetSceneByName(data.sceneName);
        // GetRootGameObjects fills the existing list; Unload replaces it with a new empty one.
        scene.GetRootGameObjects(rootObjects);

        foreach (var root in rootObjects)
        {
            commandProcessor = root.GetComponent<GUI_Command>();
            if (commandProcessor != null)
                break;
        }

        // A preloaded scene stays hidden until Show or Open.
        if (preload)
        {
            Hide();
        }

        // Forces a collection after each load so the memory log shows what the scene left behind.
        GC.Collect();
        GC.WaitForPendingFinalizers();
        GameManager.LogMemoryUsage(string.Format("Scene {0} Finish", data.sceneName));
    }

    /// <summary>
    /// 씬을 여는 요청이 들어오면 씬을 로드하며, 연출 이후에 호출하여 렉을 방지할 수 있다.
    /// </summary>
    public bool ReadyOpen()
    {
        if (loaded)
        {
            return true;
        }
        else
        {
            if (async == null)
            {
                Load(false);
            }

            // Clearing preload keeps Async_completed from hiding a scene that is about to open.
            preload = false;
            // If blockLoad stopped Load from starting, async is still null here and the scene
            // is reported as not ready.
            if (async == null)
                return false;
            async.allowSceneActivation = true;
            async.priority = 1;

            // false means not ready yet; the caller polls until the load completes.
            return false; 
        }
    }

    /// <summary>
    /// 씬 내부의 오브젝트를 활성화 한다.
    /// </summary>
    public void Show()
    {
        rootObjects.ForEach(r => r.SetActive(true));
    }

    /// <summary>
    /// 씬 내부의 오브젝트를 비활성화 한다.
    /// </summary>
    public void Hide()
    {
        rootObjects.ForEach(r => r.SetActive(false));
    }

    /// <summary>
    /// 씬 내부의 오브젝트를 활성화하고 OpenWindow 메시지를 보낸다.
    /// </summary>
    public void Open()
    {
        Debug.LogFormat("GUIScene Open : {0}", data.sceneName);
        // Drops roots destroyed outside this class so the calls below cannot hit them.
        rootObjects.RemoveAll(r => r == null); // 예외처리
        rootObjects.ForEach(r => { r.SetActive(true); r.BroadcastMessage("OpenWindow", SendMessageOptions.DontRequireReceiver); });
    }

    /// <summary>
    /// CloseWindow 메시지를 보낸 뒤 씬 내부의 오브젝트를 비활성화 한다.
    /// </summary>
    public void Close()
    {
        Debug.LogFormat("GUIScene Close : {0}", data.sceneName);
        // CloseWindow is sent while the objects are still active, so receivers get it before they
        // are disabled.
        rootObjects.ForEach(r => { r.BroadcastMessage("CloseWindow", SendMessageOptions.DontRequireReceiver); r.SetActive(false); });
    }
}
