/*
 * Defines numeric identifiers for a set of remote calls in the Nettention ProudNet library, as
 * compile-time constants of its RmiID enum type, and gathers the same identifiers into one static
 * array. The constants run without gaps from 4001 to 4184, one per name, and RmiIDList repeats
 * them in the order they are declared. A single constant serves where one identifier is needed,
 * and the array serves where the whole set must be walked. The array is the only value built at
 * run time, once, by the static field initializer.
 */
namespace GameServer_S2C
{
	/// <summary>
	/// Holds only static members, so callers reach each identifier as Common.Name without making an
	/// instance. Nothing in the class changes after type initialization unless some caller writes
	/// into the shared array.
	/// </summary>
	public class Common
	{
		/// <summary>
		/// Each constant casts a plain integer to the RmiID enum. The cast compiles for any int,
		/// even one that no named enum member carries, so the compiler checks neither range nor
		/// uniqueness here. Because these are const fields, their values are copied into every
		/// assembly that reads them when it is compiled, so a changed number is only seen after
		/// those assemblies are rebuilt.
		/// </summary>
		public const Nettention.Proud.RmiID Ack_Login = (Nettention.Proud.RmiID)4001;
		public const Nettention.Proud.RmiID Ack_CreateGroup = (Nettention.Proud.RmiID)4002;
		public const Nettention.Proud.RmiID Ack_SelectGroup = (Nettention.Proud.RmiID)4003;
		/// <summary>
		/// The names mix the prefixes Ack_, Not_ and Dev_Ack_, plus one Req_ at 4161. A prefix has
		/// no effect on the number. The value only follows position in this list, so Not_QuestState
		/// takes 4004 between Ack_SelectGroup at 4003 and Not_ExtraGroupData at 4005.
		/// </summary>
		public const Nettention.Proud.RmiID Not_QuestState = (Nettention.Proud.RmiID)4004;
		public const Nettention.Proud.RmiID Not_ExtraGroupData = (Nettention.Proud.RmiID)4005;
		public const Nettention.Proud.RmiID Not_StartGame = (Nettention.Proud.RmiID)4006;
		public const Nettention.Proud.RmiID Not_MessengerServer = (Nettention.Proud.RmiID)4007;
		/// <summary>
		/// Related names need not be adjacent. Not_StartGame is 4006 and Ack_StartGame is 4008,
		/// with Not_MessengerServer between them. Look identifiers up by name rather than assuming
		/// that a pair sits together.
		/// </summary>
		public const Nettention.Proud.RmiID Ack_StartGame = (Nettention.Proud.RmiID)4008;
		public const Nettention.Proud.RmiID Ack_EnterField = (Nettention.Proud.RmiID)4009;
		public const Nettention.Proud.RmiID Ack_KillMonster = (Nettention.Proud.RmiID)4010;
		public const Nettention.Proud.RmiID Ack_GetReward = (Nettention.Proud.RmiID)4011;
		public const Nettention.Proud.RmiID Ack_Equip = (Nettention.Proud.RmiID)4012;
		public const Nettention.Proud.RmiID Ack_Unequip = (Nettention.Proud.RmiID)4013;
		public const Nettention.Proud.RmiID Ack_SelectEquipmentID = (Nettention.Proud.RmiID)4014;
		public const Nettention.Proud.RmiID Ack_ItemLevelUp = (Nettention.Proud.RmiID)4015;
		public const Nettention.Proud.RmiID Ack_ItemGradeUp = (Nettention.Proud.RmiID)4016;
		public const Nettention.Proud.RmiID Ack_LearnSkill = (Nettention.Proud.RmiID)4017;
		public const Nettention.Proud.RmiID Ack_AcceptQuest = (Nettention.Proud.RmiID)4018;
		public const Nettention.Proud.RmiID Ack_CompleteQuest = (Nettention.Proud.RmiID)4019;
		/// <summary>
		/// Dev_Ack_ entries share the running sequence rather than a separate range. They sit at
		/// 4020, 4035, 4060, 4069, 4081, 4082, 4118, 4122, 4126, 4132, 4179, 4182 and 4183,
		/// thirteen in all. Dropping any of them would leave a hole in the numbering.
		/// </summary>
		public const Nettention.Proud.RmiID Dev_Ack_AddItem = (Nettention.Proud.RmiID)4020;
		public const Nettention.Proud.RmiID Not_QuestUpdated = (Nettention.Proud.RmiID)4021;
		public const Nettention.Proud.RmiID Not_ExceptionOccured = (Nettention.Proud.RmiID)4022;
		public const Nettention.Proud.RmiID Ack_UpdateTutorialState = (Nettention.Proud.RmiID)4023;
		public const Nettention.Proud.RmiID Ack_QuestList = (Nettention.Proud.RmiID)4024;
		public const Nettention.Proud.RmiID Ack_AbsorbItem = (Nettention.Proud.RmiID)4025;
		public const Nettention.Proud.RmiID Ack_SellItem = (Nettention.Proud.RmiID)4026;
		public const Nettention.Proud.RmiID Ack_Talk = (Nettention.Proud.RmiID)4027;
		public const Nettention.Proud.RmiID Ack_UseItem = (Nettention.Proud.RmiID)4028;
		public const Nettention.Proud.RmiID Ack_BindAddress = (Nettention.Proud.RmiID)4029;
		public const Nettention.Proud.RmiID Ack_ReturnToTown = (Nettention.Proud.RmiID)4030;
		public const Nettention.Proud.RmiID Ack_EnterPortal = (Nettention.Proud.RmiID)4031;
		public const Nettention.Proud.RmiID Ack_OpenBox = (Nettention.Proud.RmiID)4032;
		public const Nettention.Proud.RmiID Ack_ShopItemList = (Nettention.Proud.RmiID)4033;
		public const Nettention.Proud.RmiID Ack_BuyItemOfShop = (Nettention.Proud.RmiID)4034;
		public const Nettention.Proud.RmiID Dev_Ack_ResetUserdata = (Nettention.Proud.RmiID)4035;
		public const Nettention.Proud.RmiID Ack_Revive = (Nettention.Proud.RmiID)4036;
		/// <summary>
		/// Guild-named identifiers fill most of 4037 to 4047. Ack_IncreasedExpWithItem at 4043 and
		/// Ack_OpenStage at 4046 sit inside that stretch, which again shows that numbering follows
		/// declaration order and not topic.
		/// </summary>
		public const Nettention.Proud.RmiID Ack_CreateGuild = (Nettention.Proud.RmiID)4037;
		public const Nettention.Proud.RmiID Ack_ChangeGuildDescription = (Nettention.Proud.RmiID)4038;
		public const Nettention.Proud.RmiID Ack_JoinGuild = (Nettention.Proud.RmiID)4039;
		public const Nettention.Proud.RmiID Ack_DonateMoneyToGuild = (Nettention.Proud.RmiID)4040;
		public const Nettention.Proud.RmiID Ack_AttendGuild = (Nettention.Proud.RmiID)4041;
		public const Nettention.Proud.RmiID Ack_GuildLevelUp = (Nettention.Proud.RmiID)4042;
		public const Nettention.Proud.RmiID Ack_IncreasedExpWithItem = (Nettention.Proud.RmiID)4043;
		public const Nettention.Proud.RmiID Ack_ChangeGuildMemberPosition = (Nettention.Proud.RmiID)4044;
		public const Nettention.Proud.RmiID Ack_DropoutGuildMember = (Nettention.Proud.RmiID)4045;
		public const Nettention.Proud.RmiID Ack_OpenStage = (Nettention.Proud.RmiID)4046;
		public const Nettention.Proud.RmiID Ack_RefreshGuildDatas = (Nettention.Proud.RmiID)4047;
		public const Nettention.Proud.RmiID Ack_SelectRaidRanks = (Nettention.Proud.RmiID)4048;
		public const Nettention.Proud.RmiID Ack_StartRaid = (Nettention.Proud.RmiID)4049;
		public const Nettention.Proud.RmiID Ack_RaidResult = (Nettention.Proud.RmiID)4050;
		public const Nettention.Proud.RmiID Not_PlayCount = (Nettention.Proud.RmiID)4051;
		public const Nettention.Proud.RmiID Ack_ReturnToBackupPosition = (Nettention.Proud.RmiID)4052;
		public const Nettention.Proud.RmiID Ack_RefreshQuestList = (Nettention.Proud.RmiID)4053;
		/// <summary>
		/// Each value equals 4000 plus the constant's position. Not_ChennelServerDown is the 54th
		/// constant, so it carries 4054. Inserting a new constant mid-list and renumbering would
		/// shift every later value by one. Appending with the next free number, 4185, leaves all
		/// existing identifiers as they are.
		/// </summary>
		public const Nettention.Proud.RmiID Not_ChennelServerDown = (Nettention.Proud.RmiID)4054;
		public const Nettention.Proud.RmiID Ack_EquipToSocket = (Nettention.Proud.RmiID)4055;
		public const Nettention.Proud.RmiID Not_MailList = (Nettention.Proud.RmiID)4056;
		public const Nettention.Proud.RmiID Ack_DeleteMail = (Nettention.Proud.RmiID)4057;
		public const Nettention.Proud.RmiID Ack_TakeMailItem = (Nettention.Proud.RmiID)4058;
		public const Nettention.Proud.RmiID Ack_TakeAllMailItem = (Nettention.Proud.RmiID)4059;
		public const Nettention.Proud.RmiID Dev_Ack_SetItem = (Nettention.Proud.RmiID)4060;
		public const Nettention.Proud.RmiID Ack_UnequipFromSocket = (Nettention.Proud.RmiID)4061;
		public const Nettention.Proud.RmiID Ack_PVPResult = (Nettention.Proud.RmiID)4062;
		public const Nettention.Proud.RmiID Ack_PVPOtherPlayerList = (Nettention.Proud.RmiID)4063;
		public const Nettention.Proud.RmiID Ack_StartPVP = (Nettention.Proud.RmiID)4064;
		public const Nettention.Proud.RmiID Ack_SelectPVPRanks = (Nettention.Proud.RmiID)4065;
		public const Nettention.Proud.RmiID Ack_UpdatePVPRankData = (Nettention.Proud.RmiID)4066;
		public const Nettention.Proud.RmiID Ack_SpawnCharacter = (Nettention.Proud.RmiID)4067;
		public const Nettention.Proud.RmiID Ack_GradeUpCharacter = (Nettention.Proud.RmiID)4068;
		public const Nettention.Proud.RmiID Dev_Ack_SetQuestUncompleted = (Nettention.Proud.RmiID)4069;
		/// <summary>
		/// Friend-named identifiers are spread out. They fill 4070 to 4076, pause for
		/// Ack_EquipColor at 4077 and Ack_QuestAttackSuccess at 4078, continue at 4079 and 4080,
		/// and recur at 4097, 4098 and 4176.
		/// </summary>
		public const Nettention.Proud.RmiID Ack_RequestFriend = (Nettention.Proud.RmiID)4070;
		public const Nettention.Proud.RmiID Not_FriendRequested = (Nettention.Proud.RmiID)4071;
		public const Nettention.Proud.RmiID Ack_AcceptFriend = (Nettention.Proud.RmiID)4072;
		public const Nettention.Proud.RmiID Not_FriendAccepted = (Nettention.Proud.RmiID)4073;
		public const Nettention.Proud.RmiID Not_FriendDataChanged = (Nettention.Proud.RmiID)4074;
		public const Nettention.Proud.RmiID Ack_RefreshFriendData = (Nettention.Proud.RmiID)4075;
		public const Nettention.Proud.RmiID Ack_DynamicLinkAddToFriend = (Nettention.Proud.RmiID)4076;
		public const Nettention.Proud.RmiID Ack_EquipColor = (Nettention.Proud.RmiID)4077;
		public const Nettention.Proud.RmiID Ack_QuestAttackSuccess = (Nettention.Proud.RmiID)4078;
		public const Nettention.Proud.RmiID Ack_RejectFriend = (Nettention.Proud.RmiID)4079;
		public const Nettention.Proud.RmiID Ack_SearchFriend = (Nettention.Proud.RmiID)4080;
		public const Nettention.Proud.RmiID Dev_Ack_ClearAllQuest = (Nettention.Proud.RmiID)4081;
		public const Nettention.Proud.RmiID Dev_Ack_ClearTutorialProgress = (Nettention.Proud.RmiID)4082;
		/// <summary>
		/// Party-named identifiers run unbroken from 4083 to 4096. They reappear at 4113, at 4157
		/// through 4164 and at 4178.
		/// </summary>
		public const Nettention.Proud.RmiID Ack_InviteParty = (Nettention.Proud.RmiID)4083;
		public const Nettention.Proud.RmiID Ack_LeaveParty = (Nettention.Proud.RmiID)4084;
		public const Nettention.Proud.RmiID Ack_DismissPartyMember = (Nettention.Proud.RmiID)4085;
		public const Nettention.Proud.RmiID Not_DismissedFromParty = (Nettention.Proud.RmiID)4086;
		public const Nettention.Proud.RmiID Not_PartyInvited = (Nettention.Proud.RmiID)4087;
		public const Nettention.Proud.RmiID Ack_AcceptParty = (Nettention.Proud.RmiID)4088;
		public const Nettention.Proud.RmiID Not_PartyMemberInvited = (Nettention.Proud.RmiID)4089;
		public const Nettention.Proud.RmiID Not_PartyMemberLeaved = (Nettention.Proud.RmiID)4090;
		public const Nettention.Proud.RmiID Not_PartyIsBroken = (Nettention.Proud.RmiID)4091;
		public const Nettention.Proud.RmiID Not_PartyDataRefreshed = (Nettention.Proud.RmiID)4092;
		public const Nettention.Proud.RmiID Ack_PromoteToPartyLeader = (Nettention.Proud.RmiID)4093;
		public const Nettention.Proud.RmiID Ack_SetPartyInviteOption = (Nettention.Proud.RmiID)4094;
		public const Nettention.Proud.RmiID Not_PartyLeaderChanged = (Nettention.Proud.RmiID)4095;
		public const Nettention.Proud.RmiID Not_PartyInvitePolicyChanged = (Nettention.Proud.RmiID)4096;
		public const Nettention.Proud.RmiID Ack_RemoveFriend = (Nettention.Proud.RmiID)4097;
		public const Nettention.Proud.RmiID Not_FriendDataUpdated = (Nettention.Proud.RmiID)4098;
		public const Nettention.Proud.RmiID Ack_Manufacture = (Nettention.Proud.RmiID)4099;
		public const Nettention.Proud.RmiID Ack_ApplyBuff = (Nettention.Proud.RmiID)4100;
		/// <summary>
		/// One base name with different prefixes gets different numbers. Ack_ApplyBuff is 4100 and
		/// Not_ApplyBuff is 4101. Not_RemoveBuff is 4102, but Ack_RemoveBuff only comes at 4168. In
		/// the same way, Ack_ResetContents is 4108 and Not_ResetContents is 4184. Each name is its
		/// own identifier, and the two forms of a name are not interchangeable.
		/// </summary>
		public const Nettention.Proud.RmiID Not_ApplyBuff = (Nettention.Proud.RmiID)4101;
		public const Nettention.Proud.RmiID Not_RemoveBuff = (Nettention.Proud.RmiID)4102;
		public const Nettention.Proud.RmiID Ack_EquipCharacter = (Nettention.Proud.RmiID)4103;
		public const Nettention.Proud.RmiID Ack_UnequipCharacter = (Nettention.Proud.RmiID)4104;
		public const Nettention.Proud.RmiID Ack_InventoryLevelUp = (Nettention.Proud.RmiID)4105;
		public const Nettention.Proud.RmiID Ack_RevivalPenalty = (Nettention.Proud.RmiID)4106;
		public const Nettention.Proud.RmiID Not_TimerUpdate = (Nettention.Proud.RmiID)4107;
		public const Nettention.Proud.RmiID Ack_ResetContents = (Nettention.Proud.RmiID)4108;
		public const Nettention.Proud.RmiID Ack_BoardQuestList = (Nettention.Proud.RmiID)4109;
		public const Nettention.Proud.RmiID Ack_ForgiveQuest = (Nettention.Proud.RmiID)4110;
		public const Nettention.Proud.RmiID Not_ServerTime = (Nettention.Proud.RmiID)4111;
		public const Nettention.Proud.RmiID Ack_QuestTracking = (Nettention.Proud.RmiID)4112;
		public const Nettention.Proud.RmiID Not_PartyGroupData = (Nettention.Proud.RmiID)4113;
		public const Nettention.Proud.RmiID Ack_MoveToStageOfTarget = (Nettention.Proud.RmiID)4114;
		public const Nettention.Proud.RmiID Ack_AutoPlay = (Nettention.Proud.RmiID)4115;
		public const Nettention.Proud.RmiID Ack_DrawSoulStone = (Nettention.Proud.RmiID)4116;
		public const Nettention.Proud.RmiID Not_GuildServer = (Nettention.Proud.RmiID)4117;
		public const Nettention.Proud.RmiID Dev_Ack_RejectQuest = (Nettention.Proud.RmiID)4118;
		public const Nettention.Proud.RmiID Ack_EquipPVPCharacter = (Nettention.Proud.RmiID)4119;
		public const Nettention.Proud.RmiID Ack_ChargePVPPlayCount = (Nettention.Proud.RmiID)4120;
		public const Nettention.Proud.RmiID Not_ConnectByOtherDevice = (Nettention.Proud.RmiID)4121;
		public const Nettention.Proud.RmiID Dev_Ack_AcceptQuest = (Nettention.Proud.RmiID)4122;
		public const Nettention.Proud.RmiID Not_UpdatePowerRank = (Nettention.Proud.RmiID)4123;
		public const Nettention.Proud.RmiID Ack_SelectPowerRanks = (Nettention.Proud.RmiID)4124;
		public const Nettention.Proud.RmiID Ack_BuyItem = (Nettention.Proud.RmiID)4125;
		public const Nettention.Proud.RmiID Dev_Ack_RemoveItem = (Nettention.Proud.RmiID)4126;
		public const Nettention.Proud.RmiID Ack_UseItemChargeExp = (Nettention.Proud.RmiID)4127;
		/// <summary>
		/// The three Purchase identifiers sit consecutively at 4128, 4129 and 4130. Code that tests
		/// for them by range, rather than by name, depends on that adjacency staying in place.
		/// </summary>
		public const Nettention.Proud.RmiID Ack_PurchaseReserve = (Nettention.Proud.RmiID)4128;
		public const Nettention.Proud.RmiID Ack_PurchaseCancel = (Nettention.Proud.RmiID)4129;
		public const Nettention.Proud.RmiID Ack_PurchaseReceipt = (Nettention.Proud.RmiID)4130;
		public const Nettention.Proud.RmiID Not_EventList = (Nettention.Proud.RmiID)4131;
		public const Nettention.Proud.RmiID Dev_Ack_SetQuestCompleted = (Nettention.Proud.RmiID)4132;
		public const Nettention.Proud.RmiID Ack_AttendanceList = (Nettention.Proud.RmiID)4133;
		public const Nettention.Proud.RmiID Ack_AttendanceReward = (Nettention.Proud.RmiID)4134;
		public const Nettention.Proud.RmiID Not_InfinityTowerPlayMonsterInfo = (Nettention.Proud.RmiID)4135;
		public const Nettention.Proud.RmiID Ack_EnterInstanceDungeon = (Nettention.Proud.RmiID)4136;
		public const Nettention.Proud.RmiID Ack_ResultInstanceDungeon = (Nettention.Proud.RmiID)4137;
		public const Nettention.Proud.RmiID Ack_SelectInstanceDungeonReward = (Nettention.Proud.RmiID)4138;
		public const Nettention.Proud.RmiID Ack_InfinityTowerPlayCharacterInfo = (Nettention.Proud.RmiID)4139;
		public const Nettention.Proud.RmiID Ack_ClearInfinityTowerPlay = (Nettention.Proud.RmiID)4140;
		public const Nettention.Proud.RmiID Ack_ChargePlayCount = (Nettention.Proud.RmiID)4141;
		public const Nettention.Proud.RmiID Ack_CardGradeUp = (Nettention.Proud.RmiID)4142;
		public const Nettention.Proud.RmiID Ack_CardInventoryLevelUp = (Nettention.Proud.RmiID)4143;
		public const Nettention.Proud.RmiID Ack_BuyCostume = (Nettention.Proud.RmiID)4144;
		public const Nettention.Proud.RmiID Ack_RemoveCostume = (Nettention.Proud.RmiID)4145;
		public const Nettention.Proud.RmiID Ack_ResetColor = (Nettention.Proud.RmiID)4146;
		public const Nettention.Proud.RmiID Not_Notification = (Nettention.Proud.RmiID)4147;
		public const Nettention.Proud.RmiID Not_ForceDisconnect = (Nettention.Proud.RmiID)4148;
		public const Nettention.Proud.RmiID Not_UpdateTowerRank = (Nettention.Proud.RmiID)4149;
		public const Nettention.Proud.RmiID Ack_SelectTowerRanks = (Nettention.Proud.RmiID)4150;
		public const Nettention.Proud.RmiID Not_PenaltyUpdated = (Nettention.Proud.RmiID)4151;
		public const Nettention.Proud.RmiID Ack_ChangeReviewState = (Nettention.Proud.RmiID)4152;
		public const Nettention.Proud.RmiID Ack_AccountCode = (Nettention.Proud.RmiID)4153;
		public const Nettention.Proud.RmiID Ack_AccountChange = (Nettention.Proud.RmiID)4154;
		public const Nettention.Proud.RmiID Not_OtherUserActionNotification = (Nettention.Proud.RmiID)4155;
		public const Nettention.Proud.RmiID Not_UpdateChampionMonsterProgressData = (Nettention.Proud.RmiID)4156;
		public const Nettention.Proud.RmiID Ack_EnterPartyDungeon = (Nettention.Proud.RmiID)4157;
		public const Nettention.Proud.RmiID Ack_StartDirectPartyDungeon = (Nettention.Proud.RmiID)4158;
		public const Nettention.Proud.RmiID Not_StartEnterPartyDungeon = (Nettention.Proud.RmiID)4159;
		public const Nettention.Proud.RmiID Not_UpdatePartyDungeonState = (Nettention.Proud.RmiID)4160;
		/// <summary>
		/// This is the only Req_ name in the class, and it still takes the next value in the
		/// running sequence, 4161. Its prefix gives it no separate numeric range.
		/// </summary>
		public const Nettention.Proud.RmiID Req_PlayPartyDungeon = (Nettention.Proud.RmiID)4161;
		public const Nettention.Proud.RmiID Not_PartyDungeonResult = (Nettention.Proud.RmiID)4162;
		public const Nettention.Proud.RmiID Not_PartyDungeonCharacterState = (Nettention.Proud.RmiID)4163;
		public const Nettention.Proud.RmiID Not_PartyDungeonStageResult = (Nettention.Proud.RmiID)4164;
		public const Nettention.Proud.RmiID Ack_CancelAccount = (Nettention.Proud.RmiID)4165;
		public const Nettention.Proud.RmiID Not_ExpiredItem = (Nettention.Proud.RmiID)4166;
		public const Nettention.Proud.RmiID Not_RefreshProductInfo = (Nettention.Proud.RmiID)4167;
		public const Nettention.Proud.RmiID Ack_RemoveBuff = (Nettention.Proud.RmiID)4168;
		public const Nettention.Proud.RmiID Ack_ShopRefresh = (Nettention.Proud.RmiID)4169;
		public const Nettention.Proud.RmiID Not_NewMail = (Nettention.Proud.RmiID)4170;
		public const Nettention.Proud.RmiID Not_InventoryItems = (Nettention.Proud.RmiID)4171;
		public const Nettention.Proud.RmiID Not_QuestUIDUpdated = (Nettention.Proud.RmiID)4172;
		public const Nettention.Proud.RmiID Not_QuestAccept = (Nettention.Proud.RmiID)4173;
		public const Nettention.Proud.RmiID Ack_SelectShopAge = (Nettention.Proud.RmiID)4174;
		public const Nettention.Proud.RmiID Ack_CheckBuyCacheItem = (Nettention.Proud.RmiID)4175;
		public const Nettention.Proud.RmiID Ack_CancelFriendRequest = (Nettention.Proud.RmiID)4176;
		public const Nettention.Proud.RmiID Not_Chat = (Nettention.Proud.RmiID)4177;
		public const Nettention.Proud.RmiID Ack_DenyParty = (Nettention.Proud.RmiID)4178;
		public const Nettention.Proud.RmiID Dev_Ack_AttendanceDateShift = (Nettention.Proud.RmiID)4179;
		public const Nettention.Proud.RmiID Ack_AttendanceState = (Nettention.Proud.RmiID)4180;
		public const Nettention.Proud.RmiID Ack_GachaReOpenOrDecision = (Nettention.Proud.RmiID)4181;
		public const Nettention.Proud.RmiID Dev_Ack_ItemExpireDateShift = (Nettention.Proud.RmiID)4182;
		public const Nettention.Proud.RmiID Dev_Ack_AllTimerShift = (Nettention.Proud.RmiID)4183;
		/// <summary>
		/// This 184th constant closes the sequence at 4184. A new constant would take 4185 to keep
		/// the numbering free of gaps.
		/// </summary>
		public const Nettention.Proud.RmiID Not_ResetContents = (Nettention.Proud.RmiID)4184;
		/// <summary>
		/// The static initializer fills this array from the constants above, in the same order they
		/// are declared, so it has 184 entries. Because the sequence has no gaps, index i holds
		/// 4001 + i. For example, index 0 is Ack_Login at 4001, 4054 sits at index 53, and index
		/// 183 holds Not_ResetContents at 4184. The list is written out by hand, so a constant
		/// added above is not in the array until it is appended here as well. Appending in
		/// declaration order keeps the index rule true. The field is public and static, so all
		/// readers share one array instance.
		/// </summary>
		static public Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]{ Ack_Login , Ack_CreateGroup , Ack_SelectGroup , Not_QuestState , Not_ExtraGroupData , Not_StartGame , Not_MessengerServer , Ack_StartGame , Ack_EnterField , Ack_KillMonster , Ack_GetReward , Ack_Equip , Ack_Unequip , Ack_SelectEquipmentID , Ack_ItemLevelUp , Ack_ItemGradeUp , Ack_LearnSkill , Ack_AcceptQuest , Ack_CompleteQuest , Dev_Ack_AddItem , Not_QuestUpdated , Not_ExceptionOccured , Ack_UpdateTutorialState , Ack_QuestList , Ack_AbsorbItem , Ack_SellItem , Ack_Talk , Ack_UseItem , Ack_BindAddress , Ack_ReturnToTown , Ack_EnterPortal , Ack_OpenBox , Ack_ShopItemList , Ack_BuyItemOfShop , Dev_Ack_ResetUserdata , Ack_Revive , Ack_CreateGuild , Ack_ChangeGuildDescription , Ack_JoinGuild , Ack_DonateMoneyToGuild , Ack_AttendGuild , Ack_GuildLevelUp , Ack_IncreasedExpWithItem , Ack_ChangeGuildMemberPosition , Ack_DropoutGuildMember , Ack_OpenStage , Ack_RefreshGuildDatas , Ack_SelectRaidRanks , Ack_StartRaid , Ack_RaidResult , Not_PlayCount , Ack_ReturnToBackupPosition , Ack_RefreshQuestList , Not_ChennelServerDown , Ack_EquipToSocket , Not_MailList , Ack_DeleteMail , Ack_TakeMailItem , Ack_TakeAllMailItem , Dev_Ack_SetItem , Ack_UnequipFromSocket , Ack_PVPResult , Ack_PVPOtherPlayerList , Ack_StartPVP , Ack_SelectPVPRanks , Ack_UpdatePVPRankData , Ack_SpawnCharacter , Ack_GradeUpCharacter , Dev_Ack_SetQuestUncompleted , Ack_RequestFriend , Not_FriendRequested , Ack_AcceptFriend , Not_FriendAccepted , Not_FriendDataChanged , Ack_RefreshFriendData , Ack_DynamicLinkAddToFriend , Ack_EquipColor , Ack_QuestAttackSuccess , Ack_RejectFriend , Ack_SearchFriend , Dev_Ack_ClearAllQuest , Dev_Ack_ClearTutorialProgress , Ack_InviteParty , Ack_LeaveParty , Ack_DismissPartyMember , Not_DismissedFromParty , Not_PartyInvited , Ack_AcceptParty , Not_PartyMemberInvited , Not_PartyMemberLeaved , Not_PartyIsBroken , Not_PartyDataRefreshed , Ack_PromoteToPartyLeader , Ack_SetPartyInviteOption , Not_PartyLeaderChanged , Not_PartyInvitePolicyChanged , Ack_RemoveFriend , Not_FriendDataUpdated , Ack_Manufacture , Ack_ApplyBuff , Not_ApplyBuff , Not_RemoveBuff , Ack_EquipCharacter , Ack_UnequipCharacter , Ack_InventoryLevelUp , Ack_RevivalPenalty , Not_TimerUpdate , Ack_ResetContents , Ack_BoardQuestList , Ack_ForgiveQuest , Not_ServerTime , Ack_QuestTracking , Not_PartyGroupData , Ack_MoveToStageOfTarget , Ack_AutoPlay , Ack_DrawSoulStone , Not_GuildServer , Dev_Ack_RejectQuest , Ack_EquipPVPCharacter , Ack_ChargePVPPlayCount , Not_ConnectByOtherDevice , Dev_Ack_AcceptQuest , Not_UpdatePowerRank , Ack_SelectPowerRanks , Ack_BuyItem , Dev_Ack_RemoveItem , Ack_UseItemChargeExp , Ack_PurchaseReserve , Ack_PurchaseCancel , Ack_PurchaseReceipt , Not_EventList , Dev_Ack_SetQuestCompleted , Ack_AttendanceList , Ack_AttendanceReward , Not_InfinityTowerPlayMonsterInfo , Ack_EnterInstanceDungeon , Ack_ResultInstanceDungeon , Ack_SelectInstanceDungeonReward , Ack_InfinityTowerPlayCharacterInfo , Ack_ClearInfinityTowerPlay , Ack_ChargePlayCount , Ack_CardGradeUp , Ack_CardInventoryLevelUp , Ack_BuyCostume , Ack_RemoveCostume , Ack_ResetColor , Not_Notification , Not_ForceDisconnect , Not_UpdateTowerRank , Ack_SelectTowerRanks , Not_PenaltyUpdated , Ack_ChangeReviewState , Ack_AccountCode , Ack_AccountChange , Not_OtherUserActionNotification , Not_UpdateChampionMonsterProgressData , Ack_EnterPartyDungeon , Ack_StartDirectPartyDungeon , Not_StartEnterPartyDungeon , Not_UpdatePartyDungeonState , Req_PlayPartyDungeon , Not_PartyDungeonResult , Not_PartyDungeonCharacterState , Not_PartyDungeonStageResult , Ack_CancelAccount , Not_ExpiredItem , Not_RefreshProductInfo , Ack_RemoveBuff , Ack_ShopRefresh , Not_NewMail , Not_InventoryItems , Not_QuestUIDUpdated , Not_QuestAccept , Ack_SelectShopAge , Ack_CheckBuyCacheItem , Ack_CancelFriendRequest , Not_Chat , Ack_DenyParty , Dev_Ack_AttendanceDateShift , Ack_AttendanceState , Ack_GachaReOpenOrDecision , Dev_Ack_ItemExpireDateShift , Dev_Ack_AllTimerShift , Not_ResetContents };
	} // class Common
} // namespace GameServer_S2C
