using Nettention.Proud; 

namespace GameServer_S2C
{
	// Remote calls from the server to the client.
	public partial class Stub : RmiStub
	{
		#region RMI name declaration
		/// <summary>
		/// Each constant's string is spelled exactly like the identifier after the RmiName_ prefix,
		/// including the unusual spellings further down. Keep each string and its identifier
		/// identical when you add or rename an entry, so that looking a message up by name gives
		/// the same text as the code.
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
		/// <summary>
		/// Names with the Dev_ prefix keep the same layout as ordinary entries. They have their own
		/// constant, handler field and delegate just like every other message.
		/// </summary>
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
		/// <summary>
		/// The string keeps the same spelling as the identifier and as the matching delegate and
		/// field. Changing only one of the three would make them disagree.
		/// </summary>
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
		/// <summary>
		/// This is the only entry with the Req_ prefix. It comes from the server but is named as a
		/// request, not as an acknowledgement or notice. Its delegate has the notice shape:
		/// rmiContext followed by a byte array.
		/// </summary>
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
		/// This alias repeats the first entry's string, "Ack_Login", so it marks where the list
		/// starts. If you put a different message at the top of the list, update this alias to
		/// match it.
		/// </summary>
		public const string RmiName_First = "Ack_Login";
		#endregion

		#region AfterRmiInvocationDelegate
		/// <summary>
		/// These two hooks are static. One assignment therefore applies to every Stub instance in
		/// the process, not to a single connection.
		/// </summary>
		static AfterRmiInvocationDelegate m_AfterRmiInvocation;
		static BeforeRmiInvocationDelegate m_BeforeRmiInvocation;
		#endregion

		#region RMI handler fields
		/// <summary>
		/// An unassigned slot stays null by C# default. Check a slot for null before invoking it.
		/// </summary>
		static Ack_LoginDelegate m_Ack_Login;
		static Ack_CreateGroupDelegate m_Ack_CreateGroup;
		static Ack_SelectGroupDelegate m_Ack_SelectGroup;
		static Not_QuestStateDelegate m_Not_QuestState;
		static Not_ExtraGroupDataDelegate m_Not_ExtraGroupData;
		static Not_StartGameDelegate m_Not_StartGame;
		static Not_MessengerServerDelegate m_Not_MessengerServer;
		static Ack_StartGameDelegate m_Ack_StartGame;
		static Ack_EnterFieldDelegate m_Ack_EnterField;
		static Ack_KillMonsterDelegate m_Ack_KillMonster;
		static Ack_GetRewardDelegate m_Ack_GetReward;
		static Ack_EquipDelegate m_Ack_Equip;
		static Ack_UnequipDelegate m_Ack_Unequip;
		static Ack_SelectEquipmentIDDelegate m_Ack_SelectEquipmentID;
		static Ack_ItemLevelUpDelegate m_Ack_ItemLevelUp;
		static Ack_ItemGradeUpDelegate m_Ack_ItemGradeUp;
		static Ack_LearnSkillDelegate m_Ack_LearnSkill;
		static Ack_AcceptQuestDelegate m_Ack_AcceptQuest;
		static Ack_CompleteQuestDelegate m_Ack_CompleteQuest;
		static Dev_Ack_AddItemDelegate m_Dev_Ack_AddItem;
		static Not_QuestUpdatedDelegate m_Not_QuestUpdated;
		static Not_ExceptionOccuredDelegate m_Not_ExceptionOccured;
		static Ack_UpdateTutorialStateDelegate m_Ack_UpdateTutorialState;
		static Ack_QuestListDelegate m_Ack_QuestList;
		static Ack_AbsorbItemDelegate m_Ack_AbsorbItem;
		static Ack_SellItemDelegate m_Ack_SellItem;
		static Ack_TalkDelegate m_Ack_Talk;
		static Ack_UseItemDelegate m_Ack_UseItem;
		static Ack_BindAddressDelegate m_Ack_BindAddress;
		static Ack_ReturnToTownDelegate m_Ack_ReturnToTown;
		static Ack_EnterPortalDelegate m_Ack_EnterPortal;
		static Ack_OpenBoxDelegate m_Ack_OpenBox;
		static Ack_ShopItemListDelegate m_Ack_ShopItemList;
		static Ack_BuyItemOfShopDelegate m_Ack_BuyItemOfShop;
		static Dev_Ack_ResetUserdataDelegate m_Dev_Ack_ResetUserdata;
		static Ack_ReviveDelegate m_Ack_Revive;
		static Ack_CreateGuildDelegate m_Ack_CreateGuild;
		static Ack_ChangeGuildDescriptionDelegate m_Ack_ChangeGuildDescription;
		static Ack_JoinGuildDelegate m_Ack_JoinGuild;
		static Ack_DonateMoneyToGuildDelegate m_Ack_DonateMoneyToGuild;
		static Ack_AttendGuildDelegate m_Ack_AttendGuild;
		static Ack_GuildLevelUpDelegate m_Ack_GuildLevelUp;
		static Ack_IncreasedExpWithItemDelegate m_Ack_IncreasedExpWithItem;
		static Ack_ChangeGuildMemberPositionDelegate m_Ack_ChangeGuildMemberPosition;
		static Ack_DropoutGuildMemberDelegate m_Ack_DropoutGuildMember;
		static Ack_OpenStageDelegate m_Ack_OpenStage;
		static Ack_RefreshGuildDatasDelegate m_Ack_RefreshGuildDatas;
		static Ack_SelectRaidRanksDelegate m_Ack_SelectRaidRanks;
		static Ack_StartRaidDelegate m_Ack_StartRaid;
		static Ack_RaidResultDelegate m_Ack_RaidResult;
		static Not_PlayCountDelegate m_Not_PlayCount;
		static Ack_ReturnToBackupPositionDelegate m_Ack_ReturnToBackupPosition;
		static Ack_RefreshQuestListDelegate m_Ack_RefreshQuestList;
		static Not_ChennelServerDownDelegate m_Not_ChennelServerDown;
		static Ack_EquipToSocketDelegate m_Ack_EquipToSocket;
		static Not_MailListDelegate m_Not_MailList;
		static Ack_DeleteMailDelegate m_Ack_DeleteMail;
		static Ack_TakeMailItemDelegate m_Ack_TakeMailItem;
		static Ack_TakeAllMailItemDelegate m_Ack_TakeAllMailItem;
		static Dev_Ack_SetItemDelegate m_Dev_Ack_SetItem;
		static Ack_UnequipFromSocketDelegate m_Ack_UnequipFromSocket;
		static Ack_PVPResultDelegate m_Ack_PVPResult;
		static Ack_PVPOtherPlayerListDelegate m_Ack_PVPOtherPlayerList;
		static Ack_StartPVPDelegate m_Ack_StartPVP;
		static Ack_SelectPVPRanksDelegate m_Ack_SelectPVPRanks;
		static Ack_UpdatePVPRankDataDelegate m_Ack_UpdatePVPRankData;
		static Ack_SpawnCharacterDelegate m_Ack_SpawnCharacter;
		static Ack_GradeUpCharacterDelegate m_Ack_GradeUpCharacter;
		static Dev_Ack_SetQuestUncompletedDelegate m_Dev_Ack_SetQuestUncompleted;
		static Ack_RequestFriendDelegate m_Ack_RequestFriend;
		static Not_FriendRequestedDelegate m_Not_FriendRequested;
		static Ack_AcceptFriendDelegate m_Ack_AcceptFriend;
		static Not_FriendAcceptedDelegate m_Not_FriendAccepted;
		static Not_FriendDataChangedDelegate m_Not_FriendDataChanged;
		static Ack_RefreshFriendDataDelegate m_Ack_RefreshFriendData;
		static Ack_DynamicLinkAddToFriendDelegate m_Ack_DynamicLinkAddToFriend;
		static Ack_EquipColorDelegate m_Ack_EquipColor;
		static Ack_QuestAttackSuccessDelegate m_Ack_QuestAttackSuccess;
		static Ack_RejectFriendDelegate m_Ack_RejectFriend;
		static Ack_SearchFriendDelegate m_Ack_SearchFriend;
		static Dev_Ack_ClearAllQuestDelegate m_Dev_Ack_ClearAllQuest;
		static Dev_Ack_ClearTutorialProgressDelegate m_Dev_Ack_ClearTutorialProgress;
		static Ack_InvitePartyDelegate m_Ack_InviteParty;
		static Ack_LeavePartyDelegate m_Ack_LeaveParty;
		static Ack_DismissPartyMemberDelegate m_Ack_DismissPartyMember;
		static Not_DismissedFromPartyDelegate m_Not_DismissedFromParty;
		static Not_PartyInvitedDelegate m_Not_PartyInvited;
		static Ack_AcceptPartyDelegate m_Ack_AcceptParty;
		static Not_PartyMemberInvitedDelegate m_Not_PartyMemberInvited;
		static Not_PartyMemberLeavedDelegate m_Not_PartyMemberLeaved;
		static Not_PartyIsBrokenDelegate m_Not_PartyIsBroken;
		static Not_PartyDataRefreshedDelegate m_Not_PartyDataRefreshed;
		static Ack_PromoteToPartyLeaderDelegate m_Ack_PromoteToPartyLeader;
		static Ack_SetPartyInviteOptionDelegate m_Ack_SetPartyInviteOption;
		static Not_PartyLeaderChangedDelegate m_Not_PartyLeaderChanged;
		static Not_PartyInvitePolicyChangedDelegate m_Not_PartyInvitePolicyChanged;
		static Ack_RemoveFriendDelegate m_Ack_RemoveFriend;
		static Not_FriendDataUpdatedDelegate m_Not_FriendDataUpdated;
		static Ack_ManufactureDelegate m_Ack_Manufacture;
		static Ack_ApplyBuffDelegate m_Ack_ApplyBuff;
		static Not_ApplyBuffDelegate m_Not_ApplyBuff;
		static Not_RemoveBuffDelegate m_Not_RemoveBuff;
		static Ack_EquipCharacterDelegate m_Ack_EquipCharacter;
		static Ack_UnequipCharacterDelegate m_Ack_UnequipCharacter;
		static Ack_InventoryLevelUpDelegate m_Ack_InventoryLevelUp;
		static Ack_RevivalPenaltyDelegate m_Ack_RevivalPenalty;
		static Not_TimerUpdateDelegate m_Not_TimerUpdate;
		static Ack_ResetContentsDelegate m_Ack_ResetContents;
		static Ack_BoardQuestListDelegate m_Ack_BoardQuestList;
		static Ack_ForgiveQuestDelegate m_Ack_ForgiveQuest;
		static Not_ServerTimeDelegate m_Not_ServerTime;
		static Ack_QuestTrackingDelegate m_Ack_QuestTracking;
		static Not_PartyGroupDataDelegate m_Not_PartyGroupData;
		static Ack_MoveToStageOfTargetDelegate m_Ack_MoveToStageOfTarget;
		static Ack_AutoPlayDelegate m_Ack_AutoPlay;
		static Ack_DrawSoulStoneDelegate m_Ack_DrawSoulStone;
		static Not_GuildServerDelegate m_Not_GuildServer;
		static Dev_Ack_RejectQuestDelegate m_Dev_Ack_RejectQuest;
		static Ack_EquipPVPCharacterDelegate m_Ack_EquipPVPCharacter;
		static Ack_ChargePVPPlayCountDelegate m_Ack_ChargePVPPlayCount;
		static Not_ConnectByOtherDeviceDelegate m_Not_ConnectByOtherDevice;
		static Dev_Ack_AcceptQuestDelegate m_Dev_Ack_AcceptQuest;
		static Not_UpdatePowerRankDelegate m_Not_UpdatePowerRank;
		static Ack_SelectPowerRanksDelegate m_Ack_SelectPowerRanks;
		static Ack_BuyItemDelegate m_Ack_BuyItem;
		static Dev_Ack_RemoveItemDelegate m_Dev_Ack_RemoveItem;
		static Ack_UseItemChargeExpDelegate m_Ack_UseItemChargeExp;
		static Ack_PurchaseReserveDelegate m_Ack_PurchaseReserve;
		static Ack_PurchaseCancelDelegate m_Ack_PurchaseCancel;
		static Ack_PurchaseReceiptDelegate m_Ack_PurchaseReceipt;
		static Not_EventListDelegate m_Not_EventList;
		static Dev_Ack_SetQuestCompletedDelegate m_Dev_Ack_SetQuestCompleted;
		static Ack_AttendanceListDelegate m_Ack_AttendanceList;
		static Ack_AttendanceRewardDelegate m_Ack_AttendanceReward;
		static Not_InfinityTowerPlayMonsterInfoDelegate m_Not_InfinityTowerPlayMonsterInfo;
		static Ack_EnterInstanceDungeonDelegate m_Ack_EnterInstanceDungeon;
		static Ack_ResultInstanceDungeonDelegate m_Ack_ResultInstanceDungeon;
		static Ack_SelectInstanceDungeonRewardDelegate m_Ack_SelectInstanceDungeonReward;
		static Ack_InfinityTowerPlayCharacterInfoDelegate m_Ack_InfinityTowerPlayCharacterInfo;
		static Ack_ClearInfinityTowerPlayDelegate m_Ack_ClearInfinityTowerPlay;
		static Ack_ChargePlayCountDelegate m_Ack_ChargePlayCount;
		static Ack_CardGradeUpDelegate m_Ack_CardGradeUp;
		static Ack_CardInventoryLevelUpDelegate m_Ack_CardInventoryLevelUp;
		static Ack_BuyCostumeDelegate m_Ack_BuyCostume;
		static Ack_RemoveCostumeDelegate m_Ack_RemoveCostume;
		static Ack_ResetColorDelegate m_Ack_ResetColor;
		static Not_NotificationDelegate m_Not_Notification;
		static Not_ForceDisconnectDelegate m_Not_ForceDisconnect;
		static Not_UpdateTowerRankDelegate m_Not_UpdateTowerRank;
		static Ack_SelectTowerRanksDelegate m_Ack_SelectTowerRanks;
		static Not_PenaltyUpdatedDelegate m_Not_PenaltyUpdated;
		static Ack_ChangeReviewStateDelegate m_Ack_ChangeReviewState;
		static Ack_AccountCodeDelegate m_Ack_AccountCode;
		static Ack_AccountChangeDelegate m_Ack_AccountChange;
		static Not_OtherUserActionNotificationDelegate m_Not_OtherUserActionNotification;
		static Not_UpdateChampionMonsterProgressDataDelegate m_Not_UpdateChampionMonsterProgressData;
		static Ack_EnterPartyDungeonDelegate m_Ack_EnterPartyDungeon;
		static Ack_StartDirectPartyDungeonDelegate m_Ack_StartDirectPartyDungeon;
		static Not_StartEnterPartyDungeonDelegate m_Not_StartEnterPartyDungeon;
		static Not_UpdatePartyDungeonStateDelegate m_Not_UpdatePartyDungeonState;
		static Req_PlayPartyDungeonDelegate m_Req_PlayPartyDungeon;
		static Not_PartyDungeonResultDelegate m_Not_PartyDungeonResult;
		static Not_PartyDungeonCharacterStateDelegate m_Not_PartyDungeonCharacterState;
		static Not_PartyDungeonStageResultDelegate m_Not_PartyDungeonStageResult;
		static Ack_CancelAccountDelegate m_Ack_CancelAccount;
		static Not_ExpiredItemDelegate m_Not_ExpiredItem;
		static Not_RefreshProductInfoDelegate m_Not_RefreshProductInfo;
		static Ack_RemoveBuffDelegate m_Ack_RemoveBuff;
		static Ack_ShopRefreshDelegate m_Ack_ShopRefresh;
		static Not_NewMailDelegate m_Not_NewMail;
		static Not_InventoryItemsDelegate m_Not_InventoryItems;
		static Not_QuestUIDUpdatedDelegate m_Not_QuestUIDUpdated;
		static Not_QuestAcceptDelegate m_Not_QuestAccept;
		static Ack_SelectShopAgeDelegate m_Ack_SelectShopAge;
		static Ack_CheckBuyCacheItemDelegate m_Ack_CheckBuyCacheItem;
		static Ack_CancelFriendRequestDelegate m_Ack_CancelFriendRequest;
		static Not_ChatDelegate m_Not_Chat;
		static Ack_DenyPartyDelegate m_Ack_DenyParty;
		static Dev_Ack_AttendanceDateShiftDelegate m_Dev_Ack_AttendanceDateShift;
		static Ack_AttendanceStateDelegate m_Ack_AttendanceState;
		static Ack_GachaReOpenOrDecisionDelegate m_Ack_GachaReOpenOrDecision;
		static Dev_Ack_ItemExpireDateShiftDelegate m_Dev_Ack_ItemExpireDateShift;
		static Dev_Ack_AllTimerShiftDelegate m_Dev_Ack_AllTimerShift;
		static Not_ResetContentsDelegate m_Not_ResetContents;
		#endregion

// Older variant of what follows; the build uses the copies in Stub.ReplyDelegateTypes.cs and Stub.NoticeDelegateTypes.cs.
#if OLDER_VARIANT
		#region RMI call declaration
		/// <summary>
		/// Delegates take one of two leading shapes. Acknowledgements take (remote, result).
		/// Notices take (remote, rmiContext). Every payload parameter follows these leading ones.
		/// </summary>
		public delegate void Ack_LoginDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Ack_CreateGroupDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_SelectGroupDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		/// <summary>
		/// Notice delegates carry no ErrorType. A notice gives no result code, so the handler only
		/// learns what arrived in the payload.
		/// </summary>
		public delegate void Not_QuestStateDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_ExtraGroupDataDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_StartGameDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext );
		public delegate void Not_MessengerServerDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_StartGameDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Ack_EnterFieldDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Ack_KillMonsterDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		/// <summary>
		/// The reward arrives as a typed object, not as a byte array.
		/// </summary>
		public delegate void Ack_GetRewardDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,GameClient.Bl.Item.RewardRoulette reward );
		public delegate void Ack_EquipDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_UnequipDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Ack_SelectEquipmentIDDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_ItemLevelUpDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,int itemUID,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_ItemGradeUpDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,int itemUID,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_LearnSkillDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		/// <summary>
		/// This acknowledgement also takes rmiContext, placed before result. Ack_CompleteQuest,
		/// Ack_UpdateTutorialState, Ack_QuestAttackSuccess, Ack_DeleteMail and Dev_Ack_AcceptQuest
		/// share this shape.
		/// </summary>
		public delegate void Ack_AcceptQuestDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		/// <summary>
		/// groupCash and groupGold are long, not int. Store them in long fields so large balances
		/// do not overflow.
		/// </summary>
		public delegate void Ack_CompleteQuestDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType result,bool getCashReward,long groupCash,long groupGold,Nettention.Proud.ByteArray jsonByteData );
		/// <summary>
		/// Two separate byte arrays arrive in a fixed order, items first and then cards. Keep them
		/// apart when handling them.
		/// </summary>
		public delegate void Dev_Ack_AddItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray listItem,Nettention.Proud.ByteArray listCard );
		/// <summary>
		/// current and target are long. A handler comparing them must not narrow them to int.
		/// </summary>
		public delegate void Not_QuestUpdatedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int questID,int monsterId,long current,long target );
		public delegate void Not_ExceptionOccuredDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string message );
		public delegate void Ack_UpdateTutorialStateDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType result );
		public delegate void Ack_QuestListDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_AbsorbItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_SellItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_TalkDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Ack_UseItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_BindAddressDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Ack_ReturnToTownDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Ack_EnterPortalDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		/// <summary>
		/// The item list comes before the equipment list. Both are byte arrays, so swapping them
		/// would not cause a compile error.
		/// </summary>
		public delegate void Ack_OpenBoxDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray listItem,Nettention.Proud.ByteArray listEquipment );
		public delegate void Ack_ShopItemListDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_BuyItemOfShopDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Dev_Ack_ResetUserdataDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,bool needUpdateUserdata );
		public delegate void Ack_ReviveDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		/// <summary>
		/// The guild data arrives as a typed object. Ack_JoinGuild receives the same type.
		/// </summary>
		public delegate void Ack_CreateGuildDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,GameClient.Bl.Guild.GuildBaseData guildBaseData );
		public delegate void Ack_ChangeGuildDescriptionDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string guildDescription );
		public delegate void Ack_JoinGuildDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,GameClient.Bl.Guild.GuildBaseData guildBaseData );
		/// <summary>
		/// isHighDonate and totalDonateMoney come before the byte array. totalDonateMoney is an
		/// int.
		/// </summary>
		public delegate void Ack_DonateMoneyToGuildDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,bool isHighDonate,int totalDonateMoney,Nettention.Proud.ByteArray jsonByteData );
		/// <summary>
		/// isAttend comes before strErrorMsg, which is the reverse of most acknowledgements here.
		/// </summary>
		public delegate void Ack_AttendGuildDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,bool isAttend,string strErrorMsg );
		public delegate void Ack_GuildLevelUpDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,int guildRankLevel,int guildCurrentExp );
		public delegate void Ack_IncreasedExpWithItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_ChangeGuildMemberPositionDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_DropoutGuildMemberDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_OpenStageDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_RefreshGuildDatasDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		/// <summary>
		/// The rank list arrives as a typed object, while Ack_SelectPowerRanks and
		/// Ack_SelectTowerRanks receive a byte array instead.
		/// </summary>
		public delegate void Ack_SelectRaidRanksDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,GameClient.Bl.RaidRankList raidRankList );
		public delegate void Ack_StartRaidDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_RaidResultDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		/// <summary>
		/// The four counts are positional: raid, light, raid max, light max. Because all four share
		/// the type int, swapping two of them still compiles without error.
		/// </summary>
		public delegate void Not_PlayCountDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int raidPlayCount,int lightPlayCount,int raidMaxPlayCount,int lightMaxPlayCount );
		public delegate void Ack_ReturnToBackupPositionDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Ack_RefreshQuestListDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_ChennelServerDownDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_EquipToSocketDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Not_MailListDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_DeleteMailDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType result,string strErrorMsg );
		/// <summary>
		/// itemList precedes jsonByteData, and both are byte arrays. Ack_TakeAllMailItem uses the
		/// same order.
		/// </summary>
		public delegate void Ack_TakeMailItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray itemList,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_TakeAllMailItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray itemList,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Dev_Ack_SetItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_UnequipFromSocketDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_PVPResultDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_PVPOtherPlayerListDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray listOtherPlayerAddress );
		public delegate void Ack_StartPVPDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_SelectPVPRanksDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,GameClient.Bl.PvPRankList pvpRankList );
		public delegate void Ack_UpdatePVPRankDataDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		/// <summary>
		/// This delegate receives typed objects instead of a byte array. Keep the order
		/// spawnCharacterData, then character.
		/// </summary>
		public delegate void Ack_SpawnCharacterDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,GameClient.Bl.Hero.SpawnCharacterData spawnCharacterData,GameClient.Bl.Hero.Character character );
		public delegate void Ack_GradeUpCharacterDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,GameClient.Bl.Hero.SpawnCharacterData spawnCharacterData );
		public delegate void Dev_Ack_SetQuestUncompletedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_RequestFriendDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_FriendRequestedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int requestFriendUserIdx,int requestFriendGroupIdx,string friendNickName );
		public delegate void Ack_AcceptFriendDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_FriendAcceptedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int requestFriendUserIdx,int requestFriendGroupIdx,string friendNickName );
		public delegate void Not_FriendDataChangedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int requestFriendUserIdx,int requestFriendGroupIdx,string friendNickName );
		public delegate void Ack_RefreshFriendDataDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_DynamicLinkAddToFriendDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_EquipColorDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_QuestAttackSuccessDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType result );
		public delegate void Ack_RejectFriendDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_SearchFriendDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Dev_Ack_ClearAllQuestDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Dev_Ack_ClearTutorialProgressDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_InvitePartyDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_LeavePartyDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_DismissPartyMemberDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_DismissedFromPartyDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext );
		public delegate void Not_PartyInvitedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string targetNickName );
		public delegate void Ack_AcceptPartyDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_PartyMemberInvitedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int targetUserIdx,string targetNickName );
		public delegate void Not_PartyMemberLeavedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int leavedMemberIdx );
		public delegate void Not_PartyIsBrokenDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext );
		public delegate void Not_PartyDataRefreshedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_PromoteToPartyLeaderDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_SetPartyInviteOptionDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Not_PartyLeaderChangedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int promotedPartyMemberIdx );
		public delegate void Not_PartyInvitePolicyChangedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int changedPartyInviteOption );
		public delegate void Ack_RemoveFriendDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_FriendDataUpdatedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int updateFriendUserIdx,int updateFriendGroupIdx,string updateFriendNickName );
		public delegate void Ack_ManufactureDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_ApplyBuffDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_ApplyBuffDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_RemoveBuffDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int targetUserIdx,int buffID );
		public delegate void Ack_EquipCharacterDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_UnequipCharacterDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_InventoryLevelUpDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_RevivalPenaltyDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		/// <summary>
		/// The three ints share one type, so the compiler cannot catch a swap. Keep the order
		/// comboResetTime, revivalPenaltyTime, stageBornTime.
		/// </summary>
		public delegate void Not_TimerUpdateDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int comboResetTime,int revivalPenaltyTime,int stageBornTime );
		public delegate void Ack_ResetContentsDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_BoardQuestListDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_ForgiveQuestDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		/// <summary>
		/// serverTime is a long. Its unit is not stated here, so check the sender before turning it
		/// into a date.
		/// </summary>
		public delegate void Not_ServerTimeDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long serverTime );
		/// <summary>
		/// This acknowledgement has rmiContext and an error string, but no ErrorType result.
		/// </summary>
		public delegate void Ack_QuestTrackingDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string strErrorMsg );
		public delegate void Not_PartyGroupDataDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_MoveToStageOfTargetDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_AutoPlayDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_DrawSoulStoneDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_GuildServerDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Dev_Ack_RejectQuestDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType result );
		public delegate void Ack_EquipPVPCharacterDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_ChargePVPPlayCountDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_ConnectByOtherDeviceDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext );
		public delegate void Dev_Ack_AcceptQuestDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_UpdatePowerRankDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext );
		public delegate void Ack_SelectPowerRanksDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_BuyItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Dev_Ack_RemoveItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_UseItemChargeExpDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_PurchaseReserveDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_PurchaseCancelDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_PurchaseReceiptDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_EventListDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Dev_Ack_SetQuestCompletedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_AttendanceListDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_AttendanceRewardDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_InfinityTowerPlayMonsterInfoDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_EnterInstanceDungeonDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_ResultInstanceDungeonDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_SelectInstanceDungeonRewardDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_InfinityTowerPlayCharacterInfoDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_ClearInfinityTowerPlayDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_ChargePlayCountDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_CardGradeUpDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,int cardUID,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_CardInventoryLevelUpDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,int cardCapacity );
		public delegate void Ack_BuyCostumeDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_RemoveCostumeDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		/// <summary>
		/// The three colour ints are positional and share one type. Keep the order lasToniColor,
		/// mainToniColor, riderColor.
		/// </summary>
		public delegate void Ack_ResetColorDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,int lasToniColor,int mainToniColor,int riderColor );
		public delegate void Not_NotificationDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_ForceDisconnectDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext );
		public delegate void Not_UpdateTowerRankDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext );
		public delegate void Ack_SelectTowerRanksDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		/// <summary>
		/// Both values are int, so an argument swap would go unnoticed at compile time.
		/// </summary>
		public delegate void Not_PenaltyUpdatedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int penaltyId,int penaltyExpireTime );
		public delegate void Ack_ChangeReviewStateDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Ack_AccountCodeDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string accountCode );
		public delegate void Ack_AccountChangeDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Not_OtherUserActionNotificationDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_UpdateChampionMonsterProgressDataDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_EnterPartyDungeonDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_StartDirectPartyDungeonDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_StartEnterPartyDungeonDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_UpdatePartyDungeonStateDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Req_PlayPartyDungeonDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_PartyDungeonResultDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_PartyDungeonCharacterStateDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_PartyDungeonStageResultDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_CancelAccountDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_ExpiredItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_RefreshProductInfoDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_RemoveBuffDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_ShopRefreshDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		/// <summary>
		/// hasNewMail and mailCount come before the byte array.
		/// </summary>
		public delegate void Not_NewMailDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,bool hasNewMail,int mailCount,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_InventoryItemsDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		/// <summary>
		/// Keep the id before the uid. Both are int.
		/// </summary>
		public delegate void Not_QuestUIDUpdatedDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int currentQuestList_id,int currentQuestList_uid );
		public delegate void Not_QuestAcceptDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int questID,int questUID );
		public delegate void Ack_SelectShopAgeDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		public delegate void Ack_CheckBuyCacheItemDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg );
		public delegate void Ack_CancelFriendRequestDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Not_ChatDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		public delegate void Ack_DenyPartyDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result );
		/// <summary>
		/// shiftValue is an int here, but a long in Dev_Ack_ItemExpireDateShift and
		/// Dev_Ack_AllTimerShift.
		/// </summary>
		public delegate void Dev_Ack_AttendanceDateShiftDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,int userIdx,int shiftValue );
		public delegate void Ack_AttendanceStateDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray jsonByteData );
		/// <summary>
		/// The result list is named listItem, the same name used by Dev_Ack_AddItem and
		/// Ack_OpenBox.
		/// </summary>
		public delegate void Ack_GachaReOpenOrDecisionDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,string strErrorMsg,Nettention.Proud.ByteArray listItem );
		public delegate void Dev_Ack_ItemExpireDateShiftDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,int itemUID,long shiftValue );
		public delegate void Dev_Ack_AllTimerShiftDelegate( Nettention.Proud.HostID remote,Nettention.Proud.ErrorType result,long shiftValue );
		/// <summary>
		/// This notice shares its name stem with Ack_ResetContents, but the two have different
		/// shapes: this one carries no result and no error string.
		/// </summary>
		public delegate void Not_ResetContentsDelegate( Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,Nettention.Proud.ByteArray jsonByteData );
		#endregion
#endif

	}
}
