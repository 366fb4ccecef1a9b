/*
 * Shows the saved account change ID and code. If either is missing from GameSaveData, it
 * subscribes to the server's Ack_AccountCode reply and sends a request. Otherwise it fills the
 * labels at once.
 */
using UnityEngine;
using UnityEngine.Events;
using TMPro;
using Starter.Servers;
using Nettention.Proud;

public class GUI_AccountChangeInfo : MonoBehaviour
{
    public TextMeshProUGUI m_ID;
    public TextMeshProUGUI m_Code;

    public UnityEvent CodeChanged;
    public UnityEvent CopyCompleted;

    string AccountID
    {
        get
        {
            return GameSaveData.instance.accountChangeID;
        }
    }

    string AccountCode
    {
        get
        {
            return GameSaveData.instance.accountChangeCode;
        }
    }

    void Start()
    {
        //계정 변경 정보를 요청한다.
        if (string.IsNullOrEmpty(AccountID) ||
            string.IsNullOrEmpty(AccountCode))
        {
            GameServer.RmiInvoked[GameServer_S2C.Common.Ack_AccountCode] += Ack_AccountCode;
            GameServer.Proxy.Req_AccountCode(HostID.HostID_Server, RmiContext.ReliableSend);

        }
        else
        {
            Ack_AccountCode();

        }

    }

    /// <summary>
    /// Unsubscribes itself, so a reply updates the labels once. The text comes from GameSaveData,
    /// not from the reply's contents.
    /// </summary>
    void Ack_AccountCode()
    {
        GameServer.RmiInvoked[GameServer_S2C.Common.Ack_AccountCode] -= Ack_AccountCode;

        if (m_ID != null)
            m_ID.text = AccountID;

        if (m_Code != null)
            m_Code.text = AccountCode;
    }

    public void CopyCodeToClipboard()
    {
        // With ID "A1" and code "77" the clipboard receives "ID:A1, Code:77".
        ClipboardManager.SetText(string.Format("ID:{0}, Code:{1}", AccountID, AccountCode));
        CopyCompleted.Invoke();
    }
}
