/*
 * Fires onlineEvent or offlineEvent from the party member's group state, where only State.Offline
 * counts as offline. The nullable isOnline makes the first check always fire and later checks fire
 * only on a change. Calls without member data leave it untouched.
 */
using Packet;
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_PartyMember_OnOffline : GUIExt_PartyMember_Base
{
    public UnityEvent onlineEvent;
    public UnityEvent offlineEvent;

    bool? isOnline;

    protected override void GuiPartyData_OnChanged()
    {
        if (data == null || data.MemberData == null)
            return;

        var memberData = data.MemberData;
        var state = memberData.groupData.state;

        bool curState = true;
        if (state == SimpleGroupData.State.Offline)
        {
            curState = false;
        }

        if (isOnline == null || isOnline.Value != curState)
        {
            isOnline = curState;
            if (isOnline.Value)
            {
                onlineEvent.Invoke();
            }
            else
            {
                offlineEvent.Invoke();
            }
        }
    }
}
