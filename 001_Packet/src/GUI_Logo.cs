/*
 * Loads the "Menu" scene in the background with activation held back and raises OnLoadingDone once
 * progress reaches 0.9. Unity stops progress at 0.9 while allowSceneActivation is false, so 0.9
 * marks "ready".
 */
using UnityEngine.Events;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GUI_Logo : MonoBehaviour
{
    public bool IsLoadingDone = false;
    public UnityEvent OnLoadingDone = null;

    AsyncOperation async = null;

    void Start()
    {
        IsLoadingDone = false;
        async = SceneManager.LoadSceneAsync("Menu");
        async.allowSceneActivation = false;
        StartCoroutine(CheckLoadingDone());
    }

    IEnumerator CheckLoadingDone()
    {
        while (async.progress < 0.9f)
        {
            yield return null;
        }
        IsLoadingDone = true;
        OnLoadingDone.Invoke();
    }
    public void OpenMenu()
    {
        StartCoroutine(OpenMenuScene());
    }

    /// <summary>
    /// OpenMenu may be called before loading finishes; this waits and then lets the scene activate.
    /// </summary>
    IEnumerator OpenMenuScene()
    {
        while (async.progress < 0.9f)
        {
            yield return null;
        }
        async.allowSceneActivation = true;
    }
}
