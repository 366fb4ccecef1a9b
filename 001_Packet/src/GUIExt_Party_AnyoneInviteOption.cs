/*
 * Mirrors the party's "anyone can invite" flag into a toggle, and sends a change request to the
 * server when the option is set.
 */
using UnityEngine;
using UnityEngine.UI;
using Starter.Servers;
using Generic;
using Nettention.Proud;
using Starter;
using API = Starter.API;

public class GUIExt_Party_AnyoneInviteOption : MonoBehaviour {
    public GUIData_Party data;
    public Toggle m_isAnyoneCanInvite;

    // Use this for initialization
    void Awake () {
        if (data == null)
        {
            data = GetComponent<GUIData_Party>();
        }
        // Awake only subscribes, so the toggle is first updated on the first change event.
        data.OnChanged += Data_OnChanged;
    }

	void OnDestroy()
	{
        data.OnChanged -= Data_OnChanged;
	}

    private void Data_OnChanged()
    {
        m_isAnyoneCanInvite.isOn = data.IsAnyoneCanInvite;
    }

    public void SetAnyoneCanInvite(bool on)
    {
        // A value equal to the current party setting sends nothing, so writing the toggle back
        // from party data causes no request even if this method is bound to the toggle.
        if(API.Party.IsAnyoneCanInvite == on)
        {
            return;
        }

        // Only the leader of the current group can change the option; other players' calls do
        // nothing.
        if(API.Party.IsLeader(API.Game.GroupUID) == false)
        {
            return;
        }

        GameServer.Proxy.Req_SetPartyInviteOption(
            HostID.HostID_Server, RmiContext.ReliableSend, on);
    }
}
