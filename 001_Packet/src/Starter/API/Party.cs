/*
 * Static entry point over the party state held in GameSaveData.instance.playerData. Read-only
 * properties answer membership, leadership, invite rights and bonus questions, giving false, zero
 * or an empty list when there is no party. Each mutating method forwards to playerData and then
 * calls GameManager.PartyMemberChanged so listeners refresh. Invite checks the member cap, then
 * sends a reliable invite request to the game server, either at once or after a yes/no
 * confirmation.
 */
using System;
using System.Collections.Generic;
using Packet;
using Starter.API.UI;
using Starter.Servers;
using I2.Loc;

namespace Starter.API
{
	public static class Party
	{
		/// <summary>
		/// 오프라인이면 무조건 false
		/// </summary>
		public static bool IsParty { get { return GameSaveData.instance != null && GameSaveData.instance.playerData != null ?  GameSaveData.instance.playerData.IsParty : false; } }
		public static PartyData PartyData { get { return GameSaveData.instance.playerData.m_partyData; } }

		/// <summary>
		/// Leadership is tested for the local Game.GroupUID; a non-leader can invite only when the
		/// party's anyone-can-invite flag is set.
		/// </summary>
		public static bool IsInvitable { get { return IsLeader(Game.GroupUID) || IsAnyoneCanInvite; } }
		public static bool IsAnyoneCanInvite { 
			get { return IsParty ? GameSaveData.instance.playerData.m_partyData.m_isAnyoneCanInvite : false; }
			// Stores the policy first, then notifies GameManager; the setter does not check
			// IsParty.
			set { GameSaveData.instance.playerData.SetPartyInvitePolicy(value); GameManager.PartyInvitePolicyChanged(value); }	
		}
		/// <summary>
		/// Without a party a fresh empty list is returned, so changes made to it never reach the
		/// stored party.
		/// </summary>
		public static List<PartyMemberData> Members { get { return GameSaveData.instance != null && IsParty ? GameSaveData.instance.playerData.m_partyData.m_members : new List<PartyMemberData>(); } }

		// 내가 속한 스테이지에 함께하는 파티원
		public static List<PartyMemberData> StageMemgers { get {
			// Keeps members whose current address equals the local one at the ToStage level of
			// DungeonAddress.Equals.
			return Members.FindAll(r=>r.groupData.currentAddress.Equals(Game.CurrentAddress, DungeonAddress.AddressType.ToStage));
		}}

		public static bool IsMember(long groupuid)
		{
			return Members.Exists(r => r.groupData.GroupUID == groupuid);
		}

		public static bool IsLeader(long groupuid)
		{
			var member = Members.Find(r => r.groupData.GroupUID == groupuid);
			// Both a non-member uid and the no-party case give false.
			return member != null ? member.isLeader : false;
		}

		public static float ExpBonus { get { return IsParty ? PartyData.GetExpBonus(Game.GroupUID) : 0; } }
		public static float GoldBonus { get { return IsParty ? PartyData.GetGoldBonus(Game.GroupUID) : 0; } }

		public static void SetParty(PartyData partyData)
		{
			GameSaveData.instance.playerData.SetPartyData(partyData);
			GameManager.PartyMemberChanged();
		}

		public static void UpdateMember(List<PartyMemberData> members)
		{
			GameSaveData.instance.playerData.UpdatePartyMember(members);
			GameManager.PartyMemberChanged();
		}

		public static void UpdateGroupData(SimpleGroupData groupData)
		{
			GameSaveData.instance.playerData.UpdatePartyGroupData(groupData);
			GameManager.PartyMemberChanged();
		}

		public static void Break()
		{
			GameSaveData.instance.playerData.BreakParty();
			GameManager.PartyMemberChanged();
		}

		public static void Invite(long groupuid, string nickname, bool showMessageBox)
		{
			// Reads m_partyData directly; e.g. with PartyInfo.MaxPartyMember members already
			// present, the error is shown and no request is sent.
			if(GameSaveData.instance.playerData.m_partyData != null && GameSaveData.instance.playerData.m_partyData.m_members.Count >= PartyInfo.MaxPartyMember)
			{
				ServerBase.ShowErrorMessage(ErrorCode.AlreadyMaxUserParty);
				return;
			}
			var title = ScriptLocalization.Get("Confirm");
			var message = ScriptLocalization.Get("Format_InviteParty");
			// The request and the analytics event happen only when this runs, either on
			// confirmation or at once when no box is shown.
			Action process = () =>
			{
				// 메세지 박스 확인을 누르면 보낸다.
				GameServer.Proxy.Req_InviteParty(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, groupuid);
				Analytics.Party_Invite();
			};
			if(showMessageBox)
				MessageBox.ShowYesNo(title,string.Format(message, nickname), process);
			else
				process();
		}
	}
}
