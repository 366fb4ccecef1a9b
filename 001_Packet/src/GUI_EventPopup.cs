/*
 * Closes the event popup window through GUISceneManager when the "OffEventWindow" preference is
 * nonzero at Start, or when CheckActiveWindow finds none of popupWindows active. The static showed
 * flag is shared by every instance, and while it is true Start skips the check coroutine, which
 * only waits one frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DoozyUI;

public class GUI_EventPopup : MonoBehaviour
{
    public List<GameObject> popupWindows = new List<GameObject>();
    public UnityEvent hide;

    private Coroutine coChecker = null;
    private static bool showed = false;

    void Start()
    {
        int turnOffThisWindow = PlayerPrefs.GetInt("OffEventWindow");
        if(turnOffThisWindow != 0)
        {
            Close();
        }

        if(showed == true)
        {
            return;
        }

        coChecker = StartCoroutine(CoShowCheck());
    }

    IEnumerator CoShowCheck()
    {
        yield return null;
    }

    void Close()
    {
        GUISceneManager.instance.CloseWindow("GUI_EventPopup");
    }

    // 설명: 윈도우가 닫힐때 호출 됨
    public void CheckActiveWindow()
    {
        GameObject result = popupWindows.Find(r => r.activeSelf == true);
        if(result != null)
        {
            return;
        }

        Close();
    }
}
