/*
 * Supplies a default handler for each remote call this partial Stub class can take, as public
 * delegate fields on a class derived from ProudNet's RmiStub. Every handler field starts as a
 * lambda that ignores its arguments and returns false, and the two invocation hooks start as empty
 * lambdas. Server code gives a call real behaviour by assigning its own lambda to the matching
 * field. Every handler receives the sender's HostID and the RmiContext first, then that call's own
 * arguments. The fields are the only state here, and each Stub instance gets its own set because
 * field initializers run once per construction.
 */
namespace GameServer_C2S
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Hook typed by RmiStub's AfterRmiInvocationDelegate. It takes an AfterRmiSummary and
		/// returns nothing, so unlike the handlers below it carries no bool result. The empty
		/// lambda keeps the field non-null until other code assigns its own.
		/// </summary>
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = (Nettention.Proud.AfterRmiSummary summary) => { };
		/// <summary>
		/// Counterpart of the hook above, taking a BeforeRmiSummary. It also starts as an empty
		/// lambda, so invoking it before anyone assigns a replacement does nothing.
		/// </summary>
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = (Nettention.Proud.BeforeRmiSummary summary) => { };

		/// <summary>
		/// Default login handler: it ignores the Int64 user id, the Int32 token, the
		/// RuntimePlatform value and the OS string, and returns false. Replace it with = rather
		/// than +=. With += the field becomes a multicast delegate: the default still runs first,
		/// and the caller sees only the last handler's bool.
		/// </summary>
		public GameServer_C2S.Stub.Req_LoginDelegate Req_Login = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 useruid, System.Int32 token, UnityEngine.RuntimePlatform platform, System.String os) =>
		{
			return false;
		};
		/// <summary>
		/// Takes two strings, then a UserType, in that fixed order. A replacement lambda must list
		/// the same parameter types in the same order, or it will not convert to
		/// Req_CreateGroupDelegate and the assignment fails to compile.
		/// </summary>
		public GameServer_C2S.Stub.Req_CreateGroupDelegate Req_CreateGroup = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String groupguid, System.String nickname, UserType userType) =>
		{
			return false;
		};
		/// <summary>
		/// Same pattern with a single UserType argument after the two fixed parameters. The default
		/// returns false whatever value arrives.
		/// </summary>
		public GameServer_C2S.Stub.Req_SelectGroupDelegate Req_SelectGroup = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, UserType userType) =>
		{
			return false;
		};
		/// <summary>
		/// Carries no arguments beyond HostID and RmiContext, so a replacement can only tell
		/// callers apart through those two values or through state it captures.
		/// </summary>
		public GameServer_C2S.Stub.Req_StartGameDelegate Req_StartGame = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		/// <summary>
		/// DungeonAddress is the only call-specific argument. The default reads nothing from it, so
		/// a null or empty address and a valid one all give the same false.
		/// </summary>
		public GameServer_C2S.Stub.Req_EnterFieldDelegate Req_EnterField = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address) =>
		{
			return false;
		};
		/// <summary>
		/// UnityEngine.Vector3 is a struct, so the handler gets its own copy of position. Writing
		/// to that parameter inside a replacement changes nothing for the invoker. The Int32
		/// championMonsterID arrives after the vector, not next to the string id.
		/// </summary>
		public GameServer_C2S.Stub.Req_KillMonsterDelegate Req_KillMonster = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String monster_guid, UnityEngine.Vector3 position, System.Int32 championMonsterID) =>
		{
			return false;
		};
		/// <summary>
		/// The single string argument may be null or empty as far as the type allows. The default
		/// returns false without checking it.
		/// </summary>
		public GameServer_C2S.Stub.Req_GetRewardDelegate Req_GetReward = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String reward_guid) =>
		{
			return false;
		};
		/// <summary>
		/// itemuid and owneruid are both Int64 and sit either side of slot_name. A replacement
		/// whose parameters are named in another order still compiles, because only the types must
		/// line up. Argument meaning therefore depends on position, not on the names a handler
		/// picks.
		/// </summary>
		public GameServer_C2S.Stub.Req_EquipDelegate Req_Equip = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.String slot_name, System.Int64 owneruid) =>
		{
			return false;
		};
		/// <summary>
		/// Takes a slot string and a CharacterGroup, in the opposite order from the
		/// string-then-Int64 layout of Req_Equip above, so the two handlers cannot share one
		/// lambda.
		/// </summary>
		public GameServer_C2S.Stub.Req_UnequipDelegate Req_Unequip = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String slot_name, CharacterGroup characterGroup) =>
		{
			return false;
		};
		/// <summary>
		/// Both arguments are Bytes, so each holds only 0 to 255. A caller with an int must cast
		/// it, and in an unchecked context 256 becomes 0 and 300 becomes 44 before the handler ever
		/// runs.
		/// </summary>
		public GameServer_C2S.Stub.Req_SelectEquipmentIDDelegate Req_SelectEquipmentID = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Byte settinggroup, System.Byte id) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_ItemLevelUpDelegate Req_ItemLevelUp = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid) =>
		{
			return false;
		};
		/// <summary>
		/// Takes an Int64 followed by a string. A handler written for Req_Equip cannot be reused
		/// here because the delegate types differ, even where the parameter types overlap.
		/// </summary>
		public GameServer_C2S.Stub.Req_LearnSkillDelegate Req_LearnSkill = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 character_uid, System.String guid) =>
		{
			return false;
		};
		/// <summary>
		/// Two adjacent Int64 parameters: swapping itemuid and materialitemuid in a replacement
		/// compiles silently, so keep the declared order when writing the handler.
		/// </summary>
		public GameServer_C2S.Stub.Req_ItemGradeUpDelegate Req_ItemGradeUp = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.Int64 materialitemuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_AcceptQuestDelegate Req_AcceptQuest = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String questguid) =>
		{
			return false;
		};
		/// <summary>
		/// Unlike Req_AcceptQuest above, which takes a string, this one takes an Int64. Quest
		/// handlers in this class are therefore split between string and Int64 identifiers, and
		/// each replacement must match its own field.
		/// </summary>
		public GameServer_C2S.Stub.Req_CompleteQuestDelegate Req_CompleteQuest = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 questuid) =>
		{
			return false;
		};
		/// <summary>
		/// The Dev_ fields follow the same pattern as the rest. Until replaced, each returns false
		/// like any other handler.
		/// </summary>
		public GameServer_C2S.Stub.Dev_Req_AddItemDelegate Dev_Req_AddItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ItemSimple item) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_UpdateTutorialStateDelegate Req_UpdateTutorialState = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 state) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_QuestListDelegate Req_QuestList = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		/// <summary>
		/// Takes a DungeonAddress and a CharacterData together in one call. A replacement that
		/// saves only one of them still returns a single bool for the whole call.
		/// </summary>
		public GameServer_C2S.Stub.Not_SaveGroupStateDelegate Not_SaveGroupState = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address, CharacterData characterData) =>
		{
			return false;
		};
		/// <summary>
		/// source_itemuids arrives as a List of Int64. The type allows it to be empty or to hold
		/// the same uid twice, and a replacement has to decide what either case means. The default
		/// ignores the list entirely.
		/// </summary>
		public GameServer_C2S.Stub.Req_AbsorbItemDelegate Req_AbsorbItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 dest_itemuid, System.Collections.Generic.List<System.Int64> source_itemuids) =>
		{
			return false;
		};
		/// <summary>
		/// Dictionary keys are unique, so each Int64 item uid appears at most once, each with one
		/// Int32 value. For example, {1001: 3, 1002: 1} holds two entries, and a second entry for
		/// 1001 could not be added.
		/// </summary>
		public GameServer_C2S.Stub.Req_SellItemDelegate Req_SellItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.Dictionary<System.Int64, System.Int32> sellitems) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_TalkDelegate Req_Talk = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress unit_address) =>
		{
			return false;
		};
		/// <summary>
		/// Req_UseItem has eight parameters, the longest list among the gameplay handlers.
		/// targetingPoint and position are adjacent Vector3 values, and characteruid and itemuid
		/// are adjacent Int64 values, so a transposed pair still compiles. The trailing Boolean
		/// comes last.
		/// </summary>
		public GameServer_C2S.Stub.Req_UseItemDelegate Req_UseItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 characteruid, System.Int64 itemuid, ItemEffect.ECharacterTiming timing, UnityEngine.Vector3 targetingPoint, UnityEngine.Vector3 position, System.Boolean isRight) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_BindAddressDelegate Req_BindAddress = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_ReturnToTownDelegate Req_ReturnToTown = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address) =>
		{
			return false;
		};
		/// <summary>
		/// Takes no call-specific arguments, like Req_StartGame.
		/// </summary>
		public GameServer_C2S.Stub.Req_EnterPortalDelegate Req_EnterPortal = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_OpenBoxDelegate Req_OpenBox = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_ShopItemListDelegate Req_ShopItemList = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		/// <summary>
		/// Two adjacent strings, shopguid then shopitemguid. Reversing them in a replacement gives
		/// no compile error, so the order must be checked by hand.
		/// </summary>
		public GameServer_C2S.Stub.Req_BuyItemOfShopDelegate Req_BuyItemOfShop = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String shopguid, System.String shopitemguid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_ResetUserdataDelegate Dev_Req_ResetUserdata = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		/// <summary>
		/// markPattern and markEdge are adjacent Int32 values after the string name, so the same
		/// silent-swap rule applies as with the two ids.
		/// </summary>
		public GameServer_C2S.Stub.Req_CreateGuildDelegate Req_CreateGuild = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 groupuid, System.String guildName, System.Int32 markPattern, System.Int32 markEdge) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_ChangeGuildDescriptionDelegate Req_ChangeGuildDescription = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid, System.String guildDescription) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_JoinGuildDelegate Req_JoinGuild = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid) =>
		{
			return false;
		};
		/// <summary>
		/// Three Int64 values in a row (guilduid, groupuid, itemuid) and then an Int32 money. Int32
		/// caps that last value at 2,147,483,647, while the uids use the wider Int64 range.
		/// </summary>
		public GameServer_C2S.Stub.Req_DonateMoneyToGuildDelegate Req_DonateMoneyToGuild = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid, System.Int64 itemuid, System.Int32 money) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_AttendGuildDelegate Req_AttendGuild = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_GuildLevelUpDelegate Req_GuildLevelUp = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid) =>
		{
			return false;
		};
		/// <summary>
		/// The list element type is Price. The default reads neither the two Int64 ids nor the
		/// list.
		/// </summary>
		public GameServer_C2S.Stub.Req_IncreasedExpWithItemDelegate Req_IncreasedExpWithItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid, System.Collections.Generic.List<Price> prices) =>
		{
			return false;
		};
		/// <summary>
		/// The last parameter's type is the nested Packet.GuildMember.positionType, so replacements
		/// must name that full type or import its namespace.
		/// </summary>
		public GameServer_C2S.Stub.Req_ChangeGuildMemberPositionDelegate Req_ChangeGuildMemberPosition = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 useruid, System.Int64 groupuid, Packet.GuildMember.positionType type) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_DropoutGuildMemberDelegate Req_DropoutGuildMember = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 useruid, System.Int64 groupuid) =>
		{
			return false;
		};
		/// <summary>
		/// Takes a List of Int64 and then a Boolean. Req_RevivalPenalty further down takes the same
		/// list type without the flag, so the two delegates differ only in that trailing bool.
		/// </summary>
		public GameServer_C2S.Stub.Req_ReviveDelegate Req_Revive = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<System.Int64> characteruids, System.Boolean useItem) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_OpenStageDelegate Req_OpenStage = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_RefreshGuildDatasDelegate Req_RefreshGuildDatas = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_SelectRaidRanksDelegate Req_SelectRaidRanks = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 rankpage, System.Int32 raidtype) =>
		{
			return false;
		};
		/// <summary>
		/// Two Int32 values precede the DungeonAddress, unlike Req_EnterField, which takes the
		/// address alone.
		/// </summary>
		public GameServer_C2S.Stub.Req_StartRaidDelegate Req_StartRaid = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 id, System.Int32 level, DungeonAddress address) =>
		{
			return false;
		};
		/// <summary>
		/// raidlevel is an Int16, so it ranges from -32,768 to 32,767. playtime_ms is an Int32
		/// capped at 2,147,483,647, which is about 24.8 days if counted in milliseconds as the name
		/// suggests. clearrate is a Single.
		/// </summary>
		public GameServer_C2S.Stub.Req_RaidResultDelegate Req_RaidResult = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 raidtype, System.Int16 raidlevel, System.Int32 playtime_ms, System.Single clearrate) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_ReturnToBackupPositionDelegate Req_ReturnToBackupPosition = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_RefreshQuestListDelegate Req_RefreshQuestList = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		/// <summary>
		/// targetitemuid comes before sourceitemuid. Req_EquipColor uses the same three parameter
		/// types in the same order, yet needs its own lambda because the delegate types differ.
		/// </summary>
		public GameServer_C2S.Stub.Req_EquipToSocketDelegate Req_EquipToSocket = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetitemuid, System.Int64 sourceitemuid, System.String slotname) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_DeleteMailDelegate Req_DeleteMail = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 mailuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_TakeMailItemDelegate Req_TakeMailItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 mailuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_TakeAllMailItemDelegate Req_TakeAllMailItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		/// <summary>
		/// level and grade are Bytes (0 to 255) and exp is a Double. Only the last can carry
		/// fractional or very large values.
		/// </summary>
		public GameServer_C2S.Stub.Dev_Req_SetItemDelegate Dev_Req_SetItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.Byte level, System.Byte grade, System.Double exp) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_UnequipFromSocketDelegate Req_UnequipFromSocket = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetitemuid, System.String slotname) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_PVPOtherPlayerListDelegate Req_PVPOtherPlayerList = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.CommonEnum.PVPPlayerListUpdateType updateType) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_PVPForceQuitDelegate Req_PVPForceQuit = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 groupuid) =>
		{
			return false;
		};
		/// <summary>
		/// currentAddress and moveAddress are both DungeonAddress, so exchanging them in a handler
		/// compiles but reverses their meaning.
		/// </summary>
		public GameServer_C2S.Stub.Req_StartPVPDelegate Req_StartPVP = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress currentAddress, DungeonAddress moveAddress, System.Int64 selectedgroupuid) =>
		{
			return false;
		};
		/// <summary>
		/// The RankListType-then-Int32 layout recurs in Req_SelectPowerRanks and
		/// Req_SelectTowerRanks, while Req_SelectRaidRanks takes two Int32 values in a different
		/// order.
		/// </summary>
		public GameServer_C2S.Stub.Req_SelectPVPRanksDelegate Req_SelectPVPRanks = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, RankListType type, System.Int32 rankpage) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Not_EnterChannelCompleteDelegate Not_EnterChannelComplete = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_SpawnCharacterDelegate Req_SpawnCharacter = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String itemguid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_GradeUpCharacterDelegate Req_GradeUpCharacter = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_QuestCompleteDelegate Dev_Req_QuestComplete = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 questuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_QuestAcceptDelegate Dev_Req_QuestAccept = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String questguid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_SetQuestUncompletedDelegate Dev_Req_SetQuestUncompleted = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String questguid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_AllSubQuestCompleteDelegate Dev_Req_AllSubQuestComplete = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 questuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_RequestFriendDelegate Req_RequestFriend = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetgroupuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_AcceptFriendDelegate Req_AcceptFriend = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 friendgroupuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_RefreshFriendDataDelegate Req_RefreshFriendData = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_DynamicLinkAddToFriendDelegate Req_DynamicLinkAddToFriend = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetgroupuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_EquipColorDelegate Req_EquipColor = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetitemuid, System.Int64 sourceitemuid, System.String slotname) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_QuestAttackSuccessDelegate Req_QuestAttackSuccess = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 characteruid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_RejectFriendDelegate Req_RejectFriend = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 friendgroupuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_SearchFriendDelegate Req_SearchFriend = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String nickname) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_RemoveFriendDelegate Req_RemoveFriend = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 friendgroupuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_ClearAllQuestDelegate Dev_Req_ClearAllQuest = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_ClearTutorialProgressDelegate Dev_Req_ClearTutorialProgress = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_InvitePartyDelegate Req_InviteParty = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 groupuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_LeavePartyDelegate Req_LeaveParty = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_DismissPartyMemberDelegate Req_DismissPartyMember = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 groupuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_AcceptPartyDelegate Req_AcceptParty = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 invitergroupuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_DenyPartyDelegate Req_DenyParty = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 invitergroupuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_PromoteToPartyLeaderDelegate Req_PromoteToPartyLeader = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 groupuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_SetPartyInviteOptionDelegate Req_SetPartyInviteOption = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Boolean isAnyoneCanInvite) =>
		{
			return false;
		};
		/// <summary>
		/// count is an Int32, so its type permits zero or negative values. The default returns
		/// false for every value.
		/// </summary>
		public GameServer_C2S.Stub.Req_ManufactureDelegate Req_Manufacture = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String itemguid, System.Int32 count) =>
		{
			return false;
		};
		/// <summary>
		/// Mixes an Int32, a Single, an Int64 and an ItemSimple. buffTime as a Single keeps about
		/// seven significant digits.
		/// </summary>
		public GameServer_C2S.Stub.Req_ApplyBuffDelegate Req_ApplyBuff = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 buffID, System.Single buffTime, System.Int64 characteruid, ItemSimple connectedItem) =>
		{
			return false;
		};
		/// <summary>
		/// Same leading three parameters as Req_Equip, followed by a CharacterEquipType and a
		/// CharacterGroup. Req_ChangePVPPlayerCharacter repeats this exact list.
		/// </summary>
		public GameServer_C2S.Stub.Req_EquipCharacterDelegate Req_EquipCharacter = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.String slot_name, System.Int64 owneruid, CharacterEquipType type, CharacterGroup characterGroup) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_UnequipCharacterDelegate Req_UnequipCharacter = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, CharacterGroup characterGroup) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_InventoryLevelUpDelegate Req_InventoryLevelUp = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_RevivalPenaltyDelegate Req_RevivalPenalty = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<System.Int64> characteruids) =>
		{
			return false;
		};
		/// <summary>
		/// Takes a DateTime and a Boolean. The DateTime's Kind is part of the value the handler
		/// receives, so a replacement comparing it against local or UTC time has to account for
		/// that.
		/// </summary>
		public GameServer_C2S.Stub.Req_ResetContentsDelegate Req_ResetContents = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.DateTime resetTime, System.Boolean cheat) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_BoardQuestListDelegate Req_BoardQuestList = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String npcguid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_ForgiveQuestDelegate Req_ForgiveQuest = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 questuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_QuestTrackingDelegate Req_QuestTracking = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 questuid, System.Boolean tracking) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_MoveToStageOfTargetDelegate Req_MoveToStageOfTarget = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address) =>
		{
			return false;
		};
		/// <summary>
		/// The whole payload is one AutoPlayData value. The default discards it.
		/// </summary>
		public GameServer_C2S.Stub.Req_AutoPlayDelegate Req_AutoPlay = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, AutoPlayData data) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_DrawSoulStoneDelegate Req_DrawSoulStone = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String shopitemguid, System.String itemguid) =>
		{
			return false;
		};
		/// <summary>
		/// The list element type is CharacterData, the same type Not_SaveGroupState takes singly.
		/// </summary>
		public GameServer_C2S.Stub.Not_UpdateCharacterDataDelegate Not_UpdateCharacterData = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<CharacterData> characterDatas) =>
		{
			return false;
		};
		/// <summary>
		/// duration is a Single. The default returns false without reading it or the string.
		/// </summary>
		public GameServer_C2S.Stub.Not_CoolTimeDelegate Not_CoolTime = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String itemguid, System.Single duration) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_RejectQuestDelegate Dev_Req_RejectQuest = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 questuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_EquipPVPCharacterDelegate Req_EquipPVPCharacter = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_ChargePVPPlayCountDelegate Req_ChargePVPPlayCount = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_AcceptQuestDelegate Dev_Req_AcceptQuest = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String questguid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_SelectPowerRanksDelegate Req_SelectPowerRanks = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, RankListType type, System.Int32 rankpage) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_BuyItemDelegate Req_BuyItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String itemguid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_RemoveItemDelegate Dev_Req_RemoveItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid) =>
		{
			return false;
		};
		/// <summary>
		/// Each list element is a Packet.ItemUseCount. An empty list reaches a handler the same way
		/// as a full one.
		/// </summary>
		public GameServer_C2S.Stub.Req_UseItemChargeExpDelegate Req_UseItemChargeExp = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 characteruid, System.Collections.Generic.List<Packet.ItemUseCount> items) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_PurchaseReserveDelegate Req_PurchaseReserve = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String productid) =>
		{
			return false;
		};
		/// <summary>
		/// reason is a Byte, so only 0 to 255 can be passed. uid is an Int64.
		/// </summary>
		public GameServer_C2S.Stub.Req_PurchaseCancelDelegate Req_PurchaseCancel = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 uid, System.Byte reason) =>
		{
			return false;
		};
		/// <summary>
		/// Three adjacent strings (productId, receiptData, packageName), then a DateTime, a string
		/// and a Single pricevalue. A Single stores 0.99 as about 0.9900000095, so exact price
		/// comparisons on it can fail.
		/// </summary>
		public GameServer_C2S.Stub.Req_PurchaseIOSReceiptDelegate Req_PurchaseIOSReceipt = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 purchaseuid, System.String productId, System.String receiptData, System.String packageName, System.DateTime purchasedate, System.String pricecode, System.Single pricevalue) =>
		{
			return false;
		};
		/// <summary>
		/// Differs from the receipt handler above by taking orderid and token in place of
		/// receiptData, which makes four adjacent strings. pricevalue carries the same Single
		/// rounding.
		/// </summary>
		public GameServer_C2S.Stub.Req_PurchaseAOSReceiptDelegate Req_PurchaseAOSReceipt = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 purchaseuid, System.String productId, System.String orderid, System.String token, System.String packageName, System.DateTime purchasedate, System.String pricecode, System.Single pricevalue) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_SetQuestCompletedDelegate Dev_Req_SetQuestCompleted = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String questguid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_AttendanceListDelegate Req_AttendanceList = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_AttendanceRewardDelegate Req_AttendanceReward = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 attendanceID) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_ChangePVPPlayerCharacterDelegate Req_ChangePVPPlayerCharacter = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.String slot_name, System.Int64 owneruid, CharacterEquipType type, CharacterGroup characterGroup) =>
		{
			return false;
		};
		/// <summary>
		/// dungeonid and stageid are adjacent Int32 values ahead of the address.
		/// Req_EnterPartyDungeon uses the same pair followed by a Boolean instead.
		/// </summary>
		public GameServer_C2S.Stub.Req_EnterInstanceDungeonDelegate Req_EnterInstanceDungeon = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 dungeonid, System.Int32 stageid, DungeonAddress address) =>
		{
			return false;
		};
		/// <summary>
		/// Takes a Packet.InstanceDungeonClear followed by two lists of different Packet element
		/// types. An empty list of either is valid for the types, and the default inspects neither.
		/// </summary>
		public GameServer_C2S.Stub.Req_ResultInstanceDungeonDelegate Req_ResultInstanceDungeon = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.InstanceDungeonClear instanceDungeonClearInfo, System.Collections.Generic.List<Packet.InfinityTowerPlaying_Character> characters, System.Collections.Generic.List<Packet.InfinityTowerPlaying_Monster> monsters) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_SelectInstanceDungeonRewardDelegate Req_SelectInstanceDungeonReward = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 dungeonid, System.Int32 stageid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_InfinityTowerPlayCharacterInfoDelegate Req_InfinityTowerPlayCharacterInfo = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 dungeonid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_ClearInfinityTowerPlayDelegate Req_ClearInfinityTowerPlay = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 dungeonid) =>
		{
			return false;
		};
		/// <summary>
		/// The first parameter's type is the nested PlayCountInfo.Type, followed by an Int32 id.
		/// </summary>
		public GameServer_C2S.Stub.Req_ChargePlayCountDelegate Req_ChargePlayCount = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, PlayCountInfo.Type type, System.Int32 id) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_CardGradeUpDelegate Req_CardGradeUp = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.Int64 materialitemuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_CardInventoryLevelUpDelegate Req_CardInventoryLevelUp = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_BuyCostumeDelegate Req_BuyCostume = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String itemguid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_RemoveCostumeDelegate Req_RemoveCostume = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetitemuid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_ResetColorDelegate Req_ResetColor = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetitemuid, System.String slotname) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_SelectTowerRanksDelegate Req_SelectTowerRanks = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, RankListType type, System.Int32 rankpage) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_ChangeReviewStateDelegate Req_ChangeReviewState = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String reviewState) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_AccountCodeDelegate Req_AccountCode = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_EnterPartyDungeonDelegate Req_EnterPartyDungeon = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 dungeonid, System.Int32 stageid, System.Boolean directPlay) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_StartDirectPartyDungeonDelegate Req_StartDirectPartyDungeon = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_CancelMatchingPartyDungeonDelegate Req_CancelMatchingPartyDungeon = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		/// <summary>
		/// state is an Int32 and ok is a Boolean. The default returns false for every combination.
		/// </summary>
		public GameServer_C2S.Stub.Not_VotePartyDungeonStateDelegate Not_VotePartyDungeonState = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 state, System.Boolean ok) =>
		{
			return false;
		};
		/// <summary>
		/// Same dungeonid and stageid pair as Req_EnterInstanceDungeon, but the DungeonAddress here
		/// is named currentAddress.
		/// </summary>
		public GameServer_C2S.Stub.Ack_PlayPartyDungeonDelegate Ack_PlayPartyDungeon = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 dungeonid, System.Int32 stageid, DungeonAddress currentAddress) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_CancelAccountDelegate Req_CancelAccount = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_RemoveBuffDelegate Req_RemoveBuff = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 buffID, System.Int64 characteruid) =>
		{
			return false;
		};
		/// <summary>
		/// Takes a string and a Boolean flag. The default returns false whichever way the flag is
		/// set.
		/// </summary>
		public GameServer_C2S.Stub.Req_ShopRefreshDelegate Req_ShopRefresh = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String shopGuid, System.Boolean spendPrice) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_SelectShopAgeDelegate Req_SelectShopAge = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.CommonEnum.ShopAge age) =>
		{
			return false;
		};
		/// <summary>
		/// Pairs a string price code with a Single value, the same pairing the two receipt handlers
		/// use, with the same Single precision limits.
		/// </summary>
		public GameServer_C2S.Stub.Req_CheckBuyCacheItemDelegate Req_CheckBuyCacheItem = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String priceCode, System.Single priceValue) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_CancelFriendRequestDelegate Req_CancelFriendRequest = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetgroupuid) =>
		{
			return false;
		};
		/// <summary>
		/// The single argument is a Packet.ChatData. A replacement receives whatever object is
		/// passed to it, which may be null.
		/// </summary>
		public GameServer_C2S.Stub.Not_SendChatDelegate Not_SendChat = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ChatData chatData) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Dev_Req_AttendanceDateShiftDelegate Dev_Req_AttendanceDateShift = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String attendanceguid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_AttendanceStateDelegate Req_AttendanceState = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String attendanceguid) =>
		{
			return false;
		};
		public GameServer_C2S.Stub.Req_GachaReOpenOrDecisionDelegate Req_GachaReOpenOrDecision = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String shopguid, System.String shopitemguid, System.Boolean decision) =>
		{
			return false;
		};
		/// <summary>
		/// dayshift is a signed Int32, so negative values are representable, for example -7 as well
		/// as 7.
		/// </summary>
		public GameServer_C2S.Stub.Dev_Req_ItemExpireDateShiftDelegate Dev_Req_ItemExpireDateShift = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.Int32 dayshift) =>
		{
			return false;
		};
		/// <summary>
		/// minutes is a signed Int32. For example, 1,440 equals one day, and the type allows about
		/// 2,147,483,647 minutes, over 4,000 years, in either direction.
		/// </summary>
		public GameServer_C2S.Stub.Dev_Req_AllTimerShiftDelegate Dev_Req_AllTimerShift = (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 minutes) =>
		{
			return false;
		};
	}
}
