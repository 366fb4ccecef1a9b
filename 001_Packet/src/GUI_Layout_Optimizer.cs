/*
 * Switches the layout group and size fitter on just long enough to lay out children, then off
 * again; each Refresh restarts a two-frame countdown run by at most one coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GUI_Layout_Optimizer : MonoBehaviour
{
    public LayoutGroup layoutGroup;
    public ContentSizeFitter sizeFitter;

    Coroutine coOffNextFrame = null;
    int waitFrame;

    void Awake()
    {
        if (layoutGroup == null)
            layoutGroup = GetComponent<LayoutGroup>();

        if (sizeFitter == null)
            sizeFitter = GetComponent<ContentSizeFitter>();
    }

    void OnEnable()
    {
        // A deactivated GameObject stops its coroutines, so the stale handle is cleared here;
        // otherwise Refresh would see a non-null handle and never restart the countdown.
        coOffNextFrame = null;
        Refresh();
    }

    IEnumerator CoRefreshNextFrame()
    {
        yield return null;
        Refresh();
    }

    IEnumerator CoOffNextFrame()
    {
        while(waitFrame > 0)
        {
            yield return null;
            waitFrame--;
        }

        if (layoutGroup != null)
            layoutGroup.enabled = false;

        if (sizeFitter != null)
            sizeFitter.enabled = false;

        coOffNextFrame = null;
    }

    public void Refresh()
    {
        if (layoutGroup != null)
            layoutGroup.enabled = true;

        if (sizeFitter != null)
            sizeFitter.enabled = true;

        waitFrame = 2;

        if (coOffNextFrame == null)
            coOffNextFrame = StartCoroutine(CoOffNextFrame());
    }
}
