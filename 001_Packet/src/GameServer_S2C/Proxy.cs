/*
 * Builds server-to-client remote calls on ProudNet and sends them to one or more client hosts.
 * Each public method takes a reusable Message from GetMessage, writes a numeric RmiID followed by
 * its arguments in parameter order through GSMarshal.Write, and hands the message to RmiSend along
 * with the call name and the same ID. A thread that has called RegisterSendThread gets its own
 * preallocated Message back on each send. Any other thread gets a fresh Message every time. Every
 * call comes as a pair of overloads: one takes a single HostID and wraps it in a one-element
 * array, and the other takes an array; both write identical bytes.
 */
using System.Collections.Generic;
using Nettention.Proud;

namespace GameServer_S2C
{
	///<summary> 서버가 클라이언트에 보낼 때 쓰는 Proxy 입니다.</summary>
	public partial class Proxy : RmiProxy {
		/// <summary>
		/// Names for the calls this proxy can send. The methods below pass an identical string
		/// literal to RmiSend rather than these constants, so a constant and its literal are
		/// separate copies of the same text. The first nine names follow the same order as IDs 4001
		/// to 4009 used by the methods shown.
		/// </summary>
		public const string RmiName_Ack_Login = "Ack_Login";
		public const string RmiName_Ack_CreateGroup = "Ack_CreateGroup";
		public const string RmiName_Ack_SelectGroup = "Ack_SelectGroup";
		public const string RmiName_Not_QuestState = "Not_QuestState";
		public const string RmiName_Not_ExtraGroupData = "Not_ExtraGroupData";
		public const string RmiName_Not_StartGame = "Not_StartGame";
		public const string RmiName_Not_MessengerServer = "Not_MessengerServer";
		public const string RmiName_Ack_StartGame = "Ack_StartGame";
		public const string RmiName_Ack_EnterField = "Ack_EnterField";
		public const string RmiName_Ack_KillMonster = "Ack_KillMonster";
		public const string RmiName_Ack_GetReward = "Ack_GetReward";
		public const string RmiName_Ack_Equip = "Ack_Equip";
		public const string RmiName_Ack_Unequip = "Ack_Unequip";
		public const string RmiName_Ack_SelectEquipmentID = "Ack_SelectEquipmentID";
		public const string RmiName_Ack_ItemLevelUp = "Ack_ItemLevelUp";
		public const string RmiName_Ack_ItemGradeUp = "Ack_ItemGradeUp";
		public const string RmiName_Ack_LearnSkill = "Ack_LearnSkill";
		public const string RmiName_Ack_AcceptQuest = "Ack_AcceptQuest";
		public const string RmiName_Ack_CompleteQuest = "Ack_CompleteQuest";
		public const string RmiName_Dev_Ack_AddItem = "Dev_Ack_AddItem";
		public const string RmiName_Not_QuestUpdated = "Not_QuestUpdated";
		public const string RmiName_Not_ExceptionOccured = "Not_ExceptionOccured";
		public const string RmiName_Ack_UpdateTutorialState = "Ack_UpdateTutorialState";
		public const string RmiName_Ack_QuestList = "Ack_QuestList";
		public const string RmiName_Ack_AbsorbItem = "Ack_AbsorbItem";
		public const string RmiName_Ack_SellItem = "Ack_SellItem";
		public const string RmiName_Ack_Talk = "Ack_Talk";
		public const string RmiName_Ack_UseItem = "Ack_UseItem";
		public const string RmiName_Ack_BindAddress = "Ack_BindAddress";
		public const string RmiName_Ack_ReturnToTown = "Ack_ReturnToTown";
		public const string RmiName_Ack_EnterPortal = "Ack_EnterPortal";
		public const string RmiName_Ack_OpenBox = "Ack_OpenBox";
		public const string RmiName_Ack_ShopItemList = "Ack_ShopItemList";
		public const string RmiName_Ack_BuyItemOfShop = "Ack_BuyItemOfShop";
		public const string RmiName_Dev_Ack_ResetUserdata = "Dev_Ack_ResetUserdata";
		public const string RmiName_Ack_Revive = "Ack_Revive";
		public const string RmiName_Ack_CreateGuild = "Ack_CreateGuild";
		public const string RmiName_Ack_ChangeGuildDescription = "Ack_ChangeGuildDescription";
		public const string RmiName_Ack_JoinGuild = "Ack_JoinGuild";
		public const string RmiName_Ack_DonateMoneyToGuild = "Ack_DonateMoneyToGuild";
		public const string RmiName_Ack_AttendGuild = "Ack_AttendGuild";
		public const string RmiName_Ack_GuildLevelUp = "Ack_GuildLevelUp";
		public const string RmiName_Ack_IncreasedExpWithItem = "Ack_IncreasedExpWithItem";
		public const string RmiName_Ack_ChangeGuildMemberPosition = "Ack_ChangeGuildMemberPosition";
		public const string RmiName_Ack_DropoutGuildMember = "Ack_DropoutGuildMember";
		public const string RmiName_Ack_OpenStage = "Ack_OpenStage";
		public const string RmiName_Ack_RefreshGuildDatas = "Ack_RefreshGuildDatas";
		public const string RmiName_Ack_SelectRaidRanks = "Ack_SelectRaidRanks";
		public const string RmiName_Ack_StartRaid = "Ack_StartRaid";
		public const string RmiName_Ack_RaidResult = "Ack_RaidResult";
		public const string RmiName_Not_PlayCount = "Not_PlayCount";
		public const string RmiName_Ack_ReturnToBackupPosition = "Ack_ReturnToBackupPosition";
		public const string RmiName_Ack_RefreshQuestList = "Ack_RefreshQuestList";
		public const string RmiName_Not_ChennelServerDown = "Not_ChennelServerDown";
		public const string RmiName_Ack_EquipToSocket = "Ack_EquipToSocket";
		public const string RmiName_Not_MailList = "Not_MailList";
		public const string RmiName_Ack_DeleteMail = "Ack_DeleteMail";
		public const string RmiName_Ack_TakeMailItem = "Ack_TakeMailItem";
		public const string RmiName_Ack_TakeAllMailItem = "Ack_TakeAllMailItem";
		public const string RmiName_Dev_Ack_SetItem = "Dev_Ack_SetItem";
		public const string RmiName_Ack_UnequipFromSocket = "Ack_UnequipFromSocket";
		public const string RmiName_Ack_PVPResult = "Ack_PVPResult";
		public const string RmiName_Ack_PVPOtherPlayerList = "Ack_PVPOtherPlayerList";
		public const string RmiName_Ack_StartPVP = "Ack_StartPVP";
		public const string RmiName_Ack_SelectPVPRanks = "Ack_SelectPVPRanks";
		public const string RmiName_Ack_UpdatePVPRankData = "Ack_UpdatePVPRankData";
		public const string RmiName_Ack_SpawnCharacter = "Ack_SpawnCharacter";
		public const string RmiName_Ack_GradeUpCharacter = "Ack_GradeUpCharacter";
		public const string RmiName_Dev_Ack_SetQuestUncompleted = "Dev_Ack_SetQuestUncompleted";
		public const string RmiName_Ack_RequestFriend = "Ack_RequestFriend";
		public const string RmiName_Not_FriendRequested = "Not_FriendRequested";
		public const string RmiName_Ack_AcceptFriend = "Ack_AcceptFriend";
		public const string RmiName_Not_FriendAccepted = "Not_FriendAccepted";
		public const string RmiName_Not_FriendDataChanged = "Not_FriendDataChanged";
		public const string RmiName_Ack_RefreshFriendData = "Ack_RefreshFriendData";
		public const string RmiName_Ack_DynamicLinkAddToFriend = "Ack_DynamicLinkAddToFriend";
		public const string RmiName_Ack_EquipColor = "Ack_EquipColor";
		public const string RmiName_Ack_QuestAttackSuccess = "Ack_QuestAttackSuccess";
		public const string RmiName_Ack_RejectFriend = "Ack_RejectFriend";
		public const string RmiName_Ack_SearchFriend = "Ack_SearchFriend";
		public const string RmiName_Dev_Ack_ClearAllQuest = "Dev_Ack_ClearAllQuest";
		public const string RmiName_Dev_Ack_ClearTutorialProgress = "Dev_Ack_ClearTutorialProgress";
		public const string RmiName_Ack_InviteParty = "Ack_InviteParty";
		public const string RmiName_Ack_LeaveParty = "Ack_LeaveParty";
		public const string RmiName_Ack_DismissPartyMember = "Ack_DismissPartyMember";
		public const string RmiName_Not_DismissedFromParty = "Not_DismissedFromParty";
		public const string RmiName_Not_PartyInvited = "Not_PartyInvited";
		public const string RmiName_Ack_AcceptParty = "Ack_AcceptParty";
		public const string RmiName_Not_PartyMemberInvited = "Not_PartyMemberInvited";
		public const string RmiName_Not_PartyMemberLeaved = "Not_PartyMemberLeaved";
		public const string RmiName_Not_PartyIsBroken = "Not_PartyIsBroken";
		public const string RmiName_Not_PartyDataRefreshed = "Not_PartyDataRefreshed";
		public const string RmiName_Ack_PromoteToPartyLeader = "Ack_PromoteToPartyLeader";
		public const string RmiName_Ack_SetPartyInviteOption = "Ack_SetPartyInviteOption";
		public const string RmiName_Not_PartyLeaderChanged = "Not_PartyLeaderChanged";
		public const string RmiName_Not_PartyInvitePolicyChanged = "Not_PartyInvitePolicyChanged";
		public const string RmiName_Ack_RemoveFriend = "Ack_RemoveFriend";
		public const string RmiName_Not_FriendDataUpdated = "Not_FriendDataUpdated";
		public const string RmiName_Ack_Manufacture = "Ack_Manufacture";
		public const string RmiName_Ack_ApplyBuff = "Ack_ApplyBuff";
		public const string RmiName_Not_ApplyBuff = "Not_ApplyBuff";
		public const string RmiName_Not_RemoveBuff = "Not_RemoveBuff";
		public const string RmiName_Ack_EquipCharacter = "Ack_EquipCharacter";
		public const string RmiName_Ack_UnequipCharacter = "Ack_UnequipCharacter";
		public const string RmiName_Ack_InventoryLevelUp = "Ack_InventoryLevelUp";
		public const string RmiName_Ack_RevivalPenalty = "Ack_RevivalPenalty";
		public const string RmiName_Not_TimerUpdate = "Not_TimerUpdate";
		public const string RmiName_Ack_ResetContents = "Ack_ResetContents";
		public const string RmiName_Ack_BoardQuestList = "Ack_BoardQuestList";
		public const string RmiName_Ack_ForgiveQuest = "Ack_ForgiveQuest";
		public const string RmiName_Not_ServerTime = "Not_ServerTime";
		public const string RmiName_Ack_QuestTracking = "Ack_QuestTracking";
		public const string RmiName_Not_PartyGroupData = "Not_PartyGroupData";
		public const string RmiName_Ack_MoveToStageOfTarget = "Ack_MoveToStageOfTarget";
		public const string RmiName_Ack_AutoPlay = "Ack_AutoPlay";
		public const string RmiName_Ack_DrawSoulStone = "Ack_DrawSoulStone";
		public const string RmiName_Not_GuildServer = "Not_GuildServer";
		public const string RmiName_Dev_Ack_RejectQuest = "Dev_Ack_RejectQuest";
		public const string RmiName_Ack_EquipPVPCharacter = "Ack_EquipPVPCharacter";
		public const string RmiName_Ack_ChargePVPPlayCount = "Ack_ChargePVPPlayCount";
		public const string RmiName_Not_ConnectByOtherDevice = "Not_ConnectByOtherDevice";
		public const string RmiName_Dev_Ack_AcceptQuest = "Dev_Ack_AcceptQuest";
		public const string RmiName_Not_UpdatePowerRank = "Not_UpdatePowerRank";
		public const string RmiName_Ack_SelectPowerRanks = "Ack_SelectPowerRanks";
		public const string RmiName_Ack_BuyItem = "Ack_BuyItem";
		public const string RmiName_Dev_Ack_RemoveItem = "Dev_Ack_RemoveItem";
		public const string RmiName_Ack_UseItemChargeExp = "Ack_UseItemChargeExp";
		public const string RmiName_Ack_PurchaseReserve = "Ack_PurchaseReserve";
		public const string RmiName_Ack_PurchaseCancel = "Ack_PurchaseCancel";
		public const string RmiName_Ack_PurchaseReceipt = "Ack_PurchaseReceipt";
		public const string RmiName_Not_EventList = "Not_EventList";
		public const string RmiName_Dev_Ack_SetQuestCompleted = "Dev_Ack_SetQuestCompleted";
		public const string RmiName_Ack_AttendanceList = "Ack_AttendanceList";
		public const string RmiName_Ack_AttendanceReward = "Ack_AttendanceReward";
		public const string RmiName_Not_InfinityTowerPlayMonsterInfo = "Not_InfinityTowerPlayMonsterInfo";
		public const string RmiName_Ack_EnterInstanceDungeon = "Ack_EnterInstanceDungeon";
		public const string RmiName_Ack_ResultInstanceDungeon = "Ack_ResultInstanceDungeon";
		public const string RmiName_Ack_SelectInstanceDungeonReward = "Ack_SelectInstanceDungeonReward";
		public const string RmiName_Ack_InfinityTowerPlayCharacterInfo = "Ack_InfinityTowerPlayCharacterInfo";
		public const string RmiName_Ack_ClearInfinityTowerPlay = "Ack_ClearInfinityTowerPlay";
		public const string RmiName_Ack_ChargePlayCount = "Ack_ChargePlayCount";
		public const string RmiName_Ack_CardGradeUp = "Ack_CardGradeUp";
		public const string RmiName_Ack_CardInventoryLevelUp = "Ack_CardInventoryLevelUp";
		public const string RmiName_Ack_BuyCostume = "Ack_BuyCostume";
		public const string RmiName_Ack_RemoveCostume = "Ack_RemoveCostume";
		public const string RmiName_Ack_ResetColor = "Ack_ResetColor";
		public const string RmiName_Not_Notification = "Not_Notification";
		public const string RmiName_Not_ForceDisconnect = "Not_ForceDisconnect";
		public const string RmiName_Not_UpdateTowerRank = "Not_UpdateTowerRank";
		public const string RmiName_Ack_SelectTowerRanks = "Ack_SelectTowerRanks";
		public const string RmiName_Not_PenaltyUpdated = "Not_PenaltyUpdated";
		public const string RmiName_Ack_ChangeReviewState = "Ack_ChangeReviewState";
		public const string RmiName_Ack_AccountCode = "Ack_AccountCode";
		public const string RmiName_Ack_AccountChange = "Ack_AccountChange";
		public const string RmiName_Not_OtherUserActionNotification = "Not_OtherUserActionNotification";
		public const string RmiName_Not_UpdateChampionMonsterProgressData = "Not_UpdateChampionMonsterProgressData";
		public const string RmiName_Ack_EnterPartyDungeon = "Ack_EnterPartyDungeon";
		public const string RmiName_Ack_StartDirectPartyDungeon = "Ack_StartDirectPartyDungeon";
		public const string RmiName_Not_StartEnterPartyDungeon = "Not_StartEnterPartyDungeon";
		public const string RmiName_Not_UpdatePartyDungeonState = "Not_UpdatePartyDungeonState";
		public const string RmiName_Req_PlayPartyDungeon = "Req_PlayPartyDungeon";
		public const string RmiName_Not_PartyDungeonResult = "Not_PartyDungeonResult";
		public const string RmiName_Not_PartyDungeonCharacterState = "Not_PartyDungeonCharacterState";
		public const string RmiName_Not_PartyDungeonStageResult = "Not_PartyDungeonStageResult";
		public const string RmiName_Ack_CancelAccount = "Ack_CancelAccount";
		public const string RmiName_Not_ExpiredItem = "Not_ExpiredItem";
		public const string RmiName_Not_RefreshProductInfo = "Not_RefreshProductInfo";
		public const string RmiName_Ack_RemoveBuff = "Ack_RemoveBuff";
		public const string RmiName_Ack_ShopRefresh = "Ack_ShopRefresh";
		public const string RmiName_Not_NewMail = "Not_NewMail";
		public const string RmiName_Not_InventoryItems = "Not_InventoryItems";
		public const string RmiName_Not_QuestUIDUpdated = "Not_QuestUIDUpdated";
		public const string RmiName_Not_QuestAccept = "Not_QuestAccept";
		public const string RmiName_Ack_SelectShopAge = "Ack_SelectShopAge";
		public const string RmiName_Ack_CheckBuyCacheItem = "Ack_CheckBuyCacheItem";
		public const string RmiName_Ack_CancelFriendRequest = "Ack_CancelFriendRequest";
		public const string RmiName_Not_Chat = "Not_Chat";
		public const string RmiName_Ack_DenyParty = "Ack_DenyParty";
		public const string RmiName_Dev_Ack_AttendanceDateShift = "Dev_Ack_AttendanceDateShift";
		public const string RmiName_Ack_AttendanceState = "Ack_AttendanceState";
		public const string RmiName_Ack_GachaReOpenOrDecision = "Ack_GachaReOpenOrDecision";
		public const string RmiName_Dev_Ack_ItemExpireDateShift = "Dev_Ack_ItemExpireDateShift";
		public const string RmiName_Dev_Ack_AllTimerShift = "Dev_Ack_AllTimerShift";
		public const string RmiName_Not_ResetContents = "Not_ResetContents";
		/// <summary>
		/// RmiName_First holds the same text as RmiName_Ack_Login, the first name in the list. That
		/// name is sent with RmiID 4001, the lowest ID written by the methods below.
		/// </summary>
		public const string RmiName_First = "Ack_Login";
		/// <summary>
		/// Maps a managed thread ID to the Message that thread reuses for every send. Every read
		/// and write of the map happens inside lock (messageByThread), so RegisterSendThread and
		/// GetMessage can run on different threads at once without corrupting it.
		/// </summary>
		private System.Collections.Generic.Dictionary<int, Message> messageByThread = new Dictionary<int, Message>();
		/// <summary>
		/// Sets up no state of its own, and messageByThread starts empty. Until a thread calls
		/// RegisterSendThread, each send on that thread allocates a new Message.
		/// </summary>
		public Proxy() { }
		/// <summary>
		/// A thread that will send should call this once before its sends. It creates a Message
		/// whose data buffer has 102400 bytes (1024 * 100) of capacity reserved up front, and
		/// stores it under the calling thread's ID. A second call on the same thread replaces the
		/// earlier Message, because the indexer assignment overwrites the existing key instead of
		/// throwing.
		/// </summary>
		public void RegisterSendThread() { int ID = System.Threading.Thread.CurrentThread.ManagedThreadId; Message message = new Nettention.Proud.Message(); message.Data.SetCapacity(1024 * 100); lock (messageByThread) { messageByThread[ID] = message; } }
		/// <summary>
		/// Looks up the caller's thread ID under the lock, then resets the message outside it. That
		/// is safe because each pooled Message is stored under exactly one thread ID and only that
		/// thread retrieves it. For an unregistered thread it returns a new Message each time. For
		/// a registered thread it returns the same object with Length and ReadOffset set to 0, so
		/// the next send on that thread writes over the previous one's bytes.
		/// </summary>
		Message GetMessage() { int ID = System.Threading.Thread.CurrentThread.ManagedThreadId; Message message; bool found; lock (messageByThread) { found = messageByThread.TryGetValue(ID, out message); } if (!found) { return new Nettention.Proud.Message(); } message.Length = 0; message.ReadOffset = 0; return message; }
		///<summary>
		///이 함수는 한 원격 피어에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remote">메시지를 받을 대상.</param>
		public bool Ack_Login(HostID remote , RmiContext rmiContext , Packet.ErrorCode err , bool exist)
		{
			// Gets the calling thread's pooled message, already emptied, or a new one if the
			// thread never registered (see GetMessage).
			Message __msg = GetMessage();
			// Sets the simple-packet flag from the core on every send. A pooled Message keeps its
			// properties between uses, so without this line it would carry whatever mode an
			// earlier send left on it.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// Ack_Login uses ID 4001. The receiver picks the handler for an incoming message by
			// this number, so no two calls in this class share an ID. The same value is passed to
			// RmiSend at the end of the method.
			RmiID __msgRmiID = (RmiID)4001;
			// The ID is written before any argument, so it always occupies the start of the
			// payload, ahead of the fields.
			__msg.Write(__msgRmiID);
			// Arguments follow in parameter order: err, then exist. Each value is appended right
			// after the previous one, so the receiver must decode them in the same order and with
			// the same types. Swapping these two writes would change the wire layout.
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, exist);
			// Wraps the single target in a one-element array so this overload can use the same
			// RmiSend call as the array overload. A new array is allocated on every call.
			HostID[] __msgSendTo = new HostID[1] { remote };
			// Returns RmiSend's result unchanged. The name and ID passed here are the same values
			// as the RmiName_Ack_Login text and the ID written at the head of the message.
			return RmiSend(__msgSendTo,rmiContext,__msg,"Ack_Login",(RmiID)4001);
		}

		///<summary>
		///이 함수는 여러명의 원격 피어들에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remotes">메시지를 받을 대상들의 배열.</param>
		public bool Ack_Login(HostID[] remotes, RmiContext rmiContext , Packet.ErrorCode err , bool exist)
		{
			// Builds exactly the same bytes as the single-target Ack_Login above; the two
			// overloads differ only in their recipient list.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4001;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, exist);
			// Passes remotes to RmiSend as given, with no copy and no check for null, empty or
			// duplicate entries. How those cases behave is decided by RmiSend.
			return RmiSend(remotes, rmiContext,__msg,"Ack_Login",(RmiID)4001);
		}

		///<summary>
		///이 함수는 한 원격 피어에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remote">메시지를 받을 대상.</param>
		public bool Ack_CreateGroup(HostID remote , RmiContext rmiContext , Packet.ErrorCode err , Packet.GroupData groupdata)
		{
			// Same steps as Ack_Login: pooled message, mode flag, ID, then fields in parameter
			// order.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// 4002 comes right after Ack_Login's 4001, in the same order as the name constants at
			// the top of the class.
			RmiID __msgRmiID = (RmiID)4002;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, err);
			// groupdata is a Packet.GroupData and is written by the GSMarshal.Write overload for
			// that type, which decides its internal layout.
			GSMarshal.Write(__msg, groupdata);
			// One-element recipient array for the single-target form, as in Ack_Login.
			HostID[] __msgSendTo = new HostID[1] { remote };
			return RmiSend(__msgSendTo,rmiContext,__msg,"Ack_CreateGroup",(RmiID)4002);
		}

		///<summary>
		///이 함수는 여러명의 원격 피어들에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remotes">메시지를 받을 대상들의 배열.</param>
		public bool Ack_CreateGroup(HostID[] remotes, RmiContext rmiContext , Packet.ErrorCode err , Packet.GroupData groupdata)
		{
			// Array form of Ack_CreateGroup; it writes the same ID 4002 and the same err and
			// groupdata fields.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4002;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, groupdata);
			return RmiSend(remotes, rmiContext,__msg,"Ack_CreateGroup",(RmiID)4002);
		}

		///<summary>
		///이 함수는 한 원격 피어에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remote">메시지를 받을 대상.</param>
		public bool Ack_SelectGroup(HostID remote , RmiContext rmiContext , Packet.ErrorCode err , Packet.GroupData groupdata)
		{
			// Writes the same two fields as Ack_CreateGroup, err and groupdata. Only the ID, 4003,
			// tells the receiver which of the two calls arrived.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// 4003 must differ from Ack_CreateGroup's 4002. The payloads have the same shape, so
			// if the IDs collided the receiver could not tell the two calls apart.
			RmiID __msgRmiID = (RmiID)4003;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, groupdata);
			HostID[] __msgSendTo = new HostID[1] { remote };
			return RmiSend(__msgSendTo,rmiContext,__msg,"Ack_SelectGroup",(RmiID)4003);
		}

		///<summary>
		///이 함수는 여러명의 원격 피어들에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remotes">메시지를 받을 대상들의 배열.</param>
		public bool Ack_SelectGroup(HostID[] remotes, RmiContext rmiContext , Packet.ErrorCode err , Packet.GroupData groupdata)
		{
			// Array form of Ack_SelectGroup, writing the same ID and fields as the single-target
			// form above.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4003;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, groupdata);
			return RmiSend(remotes, rmiContext,__msg,"Ack_SelectGroup",(RmiID)4003);
		}

		///<summary>
		///이 함수는 한 원격 피어에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remote">메시지를 받을 대상.</param>
		public bool Not_QuestState(HostID remote , RmiContext rmiContext , System.Collections.Generic.List< QuestState > quests , System.Collections.Generic.List< string > completedQuests)
		{
			// Not_QuestState has no error code. Its payload is two lists, and nothing else follows
			// the ID.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// Uses ID 4004, the fourth in sequence.
			RmiID __msgRmiID = (RmiID)4004;
			__msg.Write(__msgRmiID);
			// quests is written before completedQuests. Each list goes through the GSMarshal.Write
			// overload for its element type, which decides how an empty or null list is encoded.
			GSMarshal.Write(__msg, quests);
			GSMarshal.Write(__msg, completedQuests);
			HostID[] __msgSendTo = new HostID[1] { remote };
			return RmiSend(__msgSendTo,rmiContext,__msg,"Not_QuestState",(RmiID)4004);
		}

		///<summary>
		///이 함수는 여러명의 원격 피어들에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remotes">메시지를 받을 대상들의 배열.</param>
		public bool Not_QuestState(HostID[] remotes, RmiContext rmiContext , System.Collections.Generic.List< QuestState > quests , System.Collections.Generic.List< string > completedQuests)
		{
			// Array form of Not_QuestState, with the same ID 4004 and the same two lists in the
			// same order.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4004;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, quests);
			GSMarshal.Write(__msg, completedQuests);
			return RmiSend(remotes, rmiContext,__msg,"Not_QuestState",(RmiID)4004);
		}

		///<summary>
		///이 함수는 한 원격 피어에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remote">메시지를 받을 대상.</param>
		public bool Not_ExtraGroupData(HostID remote , RmiContext rmiContext , System.Collections.Generic.List< TimerData > timerdatas , System.Collections.Generic.List< Packet.PlayCountData > playCountDatas , System.Collections.Generic.List< Packet.TimeRankPlayData > timeranks , System.Collections.Generic.List< CoolTime > cooltimes , Packet.GroupAddressData groupAddressData , System.Collections.Generic.List< DungeonAddress > openStages , System.Collections.Generic.List< Packet.PurchaseReserved > purchaseReserveds , System.Collections.Generic.List< Packet.InstanceDungeonClear > instanceDungeonClear , Packet.ChampionMonsterProgressData championMonsterProgressData , Packet.CommonEnum.ShopAge age)
		{
			// Not_ExtraGroupData carries the largest payload among the calls shown: ten fields
			// after the ID.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// Uses ID 4005.
			RmiID __msgRmiID = (RmiID)4005;
			__msg.Write(__msgRmiID);
			// The ten writes run from timerdatas through age in parameter order: four lists, then
			// groupAddressData, then three more lists, then championMonsterProgressData and age. A
			// reader has to walk that exact sequence of seven lists and three single values.
			// Inserting or moving a field shifts every field after it.
			GSMarshal.Write(__msg, timerdatas);
			GSMarshal.Write(__msg, playCountDatas);
			GSMarshal.Write(__msg, timeranks);
			GSMarshal.Write(__msg, cooltimes);
			GSMarshal.Write(__msg, groupAddressData);
			GSMarshal.Write(__msg, openStages);
			GSMarshal.Write(__msg, purchaseReserveds);
			GSMarshal.Write(__msg, instanceDungeonClear);
			GSMarshal.Write(__msg, championMonsterProgressData);
			// age is a Packet.CommonEnum.ShopAge and is written last. Its byte form is whatever
			// the GSMarshal.Write overload for that enum produces.
			GSMarshal.Write(__msg, age);
			HostID[] __msgSendTo = new HostID[1] { remote };
			return RmiSend(__msgSendTo,rmiContext,__msg,"Not_ExtraGroupData",(RmiID)4005);
		}

		///<summary>
		///이 함수는 여러명의 원격 피어들에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remotes">메시지를 받을 대상들의 배열.</param>
		public bool Not_ExtraGroupData(HostID[] remotes, RmiContext rmiContext , System.Collections.Generic.List< TimerData > timerdatas , System.Collections.Generic.List< Packet.PlayCountData > playCountDatas , System.Collections.Generic.List< Packet.TimeRankPlayData > timeranks , System.Collections.Generic.List< CoolTime > cooltimes , Packet.GroupAddressData groupAddressData , System.Collections.Generic.List< DungeonAddress > openStages , System.Collections.Generic.List< Packet.PurchaseReserved > purchaseReserveds , System.Collections.Generic.List< Packet.InstanceDungeonClear > instanceDungeonClear , Packet.ChampionMonsterProgressData championMonsterProgressData , Packet.CommonEnum.ShopAge age)
		{
			// Array form of Not_ExtraGroupData; it writes the same ten fields in the same order
			// under ID 4005.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4005;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, timerdatas);
			GSMarshal.Write(__msg, playCountDatas);
			GSMarshal.Write(__msg, timeranks);
			GSMarshal.Write(__msg, cooltimes);
			GSMarshal.Write(__msg, groupAddressData);
			GSMarshal.Write(__msg, openStages);
			GSMarshal.Write(__msg, purchaseReserveds);
			GSMarshal.Write(__msg, instanceDungeonClear);
			GSMarshal.Write(__msg, championMonsterProgressData);
			GSMarshal.Write(__msg, age);
			return RmiSend(remotes, rmiContext,__msg,"Not_ExtraGroupData",(RmiID)4005);
		}

		///<summary>
		///이 함수는 한 원격 피어에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remote">메시지를 받을 대상.</param>
		public bool Not_StartGame(HostID remote , RmiContext rmiContext)
		{
			// Not_StartGame takes no arguments, so its message holds only the ID 4006 and nothing
			// else.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4006;
			__msg.Write(__msgRmiID);
			// Even with no payload, the single target is still wrapped in an array, because
			// RmiSend takes a list of recipients.
			HostID[] __msgSendTo = new HostID[1] { remote };
			return RmiSend(__msgSendTo,rmiContext,__msg,"Not_StartGame",(RmiID)4006);
		}

		///<summary>
		///이 함수는 여러명의 원격 피어들에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remotes">메시지를 받을 대상들의 배열.</param>
		public bool Not_StartGame(HostID[] remotes, RmiContext rmiContext)
		{
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4006;
			__msg.Write(__msgRmiID);
			// Sends a message consisting of the ID alone to every host in remotes.
			return RmiSend(remotes, rmiContext,__msg,"Not_StartGame",(RmiID)4006);
		}

		///<summary>
		///이 함수는 한 원격 피어에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remote">메시지를 받을 대상.</param>
		public bool Not_MessengerServer(HostID remote , RmiContext rmiContext , string server_ip)
		{
			// Not_MessengerServer uses ID 4007 and carries one string, server_ip.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4007;
			__msg.Write(__msgRmiID);
			// The string is encoded by GSMarshal.Write's string overload, which also decides how a
			// null or empty server_ip is written.
			GSMarshal.Write(__msg, server_ip);
			HostID[] __msgSendTo = new HostID[1] { remote };
			return RmiSend(__msgSendTo,rmiContext,__msg,"Not_MessengerServer",(RmiID)4007);
		}

		///<summary>
		///이 함수는 여러명의 원격 피어들에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remotes">메시지를 받을 대상들의 배열.</param>
		public bool Not_MessengerServer(HostID[] remotes, RmiContext rmiContext , string server_ip)
		{
			// Array form of Not_MessengerServer, sending the same string under ID 4007.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4007;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, server_ip);
			return RmiSend(remotes, rmiContext,__msg,"Not_MessengerServer",(RmiID)4007);
		}

		///<summary>
		///이 함수는 한 원격 피어에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remote">메시지를 받을 대상.</param>
		public bool Ack_StartGame(HostID remote , RmiContext rmiContext , Packet.ErrorCode err , DungeonAddress address)
		{
			// Ack_StartGame uses ID 4008 and writes err, then address.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4008;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, err);
			// address is a DungeonAddress written through its own GSMarshal.Write overload, after
			// err.
			GSMarshal.Write(__msg, address);
			HostID[] __msgSendTo = new HostID[1] { remote };
			return RmiSend(__msgSendTo,rmiContext,__msg,"Ack_StartGame",(RmiID)4008);
		}

		///<summary>
		///이 함수는 여러명의 원격 피어들에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remotes">메시지를 받을 대상들의 배열.</param>
		public bool Ack_StartGame(HostID[] remotes, RmiContext rmiContext , Packet.ErrorCode err , DungeonAddress address)
		{
			// Array form of Ack_StartGame, with the same ID and the same two fields in the same
			// order.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4008;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, address);
			return RmiSend(remotes, rmiContext,__msg,"Ack_StartGame",(RmiID)4008);
		}

		///<summary>
		///이 함수는 한 원격 피어에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remote">메시지를 받을 대상.</param>
		public bool Ack_EnterField(HostID remote , RmiContext rmiContext , Packet.ErrorCode err , DungeonAddress address , bool useChannelServer , long channeluid , string channelserver_ip , ushort channelserver_port)
		{
			// Ack_EnterField uses ID 4009, the highest ID among the calls shown, and writes six
			// fields after it.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			// 4009 follows Ack_StartGame's 4008 in the same sequence as the name constants.
			RmiID __msgRmiID = (RmiID)4009;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, address);
			// useChannelServer is written before the channel fields, and channeluid,
			// channelserver_ip and channelserver_port are written whether it is true or false. A
			// reader therefore always consumes all six fields; it cannot skip the last three when
			// the flag is false.
			GSMarshal.Write(__msg, useChannelServer);
			GSMarshal.Write(__msg, channeluid);
			GSMarshal.Write(__msg, channelserver_ip);
			// channelserver_port is a ushort, limited to 0 through 65535, and is the last field in
			// the message.
			GSMarshal.Write(__msg, channelserver_port);
			HostID[] __msgSendTo = new HostID[1] { remote };
			return RmiSend(__msgSendTo,rmiContext,__msg,"Ack_EnterField",(RmiID)4009);
		}

		///<summary>
		///이 함수는 여러명의 원격 피어들에게 보내는 프락시를 호출합니다.
		///</summary>
		///<param name="remotes">메시지를 받을 대상들의 배열.</param>
		public bool Ack_EnterField(HostID[] remotes, RmiContext rmiContext , Packet.ErrorCode err , DungeonAddress address , bool useChannelServer , long channeluid , string channelserver_ip , ushort channelserver_port)
		{
			// Array form of Ack_EnterField; it writes the same six fields under ID 4009.
			Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __msgRmiID = (RmiID)4009;
			__msg.Write(__msgRmiID);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, address);
			GSMarshal.Write(__msg, useChannelServer);
			GSMarshal.Write(__msg, channeluid);
			GSMarshal.Write(__msg, channelserver_ip);
			GSMarshal.Write(__msg, channelserver_port);
			// Like the other array overloads, it sends the one message built above to every host
			// in remotes through a single RmiSend call.
			return RmiSend(remotes, rmiContext,__msg,"Ack_EnterField",(RmiID)4009);
		}

	}
}
