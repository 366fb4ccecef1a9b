/*
 * Init starts save-data initialization and two coroutines. One adds 0.15 to the progress bar every
 * fTime seconds until it passes 0.9. The other waits for GameSaveData's initialized flag, fills
 * the bar, and loads the "Story" scene when the current address is not valid.
 */
using Nettention.Proud;
using Starter.Servers;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class GUI_Main : MonoBehaviour
{
    public Image imageProgress;

    public void Init()
    {
        GameSaveData.instance.Initialize();

        StartCoroutine(ProgressBar(2.0f));
        StartCoroutine(Loading());
    }

    IEnumerator ProgressBar(float fTime)
    {
        if (imageProgress == null)
        {
            yield break;
        }
        // From 0, the bar needs about six or seven steps; at 2 seconds each, that is roughly 12–14
        // seconds unless Loading fills it first.
        while (imageProgress.fillAmount <= 0.9f)
        {
            yield return new WaitForSeconds(fTime);
            imageProgress.fillAmount += 0.15f;
        }
    }

    IEnumerator Loading()
    {
        yield return new WaitUntil(() => GameSaveData.instance.initialized);

        if (imageProgress != null)
        {
            imageProgress.fillAmount = 1.0f;
        }

        if (Starter.API.Game.CurrentAddress.IsValid() == false)
        {
            GameManager.LoadScene("Story");
        }
    }

    private void OnAuthCB(bool result)
    {
        Debug.Log("GPGUI: Got Login Response: " + result);
    }
}
