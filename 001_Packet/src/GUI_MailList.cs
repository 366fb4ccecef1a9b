/*
 * Shows the mails held by the save data's mail manager as pooled child rows under root. The list
 * is redrawn in Start and whenever MailDataManager raises OnRefreshMails. Rows are instantiated
 * from prefabElement as needed, and surplus rows are hidden rather than destroyed. DeleteMails
 * gathers the selected rows' mail ids and asks for confirmation if any selected mail carries an
 * item; it then sends one delete request per mail. TakeAllItem sends a single request to the
 * server.
 */
using Packet;
using Starter.Servers;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUI_MailList : MonoBehaviour
{
    public GameObject prefabElement;
    public GameObject root;
    public DoozyUI.UIElement emptyElement;
    /// <summary>
    /// Kept as a field because ProcessDeleteItem may run later, from the message box callback.
    /// </summary>
    List<long> deleteMails = new List<long>();
    private void Start()
    {
        // The event is static, so OnDestroy must unsubscribe, or the event would keep calling a
        // destroyed component.
        MailDataManager.OnRefreshMails += MailDataManager_OnRefreshMails;
        RefreshUI();
    }
    private void OnDestroy()
    {
        MailDataManager.OnRefreshMails -= MailDataManager_OnRefreshMails;
    }
    private void Update()
    {
    }

    private void MailDataManager_OnRefreshMails()
    {
        RefreshUI();
    }

    void RefreshUI()
    {
        List<MailData> mails = GameSaveData.instance.mailDataManager.mails;
        // A null list is treated as empty: the rows are hidden and the empty element is shown.
        if (mails == null)
        {
            root.SetActive(false);
            emptyElement.Show(true);
            return;
        }

        root.SetActive(true);
        // Ensures at least mails.Count children exist, so GetChild(i) below stays in range.
        ReserveListElem(mails.Count);
        for (int i = 0; i < mails.Count; i++)
        {
            Transform inst = root.transform.GetChild(i);
            if (inst == null)
            {
                continue;
            }

            GUIData_Mail data = inst.GetComponent<GUIData_Mail>();
            data.SetData(mails[i]);
            inst.gameObject.SetActive(true);
        }
        if (mails.Count == 0)
        {
            emptyElement.Show(true);
        }
        else
        {
            emptyElement.Hide(true);
        }
    }

    /// <summary>
    /// Example: with 5 children and 3 mails, children 3 and 4 are hidden. With 2 children and 4
    /// mails, 2 rows are added, and RefreshUI then activates them.
    /// </summary>
    void ReserveListElem(int count)
    {
        int childCount = root.transform.childCount;
        if (childCount == count)
        {
            return;
        }

        if (childCount < count)
        {
            for (int i = childCount; i < count; i++)
            {
                GameObject.Instantiate(prefabElement, root.transform);
            }
        }
        else
        {
            for (int i = count; i < childCount; i++)
            {
                Transform t = root.transform.GetChild(i);
                t.gameObject.SetActive(false);
            }
        }
    }

    public void DeleteMails()
    {
        deleteMails.Clear();
        bool needItem = false;
        for (int i = 0; i < root.transform.childCount; i++)
        {
            Transform t = root.transform.GetChild(i);
            if (t == null)
            {
                continue;
            }
            // Stops at the first inactive row. This relies on active rows coming first, which
            // holds because ReserveListElem hides rows only from index count upward.
            if (t.gameObject.activeSelf == false)
            {
                break;
            }
            GUIData_Mail data = t.GetComponent<GUIData_Mail>();
            if (data.IsSelected == false)
            {
                continue;
            }
            deleteMails.Add(data.mailuid);
            // Mails with an attached item trigger the confirmation box before anything is sent.
            if (data.item != null && data.item.ItemInfo != null)
            {
                needItem = true;
            }
        }
        if (needItem)
        {
            string title = I2.Loc.ScriptLocalization.Get("Confirm");
            string msg = I2.Loc.ScriptLocalization.Get("DoYouWantToErase");
            Starter.API.UI.MessageBox.ShowYesNo(title, msg, ProcessDeleteItem);
        }
        else
        {
            ProcessDeleteItem();
        }
    }

    /// <summary>
    /// Sends one reliable delete request per collected mail id, then clears the list.
    /// </summary>
    void ProcessDeleteItem()
    {
        foreach (var m in deleteMails)
        {
            GameServer.Proxy.Req_DeleteMail(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, m);
        }
        deleteMails.Clear();
    }

    public void TakeAllItem()
    {
        GameServer.Proxy.Req_TakeAllMailItem(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
    }
}
