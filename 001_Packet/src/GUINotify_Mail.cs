/*
 * Fires ActiveEvent while CommonUtil.IsEmpty reports the saved mail list as not empty, and
 * DeactiveEvent otherwise.
 */
using Packet;
using UnityEngine;
using UnityEngine.Events;

public class GUINotify_Mail : MonoBehaviour
{
    public UnityEvent ActiveEvent;
    public UnityEvent DeactiveEvent;

    void Start()
    {
        // Subscribed from Start to OnDestroy, so refresh events also arrive while the object is
        // disabled. On first activation OnEnable runs before Start, so RefreshUI runs twice.
        MailDataManager.OnRefreshMails += MailDataManager_OnRefreshMails;
        RefreshUI();
    }

    void OnEnable()
    {
        RefreshUI();
    }

    void OnDestroy()
    {
        MailDataManager.OnRefreshMails -= MailDataManager_OnRefreshMails;
    }

    void MailDataManager_OnRefreshMails()
    {
        RefreshUI();
    }

    void RefreshUI()
    {
        var mails = GameSaveData.instance.mailDataManager.mails;
        if (!CommonUtil.IsEmpty(mails))
        {
            ActiveEvent.Invoke();
        }
        else
        {
            DeactiveEvent.Invoke();
        }
    }
}
