/*
 * Runs a penalty alarm popup that is shown through a game event. Show keeps the cancel callback in
 * a static field, so any instance can run it. When enabled, the popup lists the names of
 * characters that carry a revival penalty. OnDisable clears the callback, so each Show supplies a
 * fresh one.
 */
using System.Collections.Generic;
using Packet;
using UnityEngine;

public class GUI_PenaltyAlarm : MonoBehaviour
{
    // 취소의 경우는 버튼 프리펩에 런타임에 등록되므로 오브젝트 프리펩에 등록해서 공통화.
    static System.Action cancelAction = null;

    public TMPro.TextMeshProUGUI penaltyCharName;

    public static void Show(System.Action _cancelAction)
    {
        cancelAction = _cancelAction;
        DoozyUI.UIManager.SendGameEvent("ShowPenaltyAlarm");
    }

    void OnEnable()
    {
        if (penaltyCharName != null)
        {
            string text = string.Empty;
            List<InventoryItem> penaltyCharInvenItems = GameSaveData.instance.playerData.GetHaveRevivalPenaltyChar();
            foreach (var item in penaltyCharInvenItems)
            {
                // Names are joined with no separator, e.g. two characters give "[A][B]".
                text += string.Format("[{0}]", item.iteminfo.Name);
            }

            penaltyCharName.text = text;
        }
    }

    void OnDisable()
    {
        // Clearing on close stops a later cancel from running the callback of an earlier Show.
        cancelAction = null;
    }

    public void OnCancel()
    {
        if (cancelAction != null)
        {
            cancelAction();
        }
    }

    public void StopAutoPlay()
    {
        GameManager.instance.StopHuntAuto();
    }
}
