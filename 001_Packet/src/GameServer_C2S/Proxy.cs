/*
 * Builds and sends client-to-server remote calls through the networking library's RMI proxy base
 * class. Each Req_ method gets a message buffer from GetMessage and copies the packet mode from
 * core. It writes a numeric RMI ID, then writes the arguments through GSMarshal in a fixed order,
 * and passes the buffer to RmiSend with the matching name constant. Most calls come as a pair of
 * overloads: one wraps a single host in a one-element array, the other takes an array of hosts. A
 * thread that first calls RegisterSendThread reuses one preallocated buffer for all its sends; any
 * other thread gets a new message on every call.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameServer_C2S
{
	public partial class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Each name constant is passed to RmiSend next to the numeric ID. The bytes written into
		/// the message carry only the RmiID cast from an integer, not this text, so renaming a
		/// constant does not change the ID on the wire.
		/// </summary>
		public const string RmiName_Req_Login = "Req_Login";
		public const string RmiName_Req_CreateGroup = "Req_CreateGroup";
		public const string RmiName_Req_SelectGroup = "Req_SelectGroup";
		public const string RmiName_Req_StartGame = "Req_StartGame";
		public const string RmiName_Req_EnterField = "Req_EnterField";
		public const string RmiName_Req_KillMonster = "Req_KillMonster";
		public const string RmiName_Req_GetReward = "Req_GetReward";
		public const string RmiName_Req_Equip = "Req_Equip";
		public const string RmiName_Req_Unequip = "Req_Unequip";
		public const string RmiName_Req_SelectEquipmentID = "Req_SelectEquipmentID";
		public const string RmiName_Req_ItemLevelUp = "Req_ItemLevelUp";
		public const string RmiName_Req_LearnSkill = "Req_LearnSkill";
		public const string RmiName_Req_ItemGradeUp = "Req_ItemGradeUp";
		public const string RmiName_Req_AcceptQuest = "Req_AcceptQuest";
		public const string RmiName_Req_CompleteQuest = "Req_CompleteQuest";
		public const string RmiName_Dev_Req_AddItem = "Dev_Req_AddItem";
		public const string RmiName_Req_UpdateTutorialState = "Req_UpdateTutorialState";
		public const string RmiName_Req_QuestList = "Req_QuestList";
		public const string RmiName_Not_SaveGroupState = "Not_SaveGroupState";
		public const string RmiName_Req_AbsorbItem = "Req_AbsorbItem";
		public const string RmiName_Req_SellItem = "Req_SellItem";
		public const string RmiName_Req_Talk = "Req_Talk";
		public const string RmiName_Req_UseItem = "Req_UseItem";
		public const string RmiName_Req_BindAddress = "Req_BindAddress";
		public const string RmiName_Req_ReturnToTown = "Req_ReturnToTown";
		public const string RmiName_Req_EnterPortal = "Req_EnterPortal";
		public const string RmiName_Req_OpenBox = "Req_OpenBox";
		public const string RmiName_Req_ShopItemList = "Req_ShopItemList";
		public const string RmiName_Req_BuyItemOfShop = "Req_BuyItemOfShop";
		public const string RmiName_Dev_Req_ResetUserdata = "Dev_Req_ResetUserdata";
		public const string RmiName_Req_CreateGuild = "Req_CreateGuild";
		public const string RmiName_Req_ChangeGuildDescription = "Req_ChangeGuildDescription";
		public const string RmiName_Req_JoinGuild = "Req_JoinGuild";
		public const string RmiName_Req_DonateMoneyToGuild = "Req_DonateMoneyToGuild";
		public const string RmiName_Req_AttendGuild = "Req_AttendGuild";
		public const string RmiName_Req_GuildLevelUp = "Req_GuildLevelUp";
		public const string RmiName_Req_IncreasedExpWithItem = "Req_IncreasedExpWithItem";
		public const string RmiName_Req_ChangeGuildMemberPosition = "Req_ChangeGuildMemberPosition";
		public const string RmiName_Req_DropoutGuildMember = "Req_DropoutGuildMember";
		public const string RmiName_Req_Revive = "Req_Revive";
		public const string RmiName_Req_OpenStage = "Req_OpenStage";
		public const string RmiName_Req_RefreshGuildDatas = "Req_RefreshGuildDatas";
		public const string RmiName_Req_SelectRaidRanks = "Req_SelectRaidRanks";
		public const string RmiName_Req_StartRaid = "Req_StartRaid";
		public const string RmiName_Req_RaidResult = "Req_RaidResult";
		public const string RmiName_Req_ReturnToBackupPosition = "Req_ReturnToBackupPosition";
		public const string RmiName_Req_RefreshQuestList = "Req_RefreshQuestList";
		public const string RmiName_Req_EquipToSocket = "Req_EquipToSocket";
		public const string RmiName_Req_DeleteMail = "Req_DeleteMail";
		public const string RmiName_Req_TakeMailItem = "Req_TakeMailItem";
		public const string RmiName_Req_TakeAllMailItem = "Req_TakeAllMailItem";
		public const string RmiName_Dev_Req_SetItem = "Dev_Req_SetItem";
		public const string RmiName_Req_UnequipFromSocket = "Req_UnequipFromSocket";
		public const string RmiName_Req_PVPOtherPlayerList = "Req_PVPOtherPlayerList";
		public const string RmiName_Req_PVPForceQuit = "Req_PVPForceQuit";
		public const string RmiName_Req_StartPVP = "Req_StartPVP";
		public const string RmiName_Req_SelectPVPRanks = "Req_SelectPVPRanks";
		public const string RmiName_Not_EnterChannelComplete = "Not_EnterChannelComplete";
		public const string RmiName_Req_SpawnCharacter = "Req_SpawnCharacter";
		public const string RmiName_Req_GradeUpCharacter = "Req_GradeUpCharacter";
		public const string RmiName_Dev_Req_QuestComplete = "Dev_Req_QuestComplete";
		public const string RmiName_Dev_Req_QuestAccept = "Dev_Req_QuestAccept";
		public const string RmiName_Dev_Req_SetQuestUncompleted = "Dev_Req_SetQuestUncompleted";
		public const string RmiName_Dev_Req_AllSubQuestComplete = "Dev_Req_AllSubQuestComplete";
		public const string RmiName_Req_RequestFriend = "Req_RequestFriend";
		public const string RmiName_Req_AcceptFriend = "Req_AcceptFriend";
		public const string RmiName_Req_RefreshFriendData = "Req_RefreshFriendData";
		public const string RmiName_Req_DynamicLinkAddToFriend = "Req_DynamicLinkAddToFriend";
		public const string RmiName_Req_EquipColor = "Req_EquipColor";
		public const string RmiName_Req_QuestAttackSuccess = "Req_QuestAttackSuccess";
		public const string RmiName_Req_RejectFriend = "Req_RejectFriend";
		public const string RmiName_Req_SearchFriend = "Req_SearchFriend";
		public const string RmiName_Req_RemoveFriend = "Req_RemoveFriend";
		public const string RmiName_Dev_Req_ClearAllQuest = "Dev_Req_ClearAllQuest";
		public const string RmiName_Dev_Req_ClearTutorialProgress = "Dev_Req_ClearTutorialProgress";
		public const string RmiName_Req_InviteParty = "Req_InviteParty";
		public const string RmiName_Req_LeaveParty = "Req_LeaveParty";
		public const string RmiName_Req_DismissPartyMember = "Req_DismissPartyMember";
		public const string RmiName_Req_AcceptParty = "Req_AcceptParty";
		public const string RmiName_Req_DenyParty = "Req_DenyParty";
		public const string RmiName_Req_PromoteToPartyLeader = "Req_PromoteToPartyLeader";
		public const string RmiName_Req_SetPartyInviteOption = "Req_SetPartyInviteOption";
		public const string RmiName_Req_Manufacture = "Req_Manufacture";
		public const string RmiName_Req_ApplyBuff = "Req_ApplyBuff";
		public const string RmiName_Req_EquipCharacter = "Req_EquipCharacter";
		public const string RmiName_Req_UnequipCharacter = "Req_UnequipCharacter";
		public const string RmiName_Req_InventoryLevelUp = "Req_InventoryLevelUp";
		public const string RmiName_Req_RevivalPenalty = "Req_RevivalPenalty";
		public const string RmiName_Req_ResetContents = "Req_ResetContents";
		public const string RmiName_Req_BoardQuestList = "Req_BoardQuestList";
		public const string RmiName_Req_ForgiveQuest = "Req_ForgiveQuest";
		public const string RmiName_Req_QuestTracking = "Req_QuestTracking";
		public const string RmiName_Req_MoveToStageOfTarget = "Req_MoveToStageOfTarget";
		public const string RmiName_Req_AutoPlay = "Req_AutoPlay";
		public const string RmiName_Req_DrawSoulStone = "Req_DrawSoulStone";
		public const string RmiName_Not_UpdateCharacterData = "Not_UpdateCharacterData";
		public const string RmiName_Not_CoolTime = "Not_CoolTime";
		public const string RmiName_Dev_Req_RejectQuest = "Dev_Req_RejectQuest";
		public const string RmiName_Req_EquipPVPCharacter = "Req_EquipPVPCharacter";
		public const string RmiName_Req_ChargePVPPlayCount = "Req_ChargePVPPlayCount";
		public const string RmiName_Dev_Req_AcceptQuest = "Dev_Req_AcceptQuest";
		public const string RmiName_Req_SelectPowerRanks = "Req_SelectPowerRanks";
		public const string RmiName_Req_BuyItem = "Req_BuyItem";
		public const string RmiName_Dev_Req_RemoveItem = "Dev_Req_RemoveItem";
		public const string RmiName_Req_UseItemChargeExp = "Req_UseItemChargeExp";
		public const string RmiName_Req_PurchaseReserve = "Req_PurchaseReserve";
		public const string RmiName_Req_PurchaseCancel = "Req_PurchaseCancel";
		public const string RmiName_Req_PurchaseIOSReceipt = "Req_PurchaseIOSReceipt";
		public const string RmiName_Req_PurchaseAOSReceipt = "Req_PurchaseAOSReceipt";
		public const string RmiName_Dev_Req_SetQuestCompleted = "Dev_Req_SetQuestCompleted";
		public const string RmiName_Req_AttendanceList = "Req_AttendanceList";
		public const string RmiName_Req_AttendanceReward = "Req_AttendanceReward";
		public const string RmiName_Req_ChangePVPPlayerCharacter = "Req_ChangePVPPlayerCharacter";
		public const string RmiName_Req_EnterInstanceDungeon = "Req_EnterInstanceDungeon";
		public const string RmiName_Req_ResultInstanceDungeon = "Req_ResultInstanceDungeon";
		public const string RmiName_Req_SelectInstanceDungeonReward = "Req_SelectInstanceDungeonReward";
		public const string RmiName_Req_InfinityTowerPlayCharacterInfo = "Req_InfinityTowerPlayCharacterInfo";
		public const string RmiName_Req_ClearInfinityTowerPlay = "Req_ClearInfinityTowerPlay";
		public const string RmiName_Req_ChargePlayCount = "Req_ChargePlayCount";
		public const string RmiName_Req_CardGradeUp = "Req_CardGradeUp";
		public const string RmiName_Req_CardInventoryLevelUp = "Req_CardInventoryLevelUp";
		public const string RmiName_Req_BuyCostume = "Req_BuyCostume";
		public const string RmiName_Req_RemoveCostume = "Req_RemoveCostume";
		public const string RmiName_Req_ResetColor = "Req_ResetColor";
		public const string RmiName_Req_SelectTowerRanks = "Req_SelectTowerRanks";
		public const string RmiName_Req_ChangeReviewState = "Req_ChangeReviewState";
		public const string RmiName_Req_AccountCode = "Req_AccountCode";
		public const string RmiName_Req_EnterPartyDungeon = "Req_EnterPartyDungeon";
		public const string RmiName_Req_StartDirectPartyDungeon = "Req_StartDirectPartyDungeon";
		public const string RmiName_Req_CancelMatchingPartyDungeon = "Req_CancelMatchingPartyDungeon";
		public const string RmiName_Not_VotePartyDungeonState = "Not_VotePartyDungeonState";
		public const string RmiName_Ack_PlayPartyDungeon = "Ack_PlayPartyDungeon";
		public const string RmiName_Req_CancelAccount = "Req_CancelAccount";
		public const string RmiName_Req_RemoveBuff = "Req_RemoveBuff";
		public const string RmiName_Req_ShopRefresh = "Req_ShopRefresh";
		public const string RmiName_Req_SelectShopAge = "Req_SelectShopAge";
		public const string RmiName_Req_CheckBuyCacheItem = "Req_CheckBuyCacheItem";
		public const string RmiName_Req_CancelFriendRequest = "Req_CancelFriendRequest";
		public const string RmiName_Not_SendChat = "Not_SendChat";
		public const string RmiName_Dev_Req_AttendanceDateShift = "Dev_Req_AttendanceDateShift";
		public const string RmiName_Req_AttendanceState = "Req_AttendanceState";
		public const string RmiName_Req_GachaReOpenOrDecision = "Req_GachaReOpenOrDecision";
		public const string RmiName_Dev_Req_ItemExpireDateShift = "Dev_Req_ItemExpireDateShift";
		public const string RmiName_Dev_Req_AllTimerShift = "Dev_Req_AllTimerShift";
		/// <summary>
		/// Holds the same text as RmiName_Req_Login, whose ID 3001 is the lowest ID written by the
		/// methods shown here.
		/// </summary>
		public const string RmiName_First = "Req_Login";
		/// <summary>
		/// Maps a managed thread id to that thread's reusable send buffer. Entries are added only
		/// by RegisterSendThread and read by GetMessage on every send. The dictionary has no lock
		/// of its own.
		/// </summary>
		private Dictionary<int, Nettention.Proud.Message> messageByThread = new Dictionary<int, Nettention.Proud.Message>();

		/// <summary>
		/// Builds no buffers; until RegisterSendThread runs on a thread, sends from that thread
		/// fall back to a new Message each time.
		/// </summary>
		public Proxy()
		{

		}

		/// <summary>
		/// Call this on a sending thread before its first send so that later sends on the thread
		/// reuse one large buffer. Calling it again on the same thread replaces the stored message
		/// with a new one, and the old buffer is no longer referenced here.
		/// </summary>
		public void RegisterSendThread()
		{
			// The key is the managed thread id, so a buffer is found only from the same managed
			// thread that registered it.
			int threadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
			// Indexer assignment either adds the entry or overwrites an existing one, so a repeat
			// registration does not throw.
			this.messageByThread[threadId] = new Nettention.Proud.Message();
			((Nettention.Proud.FastArray<byte>)this.messageByThread[threadId].Data).SetCapacity( 100 * 1024 );
		}

		/// <summary>
		/// Returns a writable message for the current thread. A registered thread always gets the
		/// same object back with its length and read position cleared. An unregistered thread gets
		/// a new, unstored message.
		/// </summary>
		private Nettention.Proud.Message GetMessage()
		{
			// This lookup must run on the same thread that will write and send the message;
			// otherwise it finds another thread's buffer or none.
			int threadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
			Nettention.Proud.Message message;
			// TryGetValue avoids an exception for threads that never registered and sends them to
			// the fallback below.
			if (this.messageByThread.TryGetValue(threadId, out message))
			{
				// Clearing Length drops the previous call's payload, so the new RMI ID and
				// arguments start at offset zero instead of being appended after old bytes.
				message.Length = 0;
				// The read offset is reset as well, so a buffer that was read from earlier starts
				// clean for this write.
				message.ReadOffset = 0;
				return message;
			}

			// The fallback message is not added to messageByThread, so an unregistered thread
			// allocates on every send and never reuses a buffer.
			return new Nettention.Proud.Message();
		}

		/// <summary>
		/// Sends RMI 3001 to one host. The payload is useruid as a long, token as an int, platform
		/// as a RuntimePlatform value, and os as a string, written in that order.
		/// </summary>
		public bool Req_Login(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long useruid, int token, UnityEngine.RuntimePlatform platform, string os )
		{
			// For a registered thread this is the shared per-thread buffer, so it is overwritten
			// by the next send on the same thread.
			Nettention.Proud.Message msg= GetMessage();
			// The mode is set on every call because a reused buffer would otherwise keep whatever
			// flag the previous send left on it.
			msg.SimplePacketMode = core.IsSimplePacketMode();
			// The ID is a fixed integer cast to RmiID. In this file IDs run from 3001 to 3015, one
			// per call name, and both overloads of a call use the same ID.
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3001;
			// The ID goes in before any argument, so it sits at the start of the payload ahead of
			// the marshalled fields.
			msg.Write(rmiId);

			// GSMarshal writes fields one after another. The receiver must read them in this same
			// order and with the same types, because a swapped pair of writes would shift every
			// later field.
			GSMarshal.Write(msg, useruid );
			GSMarshal.Write(msg, token );
			GSMarshal.Write(msg, platform );
			GSMarshal.Write(msg, os );

			// The single host is wrapped in a new one-element array so this overload reaches the
			// same multi-target RmiSend path as the array overload. The bool result is RmiSend's
			// result, returned unchanged.
			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_Login, rmiId);
		}
		/// <summary>
		/// Array overload of Req_Login. It writes the same ID and fields in the same order, and
		/// differs only in passing the caller's host array straight to RmiSend.
		/// </summary>
		public bool Req_Login(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long useruid, int token, UnityEngine.RuntimePlatform platform, string os )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3001;
			msg.Write(rmiId);

			GSMarshal.Write(msg, useruid );
			GSMarshal.Write(msg, token );
			GSMarshal.Write(msg, platform );
			GSMarshal.Write(msg, os );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_Login, rmiId);
		}
		/// <summary>
		/// Sends RMI 3002 to one host, carrying groupguid, then nickname as strings, then the
		/// UserType value.
		/// </summary>
		public bool Req_CreateGroup(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string groupguid, string nickname, UserType userType )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3002;
			msg.Write(rmiId);

			GSMarshal.Write(msg, groupguid );
			GSMarshal.Write(msg, nickname );
			GSMarshal.Write(msg, userType );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_CreateGroup, rmiId);
		}
		/// <summary>
		/// Array overload of Req_CreateGroup. It has the same ID 3002 and the same three fields in
		/// the same order.
		/// </summary>
		public bool Req_CreateGroup(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string groupguid, string nickname, UserType userType )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3002;
			msg.Write(rmiId);

			GSMarshal.Write(msg, groupguid );
			GSMarshal.Write(msg, nickname );
			GSMarshal.Write(msg, userType );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_CreateGroup, rmiId);
		}
		/// <summary>
		/// Sends RMI 3003 to one host with a single UserType field.
		/// </summary>
		public bool Req_SelectGroup(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, UserType userType )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3003;
			msg.Write(rmiId);

			GSMarshal.Write(msg, userType );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_SelectGroup, rmiId);
		}
		/// <summary>
		/// Array overload of Req_SelectGroup. It writes ID 3003 followed by the one UserType field.
		/// </summary>
		public bool Req_SelectGroup(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, UserType userType )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3003;
			msg.Write(rmiId);

			GSMarshal.Write(msg, userType );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_SelectGroup, rmiId);
		}
		/// <summary>
		/// Sends RMI 3004 to one host with no arguments, so the payload holds only the RMI ID.
		/// </summary>
		public bool Req_StartGame(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3004;
			msg.Write(rmiId);



			// With no fields written, the message length is just the size of the ID written above.
			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_StartGame, rmiId);
		}
		/// <summary>
		/// Array overload of Req_StartGame. It sends only ID 3004 to every listed host.
		/// </summary>
		public bool Req_StartGame(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3004;
			msg.Write(rmiId);



			return RmiSend(remotes, rmiContext, msg, RmiName_Req_StartGame, rmiId);
		}
		/// <summary>
		/// Sends RMI 3005 to one host with one DungeonAddress. How its parts are laid out is
		/// decided by GSMarshal's overload for that type.
		/// </summary>
		public bool Req_EnterField(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3005;
			msg.Write(rmiId);

			GSMarshal.Write(msg, address );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_EnterField, rmiId);
		}
		/// <summary>
		/// Array overload of Req_EnterField. It sends ID 3005 with the same single DungeonAddress
		/// field.
		/// </summary>
		public bool Req_EnterField(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, DungeonAddress address )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3005;
			msg.Write(rmiId);

			GSMarshal.Write(msg, address );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_EnterField, rmiId);
		}
		/// <summary>
		/// Sends RMI 3006 to one host with monster_guid as a string, a Vector3 position, and
		/// championMonsterID as an int, in that order.
		/// </summary>
		public bool Req_KillMonster(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string monster_guid, UnityEngine.Vector3 position, int championMonsterID )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3006;
			msg.Write(rmiId);

			GSMarshal.Write(msg, monster_guid );
			// The Vector3 is handed to GSMarshal as one value. Its component layout comes from
			// GSMarshal's Vector3 overload, and the receiver must use the matching reader.
			GSMarshal.Write(msg, position );
			GSMarshal.Write(msg, championMonsterID );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_KillMonster, rmiId);
		}
		/// <summary>
		/// Array overload of Req_KillMonster. It writes ID 3006 and the same string, Vector3 and
		/// int sequence.
		/// </summary>
		public bool Req_KillMonster(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string monster_guid, UnityEngine.Vector3 position, int championMonsterID )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3006;
			msg.Write(rmiId);

			GSMarshal.Write(msg, monster_guid );
			GSMarshal.Write(msg, position );
			GSMarshal.Write(msg, championMonsterID );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_KillMonster, rmiId);
		}
		/// <summary>
		/// Sends RMI 3007 to one host with reward_guid as its only field.
		/// </summary>
		public bool Req_GetReward(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string reward_guid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3007;
			msg.Write(rmiId);

			GSMarshal.Write(msg, reward_guid );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_GetReward, rmiId);
		}
		/// <summary>
		/// Array overload of Req_GetReward. It sends ID 3007 with the single reward_guid string.
		/// </summary>
		public bool Req_GetReward(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string reward_guid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3007;
			msg.Write(rmiId);

			GSMarshal.Write(msg, reward_guid );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_GetReward, rmiId);
		}
		/// <summary>
		/// Sends RMI 3008 to one host with itemuid as a long, slot_name as a string, and owneruid
		/// as a long. The two longs are separated by the string, so their order on the wire is
		/// fixed by these writes.
		/// </summary>
		public bool Req_Equip(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long itemuid, string slot_name, long owneruid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3008;
			msg.Write(rmiId);

			GSMarshal.Write(msg, itemuid );
			GSMarshal.Write(msg, slot_name );
			GSMarshal.Write(msg, owneruid );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_Equip, rmiId);
		}
		/// <summary>
		/// Array overload of Req_Equip. It writes ID 3008 followed by itemuid, slot_name and
		/// owneruid in the same order.
		/// </summary>
		public bool Req_Equip(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long itemuid, string slot_name, long owneruid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3008;
			msg.Write(rmiId);

			GSMarshal.Write(msg, itemuid );
			GSMarshal.Write(msg, slot_name );
			GSMarshal.Write(msg, owneruid );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_Equip, rmiId);
		}
		/// <summary>
		/// Sends RMI 3009 to one host with slot_name as a string, followed by a CharacterGroup
		/// value.
		/// </summary>
		public bool Req_Unequip(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string slot_name, CharacterGroup characterGroup )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3009;
			msg.Write(rmiId);

			GSMarshal.Write(msg, slot_name );
			GSMarshal.Write(msg, characterGroup );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_Unequip, rmiId);
		}
		/// <summary>
		/// Array overload of Req_Unequip. It writes ID 3009 with the same slot_name and
		/// CharacterGroup pair.
		/// </summary>
		public bool Req_Unequip(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string slot_name, CharacterGroup characterGroup )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3009;
			msg.Write(rmiId);

			GSMarshal.Write(msg, slot_name );
			GSMarshal.Write(msg, characterGroup );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_Unequip, rmiId);
		}
		/// <summary>
		/// Sends RMI 3010 to one host with two byte fields, settinggroup then id. Both are bytes,
		/// so each value is limited to 0 through 255 before it reaches the marshaller.
		/// </summary>
		public bool Req_SelectEquipmentID(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte settinggroup, byte id )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3010;
			msg.Write(rmiId);

			GSMarshal.Write(msg, settinggroup );
			GSMarshal.Write(msg, id );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_SelectEquipmentID, rmiId);
		}
		/// <summary>
		/// Array overload of Req_SelectEquipmentID. It writes ID 3010 followed by the same two
		/// bytes.
		/// </summary>
		public bool Req_SelectEquipmentID(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte settinggroup, byte id )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3010;
			msg.Write(rmiId);

			GSMarshal.Write(msg, settinggroup );
			GSMarshal.Write(msg, id );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_SelectEquipmentID, rmiId);
		}
		/// <summary>
		/// Sends RMI 3011 to one host with a single long, itemuid.
		/// </summary>
		public bool Req_ItemLevelUp(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long itemuid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3011;
			msg.Write(rmiId);

			GSMarshal.Write(msg, itemuid );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_ItemLevelUp, rmiId);
		}
		/// <summary>
		/// Array overload of Req_ItemLevelUp. It writes ID 3011 and the itemuid long.
		/// </summary>
		public bool Req_ItemLevelUp(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long itemuid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3011;
			msg.Write(rmiId);

			GSMarshal.Write(msg, itemuid );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_ItemLevelUp, rmiId);
		}
		/// <summary>
		/// Sends RMI 3012 to one host with character_uid as a long, then guid as a string.
		/// </summary>
		public bool Req_LearnSkill(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long character_uid, string guid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3012;
			msg.Write(rmiId);

			GSMarshal.Write(msg, character_uid );
			GSMarshal.Write(msg, guid );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_LearnSkill, rmiId);
		}
		/// <summary>
		/// Array overload of Req_LearnSkill. It writes ID 3012 with character_uid, then guid.
		/// </summary>
		public bool Req_LearnSkill(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long character_uid, string guid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3012;
			msg.Write(rmiId);

			GSMarshal.Write(msg, character_uid );
			GSMarshal.Write(msg, guid );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_LearnSkill, rmiId);
		}
		/// <summary>
		/// Sends RMI 3013 to one host with two longs, itemuid then materialitemuid. The two share a
		/// type, so swapping the arguments at a call site would not be caught by the compiler but
		/// would change which item is which on the receiving side.
		/// </summary>
		public bool Req_ItemGradeUp(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long itemuid, long materialitemuid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3013;
			msg.Write(rmiId);

			GSMarshal.Write(msg, itemuid );
			GSMarshal.Write(msg, materialitemuid );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_ItemGradeUp, rmiId);
		}
		/// <summary>
		/// Array overload of Req_ItemGradeUp. It writes ID 3013 with itemuid first, then
		/// materialitemuid.
		/// </summary>
		public bool Req_ItemGradeUp(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long itemuid, long materialitemuid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3013;
			msg.Write(rmiId);

			GSMarshal.Write(msg, itemuid );
			GSMarshal.Write(msg, materialitemuid );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_ItemGradeUp, rmiId);
		}
		/// <summary>
		/// Sends RMI 3014 to one host with questguid as a string.
		/// </summary>
		public bool Req_AcceptQuest(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string questguid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3014;
			msg.Write(rmiId);

			GSMarshal.Write(msg, questguid );

			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_AcceptQuest, rmiId);
		}
		/// <summary>
		/// Array overload of Req_AcceptQuest. It writes ID 3014 and the questguid string.
		/// </summary>
		public bool Req_AcceptQuest(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string questguid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3014;
			msg.Write(rmiId);

			GSMarshal.Write(msg, questguid );

			return RmiSend(remotes, rmiContext, msg, RmiName_Req_AcceptQuest, rmiId);
		}
		/// <summary>
		/// Sends RMI 3015 to one host with a single long, questuid. Unlike Req_AcceptQuest, which
		/// sends a string guid, this call identifies the quest by a numeric uid.
		/// </summary>
		public bool Req_CompleteQuest(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long questuid )
		{
			Nettention.Proud.Message msg= GetMessage();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID rmiId = (Nettention.Proud.RmiID)3015;
			msg.Write(rmiId);

			// The only field is the long questuid, so the payload is the RMI ID followed by that
			// one long.
			GSMarshal.Write(msg, questuid );

			// This is a single-host send, so the host goes through the same one-element-array
			// wrapping as the other single-host overloads.
			return RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, msg, RmiName_Req_CompleteQuest, rmiId);
		}

	}
}
