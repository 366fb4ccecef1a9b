/*
 * Loads the scenes named in sceneNames additively, one at a time. Each pass starts loading the
 * first one not yet loaded, waits for it to finish, then restarts the coroutine to look for the
 * next. It stops once a pass finds nothing left to load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PreloadPrefab : MonoBehaviour
{
    public List<string> sceneNames;
    void Start()
    {
        StartCoroutine(ShowDungeonScene());
    }

    IEnumerator ShowDungeonScene()
    {
        yield return new WaitUntil(() => true);
        StartCoroutine(StartProgress());
    }

    IEnumerator StartProgress()
    {
        yield return null;
        //uiloader 스타트 전에 startprogress가 먼지지나갈수 잇으니 강제로 대기

        AsyncOperation Ao = null;

        Scene[] allscenes = SceneManager.GetAllScenes();
        foreach (var scene in sceneNames)
        {
            if (CommonUtil.Find(allscenes, r => r.name == scene).isLoaded == true)
                continue;
            Ao = SceneManager.LoadSceneAsync(scene, LoadSceneMode.Additive);
            // Only one load is started per pass. The next scene is picked by the restarted
            // coroutine.
            break;
        }


        if (Ao == null)
            yield break;

        yield return new WaitUntil(() => Ao.isDone == true);

        StartCoroutine(StartProgress());
    }

    void Update()
    {

    }
}
