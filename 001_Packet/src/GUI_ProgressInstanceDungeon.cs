/*
 * Shows progress percent and current and maximum wave of the local game-play instance, polled by a
 * coroutine started on enable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GUI_ProgressInstanceDungeon : MonoBehaviour
{
    public TMPro.TextMeshProUGUI textProgress;
    public TMPro.TextMeshProUGUI currWave;
    public TMPro.TextMeshProUGUI maxWave;


    private void OnEnable()
    {
        // Reset to 0 so no stale value shows before the first poll.
        if (textProgress != null) { textProgress.text = "0"; }
        StartCoroutine(CoUpdate());
    }
    IEnumerator CoUpdate()
    {
        while (true)
        {
            // Each pass waits one second here and one at the end, so the text refreshes about
            // every two seconds. A missing instance or rule also waits two seconds before
            // retrying.
            yield return new WaitForSeconds(1f);


            GamePlayInstance instance = GamePlayInstanceManager.instance.GetLocalInstance();
            if (instance == null) { yield return new WaitForSeconds(1f); continue; }

            GameRuleBase gameRule = instance.playController.gameRule;
            if (gameRule == null) { yield return new WaitForSeconds(1f); continue; }

            // Progress is scaled and truncated: 0.456 becomes 45.
            int progress = (int)(gameRule.GetProgress() * 100);
            if(textProgress != null) { textProgress.text = progress.ToString(); }
            if(currWave != null) { currWave.text = (gameRule.GetCurrentWave()).ToString(); }
            if(maxWave != null) { maxWave.text = gameRule.GetMaxWave().ToString(); }
            yield return new WaitForSeconds(1f);
        }
    }
}
