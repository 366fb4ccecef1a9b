/*
 * Keeps a stack of GUI window scenes that are opened and closed by DoozyUI game-event messages or
 * direct calls, loading each scene from an asset bundle when it is not yet loaded. Awake splits
 * the configured scenes into default-active ones and named ones. A loading phase loads the former
 * plus any preloaded named scenes while callers poll its progress. Opening goes through a
 * two-frame delay, one in-flight load tracked by coOpenWindow, and DoOpenScene, which hides the
 * previous top. Closing shows the window beneath and may schedule a timed unload that any later
 * use cancels through lastUseTime.
 */
using AssetBundles;
using DoozyUI;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class GUISceneManager : MonoBehaviour
{
    /// <summary>
    /// Open and close messages carry the window name after the prefix, e.g. "OpenWindow_Shop" opens
    /// "Shop"; the other three messages are matched exactly.
    /// </summary>
    private const string msgOpenWindowPrefix = "OpenWindow_";
    private const string msgCloseWindowPrefix = "CloseWindow_";
    private const string msgBackProcess = "BackProcess";
    private const string msgCloseCurrentWindow = "CloseWindow";
    private const string msgCloseAllWindow = "CloseAllWindow";

    private const string UILoading_ElementName = "UILoading";

    public UnityEvent onStartEvent;

    public List<GUISceneData> sceneList;
    /// <summary>
    /// Scenes marked defaultActive live only here and are never keyed in scenes, so they cannot be
    /// opened by name.
    /// </summary>
    private List<GUIScene> defaultActives = new List<GUIScene>();
    /// <summary>
    /// Keyed by sceneName; Dictionary.Add throws if sceneList holds two non-default scenes with the
    /// same name.
    /// </summary>
    private Dictionary<string, GUIScene> scenes = new Dictionary<string, GUIScene>();
    /// <summary>
    /// Used as a stack: Back() is the visible top and earlier entries are hidden.
    /// </summary>
    private List<GUIScene> openedWindows = new List<GUIScene>();
    private List<GUI_Screen> openedScreen = new List<GUI_Screen>();

    /// <summary>
    /// Non-null while a window's bundle load or its wait coroutine runs; DelayedOpenWindow drops
    /// new requests meanwhile.
    /// </summary>
    private Coroutine coOpenWindow;

    public static GUISceneManager instance;

    private void Awake()
    {
        // A second manager destroys itself and returns before subscribing, so only the first
        // instance handles messages.
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(this.gameObject);
        }
        else
        {
            Destroy(this.gameObject);
            return;
        }

        DoozyUI.UIManager.OnGameEventMessage += OnGameEventMessage;

        foreach (GUISceneData sceneData in sceneList)
        {
            GUIScene scene = new GUIScene(sceneData);

            if (sceneData.defaultActive) defaultActives.Add(scene);
            else scenes.Add(sceneData.sceneName, scene);
        }
    }

    private void OnDestroy()
    {
        DoozyUI.UIManager.OnGameEventMessage -= OnGameEventMessage;
    }

    IEnumerator CoLoadAssetBundleScene(GUIScene scene, bool preload)
    {
        GameManager.LogMemoryUsage(string.Format("Scene {0} Start", scene.sceneName));

        // e.g. sceneName "Shop" requests bundle "shop.unity3d"; the lower-cased name is used only
        // for the request, while scene.Load gets the name as built.
        string assetBundleName = scene.sceneName + ".unity3d";
        AssetBundleLoadLevelOperation request = AssetBundleManager.LoadLevelAsync(assetBundleName.ToLower(), scene.sceneName, true);
        if (request == null)
        {
            Debug.LogErrorFormat("Failed to load scene from assetBundle. (sceneName:{0})", scene.sceneName);
            yield break;
        }

        // Waits until the request exposes its async operation, because the scene is handed that
        // operation when Load is called.
        yield return new WaitUntil(() => request.GetAsyncOperation() != null);

        scene.Load(preload, request.GetAsyncOperation(), assetBundleName);
    }

    IEnumerator CoLoadScenesInLoadingTime_Bundle()
    {
        // blockLoad is cleared on every scene first, undoing Reset, before any load starts.
        foreach (GUIScene scene in defaultActives)
        {
            scene.blockLoad = false;
        }

        foreach (KeyValuePair<string, GUIScene> pair in scenes)
        {
            pair.Value.blockLoad = false;
        }

        // Scenes load one after another, each bundle load finishing before the next begins:
        // defaults first, then preloaded named scenes.
        foreach (GUIScene scene in defaultActives)
        {
            yield return StartCoroutine(CoLoadAssetBundleScene(scene, false));
        }

        foreach (KeyValuePair<string, GUIScene> scenePair in scenes)
        {
            if (scenePair.Value.data.preload)
            {
                yield return StartCoroutine(CoLoadAssetBundleScene(scenePair.Value, true));
            }
        }
    }

    public void LoadScenesInLoadingTime_Bundle()
    {
        StartCoroutine(CoLoadScenesInLoadingTime_Bundle());
    }

    public void LoadScenesInLoadingTime()
    {
        // Variant without bundles: no async operation or bundle name is passed, and blockLoad is
        // left as it is.
        foreach (GUIScene scene in defaultActives)
        {
            scene.Load(false, null, string.Empty);
        }

        foreach (KeyValuePair<string, GUIScene> scenePair in scenes)
        {
            if (scenePair.Value.data.preload)
            {
                scenePair.Value.Load(true, null, string.Empty);
            }
        }
    }


    public bool IsLoadFinishedInLoadingTime()
    {
        // Only default-active scenes gate completion; preloaded named scenes may still be loading.
        return defaultActives.Exists(r => !r.IsLoaded) == false;
    }

    public float GetLoadProgressInLoadingTime()
    {
        // Averages per-scene progress: e.g. two defaults, one loaded and one at 0.5, plus one
        // preload at 0.25 give (1 + 0.5 + 0.25) / 3 ≈ 0.58.
        float progress = 0;

        defaultActives.ForEach(r => progress += r.IsLoaded ? 1 : r.loadingProgress);
        int cnt = 0;
        foreach (KeyValuePair<string, GUIScene> scenePair in scenes)
        {
            if (scenePair.Value.data.preload)
            {
                progress += scenePair.Value.loadingProgress;
                ++cnt;
            }
        }

        return progress / (defaultActives.Count + cnt);
    }

    public void StartPlay()
    {
        if (onStartEvent != null)
        {
            onStartEvent.Invoke();
        }
    }


    public void StartPlayWithUnloadMenuScene(Scene scene)
    {
        StartCoroutine(CoUnloadMenuScene(scene));
    }

    IEnumerator CoUnloadMenuScene(Scene scene)
    {
        // Each step waits for the previous one, so assets freed by the unloaded scene are released
        // and collected before play starts.
        yield return SceneManager.UnloadSceneAsync(scene);
        yield return Resources.UnloadUnusedAssets();
        GC.Collect();
        GC.WaitForPendingFinalizers();

        instance.StartPlay();

        // Set only after onStartEvent has run.
        GameManager.menuToPlayLoadFinished = true;
    }
    public void OnGameEventMessage(string message)
    {
        // Prefix tests come first and use Contains; the plain "CloseWindow" message does not
        // contain "CloseWindow_", so it falls through to the exact match below.
        if (message.Contains(msgOpenWindowPrefix))
        {
            string name = message.Substring(msgOpenWindowPrefix.Length);
            OpenWindow(name);
        }
        else if (message.Contains(msgCloseWindowPrefix))
        {
            string name = message.Substring(msgCloseWindowPrefix.Length);
            CloseWindow(name);
        }
        else if (message == msgCloseCurrentWindow)
        {
            CloseCurrentWindow();
        }
        else if (message == msgBackProcess)
        {
            BackProcess();
        }
        else if (message == msgCloseAllWindow)
        {
            CloseAllWindow();
        }
    }

    //인게임에서 쓰지 마시오.
    public bool IsLoading()
    {
        return coOpenWindow != null;
    }

    public bool IsActiveWindow()
    {
        return openedWindows.IsEmpty() == false;
    }

    public string GetActiveWindowName()
    {
        // Empty string when no window is open, otherwise the name of the top window.
        if (openedWindows.IsEmpty()) return string.Empty;

        GUIScene scene = openedWindows.Back();
        return scene.sceneName;
    }

    IEnumerator DelayedOpenWindow(string name, GUI_CommandData command)
    {
        // Two frames pass before the request is handled.
        yield return null;
        yield return null;

        // A request arriving while another load is in flight is dropped, not queued.
        if (coOpenWindow != null)
        {
            //이전에 열려고 시도했던 창이 아직 열리지 않았음.
            Debug.LogFormat("Waiting For OpenWindow {0}", name);
            yield break;
        }

        if (openedWindows.IsEmpty() == false)
        {
            GUIScene current = openedWindows.Back();
            if (current.sceneName == name)
            {
                // Reopening the top window only forwards a command to it; without a command or a
                // processor the request is logged and ignored.
                if (command != null && current.commandProcessor != null)
                {
                    current.commandProcessor.StartCommand(command);
                    yield break;
                }
                else
                {
                    //이미 있으니 그냥 명령없이 열꺼면 무시
                    Debug.LogErrorFormat("Open Window Twice!! {0}", name);
                    yield break;
                }
            }
        }

        // A window lower in the stack is moved to the top instead of being loaded again. It gets
        // Open() when there is no processor or no command, otherwise Show(). Old commands are
        // cleared before the new one starts. The window it replaces on top is hidden.
        GUIScene prevOpened = openedWindows.Find(r => r.sceneName == name);
        if (prevOpened != null)
        {
            openedWindows.Back().Hide();
            openedWindows.Remove(prevOpened);
            openedWindows.Add(prevOpened);

            if(prevOpened.commandProcessor == null || command == null)
            {
                prevOpened.Open();
            }
            else
            {
                prevOpened.Show();
            }

            if (prevOpened.commandProcessor != null)
            {
                prevOpened.commandProcessor.ClearCommand();

                if (command != null)
                {
                    prevOpened.commandProcessor.StartCommand(command);
                }
            }
            yield break;
        }

        GUIScene scene;
        // Default-active scenes are not in this dictionary, so naming one ends here with an error.
        if (scenes.TryGetValue(name, out scene) == false)
        {
            Debug.LogErrorFormat("invalid scene name : {0}", name);
            yield break;
        }

        if (scene.IsLoaded)
        {
            //로딩된 상태의 씬은 로딩시간을 기다리면 안됨.
            DoOpenScene(scene, command);
            yield break;
        }

        //로딩먼저 시키고 Open처리
        coOpenWindow = StartCoroutine(CoLoadAssetBundleScene(scene, false));
        // coOpenWindow is set before yielding, so other open requests are refused for the whole
        // load.
        yield return coOpenWindow;

        // CoOpenWindow runs even if the bundle request failed; it then finds no async load and
        // stops waiting.
        coOpenWindow = StartCoroutine(CoOpenWindow(scene, command));
    }

    public void OpenWindow(string name) //command manager, gamemanager
    {
        if (name == null) return;

        OpenWindow(name, null); //command가 없는걸로 셋팅해주면 됨.
    }

    public void OpenWindow(string name, GUI_CommandData command)
    {
        if (name == null) return;
        StartCoroutine(DelayedOpenWindow(name, command));
    }

    /// <summary>
    /// Shows the loading element and polls every frame until the scene reports loaded, however long
    /// that takes, or until no load of it is running (its bundle request failed or it was unloaded).
    /// </summary>
    IEnumerator CoOpenWindow(GUIScene scene, GUI_CommandData command)
    {
        UIManager.ShowUiElement(UILoading_ElementName);
        yield return null;

        while (true)
        {
            if (scene.IsLoaded)
            {
                DoOpenScene(scene, command);
                break;
            }

            if (scene.async == null) break;

            yield return null;
        }

        UIManager.HideUiElement(UILoading_ElementName);
        // Clearing this lets the next OpenWindow request proceed.
        coOpenWindow = null;
    }

    //결국 CloseWindow_InGameMap["InGameMap"] 폼을 가진 메시지가 들어가야함
    //직관성을 위해 사족을 덧붙인것.
    public void CloseWindow(string name)
    {
        // Every stack entry with this name is removed, then closed, so the window beneath shows.
        openedWindows.FindAll(r => r.sceneName == name).ForEach(r => {
            // Removing the entry before DoCloseScene lets that call show whichever window is now
            // on top.
            openedWindows.Remove(r);
            DoCloseScene(r);
        });
    }

    public void BackProcess()
    {
        if(openedWindows.IsEmpty()) { return; }

        GUIScene top = openedWindows.Back();
        // The top window's processor gets the back press first; returning true consumes it and the
        // window stays open.
        if (top.commandProcessor != null)
        {
            if(top.commandProcessor.BackProcess())
            {
                return;
            }
        }
        openedWindows.PopBack();
        DoCloseScene(top);
    }

    public void CloseCurrentWindow() //command manager
    {
        if (openedWindows.IsEmpty()) { return; }

        GUIScene current = openedWindows.PopBack();
        DoCloseScene(current);
    }

    public void CloseAllWindow()
    {
        openedWindows.ForEach(r => DoCloseScene(r));
        openedWindows.Clear();
    }

    void DoOpenScene(GUIScene scene, GUI_CommandData command)
    {
        if (openedWindows.IsEmpty() == false)
        {
            GUIScene current = openedWindows.Back();
            current.Hide();
        }
        scene.Open();
        // Restamping lastUseTime makes any pending CoUnloadScene for this scene skip its unload.
        scene.lastUseTime = Time.unscaledTime;
        openedWindows.Add(scene);

        if (scene.commandProcessor != null)
        {
            // Called even when command is null.
            scene.commandProcessor.StartCommand(command);
        }
    }

    void DoCloseScene(GUIScene scene)
    {
        // Callers remove the scene from the stack first, so Back() here is the window beneath it.
        if (openedWindows.IsEmpty() == false)
        {
            GUIScene newTop = openedWindows.Back();
            newTop.Show();
        }
        scene.Close();
        scene.lastUseTime = Time.unscaledTime;

        // A noneUseRemoveTime of zero or less keeps the scene loaded after closing.
        if (scene.data.noneUseRemoveTime > 0)
        {
            StartCoroutine(CoUnloadScene(scene, scene.lastUseTime));
        }
    }

    IEnumerator CoUnloadScene(GUIScene scene, float lastUseTime)
    {
        // e.g. noneUseRemoveTime 30 and a close stamped at 100: the check runs 30 seconds later
        // and unloads only if no open or close has restamped lastUseTime since.
        yield return new WaitForSeconds(scene.data.noneUseRemoveTime);

        if(scene.lastUseTime == lastUseTime)
        {
            scene.Unload();
        }
    }

    public void StartCommand(GUI_CommandData data)
    {
        // Routes a command to the window named in its data.
        OpenWindow(data.sceneName, data);
    }

    //테스트를 위한 함수 (시작할때 close시킴 등등..)
    public void Reset()
    {
        CloseAllWindow();

        // blockLoad stays true on every scene until CoLoadScenesInLoadingTime_Bundle clears it.
        defaultActives.ForEach(r => {
            r.Close();
            r.Unload();
            r.blockLoad = true;
        });

        foreach (KeyValuePair<string, GUIScene> pair in scenes)
        {
            pair.Value.Unload();
            pair.Value.blockLoad = true;
        }
    }
}
