/*
 * Declares, for a ProudNet RmiStub subclass, a fixed table of remote-call names as string
 * constants and a matching set of static delegate slots. There are 144 names, from Req_Login to
 * Dev_Req_AllTimerShift. There are 144 per-name delegate fields in the same order, one for each
 * name. Two more fields are typed with the base class's before-invocation and after-invocation
 * delegate types. This declaration contains no methods, and nothing here gives a field a value, so
 * every slot starts as null. Because the slots are static, all Stub instances in the process share
 * them; no single stub owns them.
 */
using Nettention.Proud;

namespace GameServer_C2S
{
    public partial class Stub : RmiStub
    {
        /// <summary>
        /// Each constant's value is its own identifier with the RmiName_ prefix removed:
        /// RmiName_Req_Login holds "Req_Login", and all 144 values differ from each other. They are
        /// const, so the compiler copies the string into every assembly that references it. Editing
        /// a value here does not change an already built caller until that caller is rebuilt.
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
        /// <summary>
        /// The list is not grouped by prefix. Dev_Req_ names like this one sit between Req_ names
        /// throughout, so finding every Dev_Req_ entry means scanning the whole list, not one
        /// block. The position of a name tells nothing about its prefix.
        /// </summary>
        public const string RmiName_Dev_Req_AddItem = "Dev_Req_AddItem";
        public const string RmiName_Req_UpdateTutorialState = "Req_UpdateTutorialState";
        public const string RmiName_Req_QuestList = "Req_QuestList";
        /// <summary>
        /// This is the first Not_ entry. The prefixes Req_, Dev_Req_, Not_ and Ack_ are part of the
        /// string value itself. Two names that share a suffix but differ in prefix are therefore
        /// distinct strings, for example "Req_AcceptQuest" and "Dev_Req_AcceptQuest".
        /// </summary>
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
        /// <summary>
        /// Dev_Req_QuestAccept here and Dev_Req_AcceptQuest further down are separate entries, each
        /// with its own delegate slot. The two words are swapped, not repeated, so renaming or
        /// editing one of them leaves the other untouched.
        /// </summary>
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
        /// <summary>
        /// This entry and RmiName_Req_AcceptQuest near the top hold different strings,
        /// "Dev_Req_AcceptQuest" and "Req_AcceptQuest". They also have different delegate types.
        /// </summary>
        public const string RmiName_Dev_Req_AcceptQuest = "Dev_Req_AcceptQuest";
        public const string RmiName_Req_SelectPowerRanks = "Req_SelectPowerRanks";
        /// <summary>
        /// Req_BuyItem is its own entry and is not a prefix alias of Req_BuyItemOfShop or
        /// Req_BuyCostume. All three are separate constants with separate slots.
        /// </summary>
        public const string RmiName_Req_BuyItem = "Req_BuyItem";
        public const string RmiName_Dev_Req_RemoveItem = "Dev_Req_RemoveItem";
        public const string RmiName_Req_UseItemChargeExp = "Req_UseItemChargeExp";
        public const string RmiName_Req_PurchaseReserve = "Req_PurchaseReserve";
        public const string RmiName_Req_PurchaseCancel = "Req_PurchaseCancel";
        /// <summary>
        /// The two receipt names differ only in the IOS and AOS part of the text, and each one has
        /// a slot of its own type. A change to one pair of constant and slot leaves the other pair
        /// as it was.
        /// </summary>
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
        /// <summary>
        /// This is the only name with the Ack_ prefix; all the others begin with Req_, Not_ or
        /// Dev_Req_.
        /// </summary>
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
        /// <summary>
        /// This is the last name in the table. A name appended after it would not change
        /// RmiName_First, because that alias points at a specific constant, not at a position in
        /// the list.
        /// </summary>
        public const string RmiName_Dev_Req_AllTimerShift = "Dev_Req_AllTimerShift";
        /// <summary>
        /// This is an alias, not a new name: its value is "Req_Login", the same string as the first
        /// constant above. It follows RmiName_Req_Login if that constant's value changes. It does
        /// not follow a reordering of the list: if another entry were moved to the top, this line
        /// would still name Req_Login. Like the other constants, it is resolved at compile time.
        /// </summary>
        public const string RmiName_First = RmiName_Req_Login;
        /// <summary>
        /// The field is static and has no access modifier, so it is private to Stub and shared by
        /// every instance. Assigning it through one stub replaces the value that all other stubs
        /// see. Delegates are multicast: = replaces any earlier target, while += chains another
        /// one. The field stays null until code inside the class sets it.
        /// </summary>
        static RmiStub.AfterRmiInvocationDelegate g_afterRmi;
        /// <summary>
        /// This is the before-invocation counterpart of the field above. Its type is nested in
        /// RmiStub, so the ProudNet library fixes its signature, not this class.
        /// </summary>
        static RmiStub.BeforeRmiInvocationDelegate g_beforeRmi;
        /// <summary>
        /// This starts one slot per name constant, in the same order as the constants. This field
        /// pairs with RmiName_Req_Login, and the last field, g_Dev_Req_AllTimerShift, pairs with
        /// RmiName_Dev_Req_AllTimerShift, 144 pairs in all. Each slot has its own delegate type. C#
        /// does not convert between distinct delegate types even when their signatures match, so a
        /// handler built as one type cannot be stored in a neighbouring slot without wrapping it.
        /// </summary>
        static Req_LoginDelegate g_Req_Login;
        static Req_CreateGroupDelegate g_Req_CreateGroup;
        static Req_SelectGroupDelegate g_Req_SelectGroup;
        static Req_StartGameDelegate g_Req_StartGame;
        static Req_EnterFieldDelegate g_Req_EnterField;
        static Req_KillMonsterDelegate g_Req_KillMonster;
        static Req_GetRewardDelegate g_Req_GetReward;
        static Req_EquipDelegate g_Req_Equip;
        static Req_UnequipDelegate g_Req_Unequip;
        static Req_SelectEquipmentIDDelegate g_Req_SelectEquipmentID;
        static Req_ItemLevelUpDelegate g_Req_ItemLevelUp;
        static Req_LearnSkillDelegate g_Req_LearnSkill;
        static Req_ItemGradeUpDelegate g_Req_ItemGradeUp;
        static Req_AcceptQuestDelegate g_Req_AcceptQuest;
        static Req_CompleteQuestDelegate g_Req_CompleteQuest;
        /// <summary>
        /// The Dev_Req_ slots are interleaved with the others exactly as the constants are. Because
        /// both lists keep one order, a name and its slot sit at the same position, which makes it
        /// easy to check that an entry was added or removed in both places.
        /// </summary>
        static Dev_Req_AddItemDelegate g_Dev_Req_AddItem;
        static Req_UpdateTutorialStateDelegate g_Req_UpdateTutorialState;
        static Req_QuestListDelegate g_Req_QuestList;
        static Not_SaveGroupStateDelegate g_Not_SaveGroupState;
        static Req_AbsorbItemDelegate g_Req_AbsorbItem;
        static Req_SellItemDelegate g_Req_SellItem;
        static Req_TalkDelegate g_Req_Talk;
        static Req_UseItemDelegate g_Req_UseItem;
        static Req_BindAddressDelegate g_Req_BindAddress;
        static Req_ReturnToTownDelegate g_Req_ReturnToTown;
        static Req_EnterPortalDelegate g_Req_EnterPortal;
        static Req_OpenBoxDelegate g_Req_OpenBox;
        static Req_ShopItemListDelegate g_Req_ShopItemList;
        static Req_BuyItemOfShopDelegate g_Req_BuyItemOfShop;
        static Dev_Req_ResetUserdataDelegate g_Dev_Req_ResetUserdata;
        static Req_CreateGuildDelegate g_Req_CreateGuild;
        static Req_ChangeGuildDescriptionDelegate g_Req_ChangeGuildDescription;
        static Req_JoinGuildDelegate g_Req_JoinGuild;
        static Req_DonateMoneyToGuildDelegate g_Req_DonateMoneyToGuild;
        static Req_AttendGuildDelegate g_Req_AttendGuild;
        static Req_GuildLevelUpDelegate g_Req_GuildLevelUp;
        static Req_IncreasedExpWithItemDelegate g_Req_IncreasedExpWithItem;
        static Req_ChangeGuildMemberPositionDelegate g_Req_ChangeGuildMemberPosition;
        static Req_DropoutGuildMemberDelegate g_Req_DropoutGuildMember;
        static Req_ReviveDelegate g_Req_Revive;
        static Req_OpenStageDelegate g_Req_OpenStage;
        static Req_RefreshGuildDatasDelegate g_Req_RefreshGuildDatas;
        static Req_SelectRaidRanksDelegate g_Req_SelectRaidRanks;
        static Req_StartRaidDelegate g_Req_StartRaid;
        static Req_RaidResultDelegate g_Req_RaidResult;
        static Req_ReturnToBackupPositionDelegate g_Req_ReturnToBackupPosition;
        static Req_RefreshQuestListDelegate g_Req_RefreshQuestList;
        static Req_EquipToSocketDelegate g_Req_EquipToSocket;
        static Req_DeleteMailDelegate g_Req_DeleteMail;
        static Req_TakeMailItemDelegate g_Req_TakeMailItem;
        static Req_TakeAllMailItemDelegate g_Req_TakeAllMailItem;
        static Dev_Req_SetItemDelegate g_Dev_Req_SetItem;
        static Req_UnequipFromSocketDelegate g_Req_UnequipFromSocket;
        static Req_PVPOtherPlayerListDelegate g_Req_PVPOtherPlayerList;
        static Req_PVPForceQuitDelegate g_Req_PVPForceQuit;
        static Req_StartPVPDelegate g_Req_StartPVP;
        static Req_SelectPVPRanksDelegate g_Req_SelectPVPRanks;
        /// <summary>
        /// None of the slots is readonly. Any code inside the class can reassign a slot at any
        /// time, including setting it back to null.
        /// </summary>
        static Not_EnterChannelCompleteDelegate g_Not_EnterChannelComplete;
        static Req_SpawnCharacterDelegate g_Req_SpawnCharacter;
        static Req_GradeUpCharacterDelegate g_Req_GradeUpCharacter;
        static Dev_Req_QuestCompleteDelegate g_Dev_Req_QuestComplete;
        static Dev_Req_QuestAcceptDelegate g_Dev_Req_QuestAccept;
        static Dev_Req_SetQuestUncompletedDelegate g_Dev_Req_SetQuestUncompleted;
        static Dev_Req_AllSubQuestCompleteDelegate g_Dev_Req_AllSubQuestComplete;
        static Req_RequestFriendDelegate g_Req_RequestFriend;
        static Req_AcceptFriendDelegate g_Req_AcceptFriend;
        static Req_RefreshFriendDataDelegate g_Req_RefreshFriendData;
        static Req_DynamicLinkAddToFriendDelegate g_Req_DynamicLinkAddToFriend;
        static Req_EquipColorDelegate g_Req_EquipColor;
        static Req_QuestAttackSuccessDelegate g_Req_QuestAttackSuccess;
        static Req_RejectFriendDelegate g_Req_RejectFriend;
        static Req_SearchFriendDelegate g_Req_SearchFriend;
        static Req_RemoveFriendDelegate g_Req_RemoveFriend;
        /// <summary>
        /// The two Dev_Req_Clear slots are adjacent here just as their constants are. Their order
        /// matches, not their meaning, so reading the slots in sequence gives the same sequence as
        /// the names.
        /// </summary>
        static Dev_Req_ClearAllQuestDelegate g_Dev_Req_ClearAllQuest;
        static Dev_Req_ClearTutorialProgressDelegate g_Dev_Req_ClearTutorialProgress;
        static Req_InvitePartyDelegate g_Req_InviteParty;
        static Req_LeavePartyDelegate g_Req_LeaveParty;
        static Req_DismissPartyMemberDelegate g_Req_DismissPartyMember;
        static Req_AcceptPartyDelegate g_Req_AcceptParty;
        static Req_DenyPartyDelegate g_Req_DenyParty;
        static Req_PromoteToPartyLeaderDelegate g_Req_PromoteToPartyLeader;
        static Req_SetPartyInviteOptionDelegate g_Req_SetPartyInviteOption;
        static Req_ManufactureDelegate g_Req_Manufacture;
        static Req_ApplyBuffDelegate g_Req_ApplyBuff;
        static Req_EquipCharacterDelegate g_Req_EquipCharacter;
        static Req_UnequipCharacterDelegate g_Req_UnequipCharacter;
        static Req_InventoryLevelUpDelegate g_Req_InventoryLevelUp;
        static Req_RevivalPenaltyDelegate g_Req_RevivalPenalty;
        static Req_ResetContentsDelegate g_Req_ResetContents;
        static Req_BoardQuestListDelegate g_Req_BoardQuestList;
        static Req_ForgiveQuestDelegate g_Req_ForgiveQuest;
        static Req_QuestTrackingDelegate g_Req_QuestTracking;
        static Req_MoveToStageOfTargetDelegate g_Req_MoveToStageOfTarget;
        static Req_AutoPlayDelegate g_Req_AutoPlay;
        static Req_DrawSoulStoneDelegate g_Req_DrawSoulStone;
        static Not_UpdateCharacterDataDelegate g_Not_UpdateCharacterData;
        static Not_CoolTimeDelegate g_Not_CoolTime;
        static Dev_Req_RejectQuestDelegate g_Dev_Req_RejectQuest;
        static Req_EquipPVPCharacterDelegate g_Req_EquipPVPCharacter;
        static Req_ChargePVPPlayCountDelegate g_Req_ChargePVPPlayCount;
        static Dev_Req_AcceptQuestDelegate g_Dev_Req_AcceptQuest;
        static Req_SelectPowerRanksDelegate g_Req_SelectPowerRanks;
        static Req_BuyItemDelegate g_Req_BuyItem;
        static Dev_Req_RemoveItemDelegate g_Dev_Req_RemoveItem;
        static Req_UseItemChargeExpDelegate g_Req_UseItemChargeExp;
        static Req_PurchaseReserveDelegate g_Req_PurchaseReserve;
        static Req_PurchaseCancelDelegate g_Req_PurchaseCancel;
        /// <summary>
        /// As with the constants, the IOS and AOS receipt slots are two separate static fields of
        /// two separate delegate types. Assigning one never fills the other.
        /// </summary>
        static Req_PurchaseIOSReceiptDelegate g_Req_PurchaseIOSReceipt;
        static Req_PurchaseAOSReceiptDelegate g_Req_PurchaseAOSReceipt;
        static Dev_Req_SetQuestCompletedDelegate g_Dev_Req_SetQuestCompleted;
        static Req_AttendanceListDelegate g_Req_AttendanceList;
        static Req_AttendanceRewardDelegate g_Req_AttendanceReward;
        static Req_ChangePVPPlayerCharacterDelegate g_Req_ChangePVPPlayerCharacter;
        static Req_EnterInstanceDungeonDelegate g_Req_EnterInstanceDungeon;
        static Req_ResultInstanceDungeonDelegate g_Req_ResultInstanceDungeon;
        static Req_SelectInstanceDungeonRewardDelegate g_Req_SelectInstanceDungeonReward;
        static Req_InfinityTowerPlayCharacterInfoDelegate g_Req_InfinityTowerPlayCharacterInfo;
        static Req_ClearInfinityTowerPlayDelegate g_Req_ClearInfinityTowerPlay;
        static Req_ChargePlayCountDelegate g_Req_ChargePlayCount;
        static Req_CardGradeUpDelegate g_Req_CardGradeUp;
        static Req_CardInventoryLevelUpDelegate g_Req_CardInventoryLevelUp;
        static Req_BuyCostumeDelegate g_Req_BuyCostume;
        static Req_RemoveCostumeDelegate g_Req_RemoveCostume;
        static Req_ResetColorDelegate g_Req_ResetColor;
        static Req_SelectTowerRanksDelegate g_Req_SelectTowerRanks;
        static Req_ChangeReviewStateDelegate g_Req_ChangeReviewState;
        static Req_AccountCodeDelegate g_Req_AccountCode;
        static Req_EnterPartyDungeonDelegate g_Req_EnterPartyDungeon;
        static Req_StartDirectPartyDungeonDelegate g_Req_StartDirectPartyDungeon;
        static Req_CancelMatchingPartyDungeonDelegate g_Req_CancelMatchingPartyDungeon;
        static Not_VotePartyDungeonStateDelegate g_Not_VotePartyDungeonState;
        /// <summary>
        /// This is the only Ack_ slot. It sits in the same relative place as its constant, between
        /// the Not_VotePartyDungeonState and Req_CancelAccount entries.
        /// </summary>
        static Ack_PlayPartyDungeonDelegate g_Ack_PlayPartyDungeon;
        static Req_CancelAccountDelegate g_Req_CancelAccount;
        static Req_RemoveBuffDelegate g_Req_RemoveBuff;
        static Req_ShopRefreshDelegate g_Req_ShopRefresh;
        static Req_SelectShopAgeDelegate g_Req_SelectShopAge;
        static Req_CheckBuyCacheItemDelegate g_Req_CheckBuyCacheItem;
        static Req_CancelFriendRequestDelegate g_Req_CancelFriendRequest;
        /// <summary>
        /// Like every slot here, this is a single static reference. Any number of handlers are held
        /// in it only as one multicast delegate, not as a list this class keeps.
        /// </summary>
        static Not_SendChatDelegate g_Not_SendChat;
        static Dev_Req_AttendanceDateShiftDelegate g_Dev_Req_AttendanceDateShift;
        static Req_AttendanceStateDelegate g_Req_AttendanceState;
        static Req_GachaReOpenOrDecisionDelegate g_Req_GachaReOpenOrDecision;
        static Dev_Req_ItemExpireDateShiftDelegate g_Dev_Req_ItemExpireDateShift;
        /// <summary>
        /// This is the last slot, paired with the last constant. A constant added without a slot
        /// here, or a slot without its constant, breaks the one-to-one pairing shown by the equal
        /// counts of 144.
        /// </summary>
        static Dev_Req_AllTimerShiftDelegate g_Dev_Req_AllTimerShift;
    }
}
