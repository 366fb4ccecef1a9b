/*
 * On talk, fades the screen in, waits 0.3 seconds, loads the named scene asynchronously in the
 * chosen mode, then fades out and makes that scene active.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class NPC_LoadScene : Unit
{
    public string reactionSceneName;
    public LoadSceneMode sceneModeType;

    void Start()
    {

    }
    void Update()
    {

    }

    public override void Talk()
    {
        StartCoroutine(LoadScene(reactionSceneName));
    }

    IEnumerator LoadScene(string scene_name)
    {
        float fadeTime = GameObject.Find("GameLogics").GetComponent<GUI_Fading>().FadeIn();
        yield return new WaitForSeconds(0.3f);

        AsyncOperation op = GameManager.LoadSceneAsync(scene_name, sceneModeType);

        // With no load operation, the coroutine ends here and the fade is not reversed.
        if (op == null)
            yield break;

        yield return new WaitUntil(() => op.isDone);

        GameObject.Find("GameLogics").GetComponent<GUI_Fading>().FadeOut();

        SceneManager.SetActiveScene(SceneManager.GetSceneByName(scene_name));
    }
}
