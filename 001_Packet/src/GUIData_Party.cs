/*
 * Exposes the current party to UI and turns GameManager's party notifications into one OnChanged
 * event. Members and IsAnyoneCanInvite are read from Starter.API.Party on every access, not
 * cached. Subscriptions last from Awake to OnDestroy, so notifications are relayed even while the
 * component is disabled.
 */
using Packet;
using Starter;
using Starter.Servers;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIData_Party : MonoBehaviour
{
    // 파티 정보가 변경됨.
    public event Action OnChanged;

    public List<PartyMemberData> Members
    {
        get
        {
            return Starter.API.Party.Members;
        }
    }

    public bool IsAnyoneCanInvite
    {
        get
        {
            return Starter.API.Party.IsAnyoneCanInvite;
        }
    }

    void Awake()
    {
        GameManager.OnPartyMemberChanged += GameManager_OnPartyMemberChanged;
        GameManager.OnPartyInvitePolicyChanged += GameManager_OnPartyInvitePolicyChanged;
    }

    void OnDestroy()
    {
        GameManager.OnPartyMemberChanged -= GameManager_OnPartyMemberChanged;
        GameManager.OnPartyInvitePolicyChanged -= GameManager_OnPartyInvitePolicyChanged;
    }

    void OnEnable()
    {
        // Raises OnChanged on every enable so listeners redraw from the current state, which may
        // have changed while disabled.
        GameManager_OnPartyMemberChanged();
    }

    void GameManager_OnPartyMemberChanged()
    {
        if (OnChanged != null)
            OnChanged();
    }

    /// <summary>
    /// The new policy value is ignored; listeners read IsAnyoneCanInvite instead.
    /// </summary>
    void GameManager_OnPartyInvitePolicyChanged(bool isAnyoneCanInvite)
    {
        if (OnChanged != null)
            OnChanged();
    }

    public void Leave()
    {
        // With no party, only an error is shown; no request is sent and no analytics event is
        // recorded.
        if(!Starter.API.Party.IsParty)
        {
            ServerBase.ShowErrorMessage(ErrorCode.ThereIsNoParty);
            return;
        }

        GameServer.Proxy.Req_LeaveParty(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
        Starter.Analytics.Party_Leave();
    }

    public void ShowNotInvitableMessage()
    {
        ServerBase.ShowErrorMessage(ErrorCode.PartyInviteIsNotAuthorized);
    }
}
