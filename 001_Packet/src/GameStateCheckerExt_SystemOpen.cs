/*
 * Shows the unlock level of a locked feature and, once the GameStateChecker on the same object
 * passes, plays an unlock sequence on a later enable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Starter;
using UnityEngine.Events;
using I2.Loc;
using TMPro;

[RequireComponent(typeof(GameStateChecker))]
public class GameStateCheckerExt_SystemOpen : MonoBehaviour {
    public GameStateChecker gameStateChecker;
    public GameObject target;
    public UnityEvent activate;

    public TextMeshProUGUI openLevel;

    bool activated = true;
    // Use this for initialization
    void Start ()
    {
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

        if (gameStateChecker == null)
        {
            gameStateChecker = GetComponent<GameStateChecker>();
        }

        // While locked, the label uses the localized format with each Level condition above 1; if
        // several exist, the last one wins.
        activated = gameStateChecker.CheckCondition();
        if (activated)
            return;

        if (openLevel)
        {
            string format = ScriptLocalization.Get("SystemOpen");
            foreach(var element in gameStateChecker.conditiondata.conditions)
            {
                if(element.category == GameStateCondition.Category.Level && element.levelLimit > 1)
                {
                    openLevel.text = string.Format(format, element.levelLimit);
                }
            }
        }
    }

    private void OnEnable()
    {
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

        if (gameStateChecker == null)
            return;
        if (activate == null)
            return;
        
        // Unity calls OnEnable before Start on the first enable, while activated still holds its
        // initial true, so the sequence only runs on a later enable after Start found the feature
        // locked and the check now passes.
        if (activated)
            return;
        if (!gameStateChecker.CheckCondition(false))
            return;

        StartCoroutine(CoSetActivation());
    }
    private void OnDestroy()
    {
        StopAllCoroutines();
    }

    IEnumerator CoSetActivation()
    {
        // Waits for target to become active, raises this component's event, then after one
        // unscaled second raises the checker's activate event.
        if(target != null)
            yield return new WaitUntil(() => target.activeSelf == true);

        activate.Invoke();
        activated = true;
        yield return new WaitForSecondsRealtime(1.0f);
        gameStateChecker.activate.Invoke();
    }
}
