/*
 * Defines numeric IDs for remote calls as RmiID constants that run without gaps from 3001 to 3144,
 * and the static RmiIDList array holds all 144 of them in the same order. Related calls often sit
 * in adjacent blocks, but one feature's IDs can be spread out, because each new ID takes the next
 * number. Adding a call means declaring the value after the last one and appending it to the end
 * of RmiIDList.
 */
using Packet;
using Nettention.Proud;
using UnityEngine;

namespace GameServer_C2S
{
    /// <summary>
    /// Holds only constants and one static array, so it is never needed as an instance; everything
    /// is read through the type name.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Each value is an integer cast to RmiID, so RmiID must be an enum, since only enum and
        /// built-in types can be const. Const values are copied into every assembly that uses them,
        /// so changing one means rebuilding those assemblies, and any peer built with the old
        /// number no longer agrees on that call.
        /// </summary>
        public const RmiID Req_Login = (RmiID) 3001;
        public const RmiID Req_CreateGroup = (RmiID) 3002;
        public const RmiID Req_SelectGroup = (RmiID) 3003;
        public const RmiID Req_StartGame = (RmiID) 3004;
        public const RmiID Req_EnterField = (RmiID) 3005;
        public const RmiID Req_KillMonster = (RmiID) 3006;
        public const RmiID Req_GetReward = (RmiID) 3007;
        /// <summary>
        /// Paired operations take adjacent numbers here, Req_Equip 3008 and Req_Unequip 3009, but
        /// the file does not always keep pairs together: Req_EquipToSocket is 3048 while
        /// Req_UnequipFromSocket is 3053.
        /// </summary>
        public const RmiID Req_Equip = (RmiID) 3008;
        public const RmiID Req_Unequip = (RmiID) 3009;
        public const RmiID Req_SelectEquipmentID = (RmiID) 3010;
        public const RmiID Req_ItemLevelUp = (RmiID) 3011;
        public const RmiID Req_LearnSkill = (RmiID) 3012;
        public const RmiID Req_ItemGradeUp = (RmiID) 3013;
        public const RmiID Req_AcceptQuest = (RmiID) 3014;
        public const RmiID Req_CompleteQuest = (RmiID) 3015;
        /// <summary>
        /// Dev_Req_ IDs share the one sequence with ordinary requests instead of a reserved range:
        /// this one is 3016, and others appear at 3030, 3052, 3061 to 3064 and later up to 3144, so
        /// no numeric cutoff separates them.
        /// </summary>
        public const RmiID Dev_Req_AddItem = (RmiID) 3016;
        public const RmiID Req_UpdateTutorialState = (RmiID) 3017;
        public const RmiID Req_QuestList = (RmiID) 3018;
        /// <summary>
        /// Not_ IDs also take the next free number in the same run; 3019 sits between two Req_ IDs,
        /// so only the prefix, not the value, marks the different kind.
        /// </summary>
        public const RmiID Not_SaveGroupState = (RmiID) 3019;
        public const RmiID Req_AbsorbItem = (RmiID) 3020;
        public const RmiID Req_SellItem = (RmiID) 3021;
        public const RmiID Req_Talk = (RmiID) 3022;
        public const RmiID Req_UseItem = (RmiID) 3023;
        public const RmiID Req_BindAddress = (RmiID) 3024;
        public const RmiID Req_ReturnToTown = (RmiID) 3025;
        public const RmiID Req_EnterPortal = (RmiID) 3026;
        public const RmiID Req_OpenBox = (RmiID) 3027;
        public const RmiID Req_ShopItemList = (RmiID) 3028;
        public const RmiID Req_BuyItemOfShop = (RmiID) 3029;
        public const RmiID Dev_Req_ResetUserdata = (RmiID) 3030;
        public const RmiID Req_CreateGuild = (RmiID) 3031;
        public const RmiID Req_ChangeGuildDescription = (RmiID) 3032;
        public const RmiID Req_JoinGuild = (RmiID) 3033;
        public const RmiID Req_DonateMoneyToGuild = (RmiID) 3034;
        public const RmiID Req_AttendGuild = (RmiID) 3035;
        public const RmiID Req_GuildLevelUp = (RmiID) 3036;
        public const RmiID Req_IncreasedExpWithItem = (RmiID) 3037;
        public const RmiID Req_ChangeGuildMemberPosition = (RmiID) 3038;
        public const RmiID Req_DropoutGuildMember = (RmiID) 3039;
        public const RmiID Req_Revive = (RmiID) 3040;
        public const RmiID Req_OpenStage = (RmiID) 3041;
        public const RmiID Req_RefreshGuildDatas = (RmiID) 3042;
        /// <summary>
        /// Rank selection IDs are spread apart, 3043 here, 3057 for PVP, 3102 for power and 3125
        /// for tower, because values follow declaration order and not feature grouping.
        /// </summary>
        public const RmiID Req_SelectRaidRanks = (RmiID) 3043;
        public const RmiID Req_StartRaid = (RmiID) 3044;
        public const RmiID Req_RaidResult = (RmiID) 3045;
        public const RmiID Req_ReturnToBackupPosition = (RmiID) 3046;
        public const RmiID Req_RefreshQuestList = (RmiID) 3047;
        public const RmiID Req_EquipToSocket = (RmiID) 3048;
        public const RmiID Req_DeleteMail = (RmiID) 3049;
        public const RmiID Req_TakeMailItem = (RmiID) 3050;
        public const RmiID Req_TakeAllMailItem = (RmiID) 3051;
        public const RmiID Dev_Req_SetItem = (RmiID) 3052;
        public const RmiID Req_UnequipFromSocket = (RmiID) 3053;
        /// <summary>
        /// The PVP block from 3054 to 3057 is contiguous, but other PVP IDs fall elsewhere in the
        /// run: Req_EquipPVPCharacter 3099, Req_ChargePVPPlayCount 3100 and
        /// Req_ChangePVPPlayerCharacter 3113.
        /// </summary>
        public const RmiID Req_PVPOtherPlayerList = (RmiID) 3054;
        public const RmiID Req_PVPForceQuit = (RmiID) 3055;
        public const RmiID Req_StartPVP = (RmiID) 3056;
        public const RmiID Req_SelectPVPRanks = (RmiID) 3057;
        public const RmiID Not_EnterChannelComplete = (RmiID) 3058;
        public const RmiID Req_SpawnCharacter = (RmiID) 3059;
        public const RmiID Req_GradeUpCharacter = (RmiID) 3060;
        public const RmiID Dev_Req_QuestComplete = (RmiID) 3061;
        public const RmiID Dev_Req_QuestAccept = (RmiID) 3062;
        public const RmiID Dev_Req_SetQuestUncompleted = (RmiID) 3063;
        public const RmiID Dev_Req_AllSubQuestComplete = (RmiID) 3064;
        
        /// <summary>
        /// The blank line above only groups the code visually; numbering continues from 3064
        /// straight to 3065, and further friend IDs follow at 3071 to 3073 and at 3138.
        /// </summary>
        public const RmiID Req_RequestFriend = (RmiID) 3065;
        public const RmiID Req_AcceptFriend = (RmiID) 3066;
        public const RmiID Req_RefreshFriendData = (RmiID) 3067;
        public const RmiID Req_DynamicLinkAddToFriend = (RmiID) 3068;

        public const RmiID Req_EquipColor = (RmiID) 3069;
        public const RmiID Req_QuestAttackSuccess = (RmiID) 3070;
        public const RmiID Req_RejectFriend = (RmiID) 3071;
        public const RmiID Req_SearchFriend = (RmiID) 3072;
        public const RmiID Req_RemoveFriend = (RmiID) 3073;
        public const RmiID Dev_Req_ClearAllQuest = (RmiID) 3074;
        public const RmiID Dev_Req_ClearTutorialProgress = (RmiID) 3075;

        /// <summary>
        /// Party calls take 3076 through 3082 without a break, counting Req_SetPartyInviteOption
        /// after the blank line; party dungeon calls come much later, at 3128 to 3132.
        /// </summary>
        public const RmiID Req_InviteParty = (RmiID) 3076;
        public const RmiID Req_LeaveParty = (RmiID) 3077;
        public const RmiID Req_DismissPartyMember = (RmiID) 3078;
        public const RmiID Req_AcceptParty = (RmiID) 3079;
        public const RmiID Req_DenyParty = (RmiID) 3080;
        public const RmiID Req_PromoteToPartyLeader = (RmiID) 3081;

        public const RmiID Req_SetPartyInviteOption = (RmiID) 3082;

        public const RmiID Req_Manufacture = (RmiID) 3083;
        public const RmiID Req_ApplyBuff = (RmiID) 3084;
        public const RmiID Req_EquipCharacter = (RmiID) 3085;
        public const RmiID Req_UnequipCharacter = (RmiID) 3086;

        public const RmiID Req_InventoryLevelUp = (RmiID) 3087;

        public const RmiID Req_RevivalPenalty = (RmiID) 3088;
        public const RmiID Req_ResetContents = (RmiID) 3089;
        public const RmiID Req_BoardQuestList = (RmiID) 3090;
        public const RmiID Req_ForgiveQuest = (RmiID) 3091;
        public const RmiID Req_QuestTracking = (RmiID) 3092;

        public const RmiID Req_MoveToStageOfTarget = (RmiID) 3093;
        public const RmiID Req_AutoPlay = (RmiID) 3094;

        public const RmiID Req_DrawSoulStone = (RmiID) 3095;
        public const RmiID Not_UpdateCharacterData = (RmiID) 3096;

        public const RmiID Not_CoolTime = (RmiID) 3097;


        /// <summary>
        /// The two blank lines above do not hold back a number: Not_CoolTime at 3097 is followed
        /// directly by 3098.
        /// </summary>
        public const RmiID Dev_Req_RejectQuest = (RmiID) 3098;
        
        public const RmiID Req_EquipPVPCharacter = (RmiID) 3099;
        public const RmiID Req_ChargePVPPlayCount = (RmiID) 3100;

        /// <summary>
        /// Req_AcceptQuest at 3014 and Dev_Req_QuestAccept at 3062 also exist; all three are
        /// distinct values and separate entries in RmiIDList.
        /// </summary>
        public const RmiID Dev_Req_AcceptQuest = (RmiID) 3101;

        public const RmiID Req_SelectPowerRanks = (RmiID) 3102;        
        public const RmiID Req_BuyItem = (RmiID) 3103;

        public const RmiID Dev_Req_RemoveItem = (RmiID) 3104;

        public const RmiID Req_UseItemChargeExp = (RmiID) 3105;
        
        /// <summary>
        /// The four purchase IDs run from 3106 to 3109; the IOS and AOS receipt calls each have
        /// their own value, 3108 and 3109, rather than sharing one ID.
        /// </summary>
        public const RmiID Req_PurchaseReserve = (RmiID) 3106;
        public const RmiID Req_PurchaseCancel = (RmiID) 3107;
        public const RmiID Req_PurchaseIOSReceipt = (RmiID) 3108;
        public const RmiID Req_PurchaseAOSReceipt = (RmiID) 3109;
        public const RmiID Dev_Req_SetQuestCompleted = (RmiID) 3110;


        public const RmiID Req_AttendanceList = (RmiID) 3111;
        public const RmiID Req_AttendanceReward = (RmiID) 3112;

        public const RmiID Req_ChangePVPPlayerCharacter = (RmiID) 3113;

        /// <summary>
        /// Instance dungeon enter, result and reward selection take three consecutive values, 3114
        /// to 3116.
        /// </summary>
        public const RmiID Req_EnterInstanceDungeon = (RmiID) 3114;
        public const RmiID Req_ResultInstanceDungeon = (RmiID) 3115;
        public const RmiID Req_SelectInstanceDungeonReward = (RmiID) 3116;
        
        /// <summary>
        /// Tower and card IDs run together from 3117 to 3121; Req_ChargePlayCount at 3119 is a
        /// separate value from Req_ChargePVPPlayCount at 3100.
        /// </summary>
        public const RmiID Req_InfinityTowerPlayCharacterInfo = (RmiID) 3117;
        public const RmiID Req_ClearInfinityTowerPlay = (RmiID) 3118;        
        public const RmiID Req_ChargePlayCount = (RmiID) 3119;
        public const RmiID Req_CardGradeUp = (RmiID) 3120;
        public const RmiID Req_CardInventoryLevelUp = (RmiID) 3121;

        public const RmiID Req_BuyCostume = (RmiID) 3122;
        public const RmiID Req_RemoveCostume = (RmiID) 3123;
        public const RmiID Req_ResetColor = (RmiID) 3124;

        public const RmiID Req_SelectTowerRanks = (RmiID) 3125;
        public const RmiID Req_ChangeReviewState = (RmiID) 3126;
        public const RmiID Req_AccountCode = (RmiID) 3127;

        /// <summary>
        /// The party dungeon flow uses 3128 to 3132 and mixes Req_, Not_ and the file's only Ack_
        /// ID in one block.
        /// </summary>
        public const RmiID Req_EnterPartyDungeon = (RmiID) 3128;
        public const RmiID Req_StartDirectPartyDungeon = (RmiID) 3129;
        public const RmiID Req_CancelMatchingPartyDungeon = (RmiID) 3130;

        public const RmiID Not_VotePartyDungeonState = (RmiID) 3131;
        public const RmiID Ack_PlayPartyDungeon = (RmiID) 3132;

        public const RmiID Req_CancelAccount = (RmiID) 3133;

        public const RmiID Req_RemoveBuff = (RmiID) 3134;

        public const RmiID Req_ShopRefresh = (RmiID) 3135;
        public const RmiID Req_SelectShopAge = (RmiID) 3136;
        public const RmiID Req_CheckBuyCacheItem = (RmiID) 3137;

        public const RmiID Req_CancelFriendRequest = (RmiID) 3138;

        public const RmiID Not_SendChat = (RmiID) 3139;

        /// <summary>
        /// The Dev time-shift IDs are not adjacent: Dev_Req_AttendanceDateShift is 3140, while
        /// Dev_Req_ItemExpireDateShift and Dev_Req_AllTimerShift are 3143 and 3144.
        /// </summary>
        public const RmiID Dev_Req_AttendanceDateShift = (RmiID) 3140;
        public const RmiID Req_AttendanceState = (RmiID) 3141;

        public const RmiID Req_GachaReOpenOrDecision = (RmiID) 3142;

        public const RmiID Dev_Req_ItemExpireDateShift = (RmiID) 3143;
        /// <summary>
        /// Highest ID. The next declared value would be 3145, and it must also be appended to
        /// RmiIDList, or the list and the constants no longer match one for one.
        /// </summary>
        public const RmiID Dev_Req_AllTimerShift = (RmiID) 3144;

		/// <summary>
		/// Lists every constant above exactly once, in declaration order, so index i holds 3001 +
		/// i: index 0 is Req_Login (3001) and index 143 is Dev_Req_AllTimerShift (3144).
		/// Reordering, skipping or duplicating an entry breaks that correspondence.
		/// </summary>
		public static RmiID[] RmiIDList = new RmiID[] {
		    Req_Login,
			Req_CreateGroup,
			Req_SelectGroup,
			Req_StartGame,
			Req_EnterField,
			Req_KillMonster,
			Req_GetReward,
			Req_Equip,
			Req_Unequip,
            Req_SelectEquipmentID,
			Req_ItemLevelUp,
			Req_LearnSkill,
			Req_ItemGradeUp,
			Req_AcceptQuest,
			Req_CompleteQuest,
			Dev_Req_AddItem,
			Req_UpdateTutorialState,
		    Req_QuestList,
			Not_SaveGroupState,
		    Req_AbsorbItem,
			Req_SellItem,
			Req_Talk,
			Req_UseItem,
			Req_BindAddress,
			Req_ReturnToTown,
			Req_EnterPortal,

			Req_OpenBox,
			Req_ShopItemList,
			Req_BuyItemOfShop,
			Dev_Req_ResetUserdata,
			Req_CreateGuild,
			Req_ChangeGuildDescription,
			Req_JoinGuild,
			Req_DonateMoneyToGuild,
			Req_AttendGuild,
			Req_GuildLevelUp,

		    Req_IncreasedExpWithItem,
            Req_ChangeGuildMemberPosition,
		    Req_DropoutGuildMember,
            Req_Revive,
		    Req_OpenStage,
		    Req_RefreshGuildDatas,
		    Req_SelectRaidRanks,
		    Req_StartRaid,
		    Req_RaidResult,
            Req_ReturnToBackupPosition,
		    Req_RefreshQuestList,
		    Req_EquipToSocket,
		    Req_DeleteMail,
		    Req_TakeMailItem,
		    Req_TakeAllMailItem,
            Dev_Req_SetItem,
		    Req_UnequipFromSocket,
            
			Req_PVPOtherPlayerList,
			Req_PVPForceQuit,
			Req_StartPVP,
			Req_SelectPVPRanks,
			Not_EnterChannelComplete,
			Req_SpawnCharacter,
			Req_GradeUpCharacter,
			Dev_Req_QuestComplete,
			Dev_Req_QuestAccept,
			Dev_Req_SetQuestUncompleted,
			Dev_Req_AllSubQuestComplete,
			Req_RequestFriend,
			Req_AcceptFriend,
			Req_RefreshFriendData,
			Req_DynamicLinkAddToFriend,
			Req_EquipColor,
			Req_QuestAttackSuccess,
			Req_RejectFriend,
			Req_SearchFriend,
			Req_RemoveFriend,
			Dev_Req_ClearAllQuest,
			Dev_Req_ClearTutorialProgress,
			Req_InviteParty,
			Req_LeaveParty,
			Req_DismissPartyMember,
			Req_AcceptParty,
			Req_DenyParty,
			Req_PromoteToPartyLeader,
			Req_SetPartyInviteOption,
			Req_Manufacture,
			Req_ApplyBuff,

			Req_EquipCharacter,

			Req_UnequipCharacter,

			Req_InventoryLevelUp,
			Req_RevivalPenalty,
			Req_ResetContents,

			Req_BoardQuestList,
            Req_ForgiveQuest,
			Req_QuestTracking,


			Req_MoveToStageOfTarget,
			Req_AutoPlay,
			Req_DrawSoulStone,
			Not_UpdateCharacterData,

			Not_CoolTime,

			Dev_Req_RejectQuest,
			Req_EquipPVPCharacter,
			Req_ChargePVPPlayCount,

			Dev_Req_AcceptQuest,
            Req_SelectPowerRanks,
			Req_BuyItem,
			Dev_Req_RemoveItem,
			Req_UseItemChargeExp,
			Req_PurchaseReserve,
            Req_PurchaseCancel,
            Req_PurchaseIOSReceipt,
            Req_PurchaseAOSReceipt,

			Dev_Req_SetQuestCompleted,

			Req_AttendanceList,
			Req_AttendanceReward,

			Req_ChangePVPPlayerCharacter,

			Req_EnterInstanceDungeon,
			Req_ResultInstanceDungeon,
			Req_SelectInstanceDungeonReward,

			Req_InfinityTowerPlayCharacterInfo,

			Req_ClearInfinityTowerPlay,

			Req_ChargePlayCount,

			Req_CardGradeUp,
			Req_CardInventoryLevelUp,

			Req_BuyCostume,

			Req_RemoveCostume,
			Req_ResetColor,


			Req_SelectTowerRanks,

			Req_ChangeReviewState,

			Req_AccountCode,

			Req_EnterPartyDungeon,
			Req_StartDirectPartyDungeon,
			Req_CancelMatchingPartyDungeon,
			Not_VotePartyDungeonState,
			Ack_PlayPartyDungeon,

			Req_CancelAccount,

			Req_RemoveBuff,

			Req_ShopRefresh,
			Req_SelectShopAge,
			Req_CheckBuyCacheItem,

			Req_CancelFriendRequest,

			Not_SendChat,

			Dev_Req_AttendanceDateShift,
			Req_AttendanceState,

			Req_GachaReOpenOrDecision,

			Dev_Req_ItemExpireDateShift,
			Dev_Req_AllTimerShift,
			};
	}
}
