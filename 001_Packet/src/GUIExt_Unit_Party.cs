/*
 * Shows whether a unit's character is in the player's party and sends party invites to it.
 * Membership is re-evaluated on unit data changes and on the static party-member change event.
 * RequestParty throttles invites with a list shared by every instance, so a player can be invited
 * at most once within 2 seconds from any of these components.
 */
using UnityEngine;
using System.Collections.Generic;
using Packet;

public class GUIExt_Unit_Party : MonoBehaviour
{
    public GUIData_Unit guidata_unit;

    public UnityEngine.Events.UnityEvent	IsParty;
    public UnityEngine.Events.UnityEvent	IsNotParty;

    Character m_target;
    FriendData m_friendData;

    class InviteTimer
    {
        public System.DateTime lastInviteTime;
        public long groupuid;
    }
    /// <summary>
    /// Static, so the throttle spans every instance. Entries are pruned only when RequestParty
    /// runs.
    /// </summary>
    static List<InviteTimer> ms_timers = new List<InviteTimer>();

	public void RequestParty()
	{
        System.DateTime utcNow = Starter.API.Game.Now;
        // Example: an invite at t=0 followed by a retry at t=1.5 is refused. At t=2.5 the entry is
        // older than 2 seconds and gets removed, so the invite is sent.
        ms_timers.RemoveAll(r => (utcNow - r.lastInviteTime).TotalSeconds > 2);

        // Pruning happens before this check, so even a call with no target clears stale entries.
        if (m_target == null || m_target.playerData == null)
        {
            return;
        }

        long groupUID = m_target.playerData.groupuid;

        if (ms_timers.Exists(r => r.groupuid == groupUID))
        {
            Debug.Log("You can not invite same user until 2 seconds over.");
            return;
        }
        // The entry is recorded before the invite goes out, so a second click in the same frame is
        // already blocked.
        ms_timers.Add(new InviteTimer { lastInviteTime = utcNow, groupuid = groupUID });
        Starter.API.Party.Invite(groupUID, m_target.playerData.user_name, true);
    }

    void Awake()
	{
		if (guidata_unit == null)
            guidata_unit =  GetComponent<GUIData_Unit>();

		if (guidata_unit != null)
		{
			guidata_unit.OnChanged += OnDataChanged;
			OnDataChanged();
			// Static event. It is subscribed only when a unit data component exists, and OnDestroy
			// mirrors that condition.
			GameManager.OnPartyMemberChanged += GameManager_OnPartyMemberChanged;
        }
	}

	void GameManager_OnPartyMemberChanged()
	{
		OnDataChanged();
	}

	void OnDestroy()
	{
		if (guidata_unit != null)
		{
			guidata_unit.OnChanged -= OnDataChanged;
			GameManager.OnPartyMemberChanged -= GameManager_OnPartyMemberChanged;
        }
	}

	void OnDataChanged()
	{
		m_target = guidata_unit.Target as Character;

		if (m_target == null || m_target.playerData == null)
		{
            IsNotParty.Invoke();
            return;
		}

        if (Starter.API.Party.IsMember(m_target.playerData.groupuid))
        {
            IsParty.Invoke();
        }else
        {
            IsNotParty.Invoke();
        }
	}
}
