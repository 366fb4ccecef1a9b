/*
 * Declares, in one part of the partial Stub class derived from RmiStub, a public delegate field
 * for each server-to-client message this stub can deliver, plus two hooks that take before- and
 * after-invocation summaries. Every message field starts as an anonymous method that ignores its
 * arguments and returns false, and both hooks start as empty methods, so each field is non-null
 * until other code assigns over it. Callers attach behaviour by assigning or combining their own
 * methods onto these fields. Each handler receives the sending HostID and the RmiContext first,
 * then that message's own values. The imports supply the Vector3, DateTime and List<T> types used
 * in the parameter lists.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

namespace GameServer_S2C
{
	public partial class Stub : RmiStub
	{ 
		/// <summary>
		/// Hook that takes an AfterRmiSummary and returns nothing. The default body is a bare
		/// return, so nothing happens until a method is assigned. Unlike the message fields, it has
		/// no bool result, so combining several methods with += runs all of them in order and no
		/// result is lost.
		/// </summary>
		public AfterRmiInvocationDelegate AfterRmiInvocation = delegate (AfterRmiSummary summary)  { return;  };
		/// <summary>
		/// Counterpart hook that takes a BeforeRmiSummary and also returns void. Because the
		/// default is an empty method rather than null, the field can be invoked without a null
		/// check. Assigning null to it directly would remove that guarantee.
		/// </summary>
		public BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate (BeforeRmiSummary summary)  { return;  };
		/// <summary>
		/// Every message field follows this pattern: a public, non-readonly delegate field whose
		/// default ignores all of its arguments and returns false. Assigning with = replaces the
		/// default. Using += keeps the default and appends the new method, and a multicast delegate
		/// with a return value yields only the last method's result. For example, after Ack_Login
		/// += h, an invocation runs the default (result false, discarded) and then h, so the caller
		/// sees h's value. After Ack_Login -= h, only the default remains and the result is false
		/// again.
		/// </summary>
		public Ack_LoginDelegate Ack_Login = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , bool exist ) { return false; };
		/// <summary>
		/// Carries an ErrorCode and a GroupData object. Ack_SelectGroup below has the identical
		/// parameter list, so one method that matches both delegate signatures in shape still needs
		/// a separate assignment to each field.
		/// </summary>
		public Ack_CreateGroupDelegate Ack_CreateGroup = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , GroupData groupdata ) { return false; };
		public Ack_SelectGroupDelegate Ack_SelectGroup = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , GroupData groupdata ) { return false; };
		/// <summary>
		/// Both lists arrive together. The completed entries here are typed List&lt;string&gt;,
		/// whereas Not_QuestUpdated below carries its completed entries as List&lt;long&gt;, so
		/// code shared between the two handlers cannot treat those lists as the same type.
		/// </summary>
		public Not_QuestStateDelegate Not_QuestState = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<QuestState> quests , List<string> completedQuests ) { return false; };
		/// <summary>
		/// This field has the longest parameter list in the class: ten values after remote and
		/// rmiContext, mixing lists (timers, play counts, time ranks, cool times, open stages,
		/// purchase reservations, instance dungeon clears) with single objects and a
		/// CommonEnum.ShopAge value. Changing the delegate's declaration means this default's
		/// parameter list must be changed in step, or the initializer no longer compiles.
		/// </summary>
		public Not_ExtraGroupDataDelegate Not_ExtraGroupData = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<TimerData> timerdatas , List<PlayCountData> playCountDatas , List<TimeRankPlayData> timeranks , List<CoolTime> cooltimes , GroupAddressData groupAddressData , List<DungeonAddress> openStages , List<PurchaseReserved> purchaseReserveds , List<InstanceDungeonClear> instanceDungeonClear , ChampionMonsterProgressData championMonsterProgressData , CommonEnum.ShopAge age ) { return false; };
		/// <summary>
		/// Takes no values beyond remote and rmiContext, so a handler learns only that the message
		/// arrived and from which host.
		/// </summary>
		public Not_StartGameDelegate Not_StartGame = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ) { return false; };
		/// <summary>
		/// Carries a single string, server_ip, and no port. Not_GuildServer further down has the
		/// same shape.
		/// </summary>
		public Not_MessengerServerDelegate Not_MessengerServer = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string server_ip ) { return false; };

		/// <summary>
		/// Returns an ErrorCode together with a DungeonAddress. The same two-value shape recurs in
		/// Ack_Talk, Ack_BindAddress, Ack_EnterPortal and Ack_OpenStage.
		/// </summary>
		public Ack_StartGameDelegate Ack_StartGame = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , DungeonAddress address ) { return false; };
		/// <summary>
		/// Besides the ErrorCode and DungeonAddress, this carries a useChannelServer flag, a long
		/// channel uid, a channel server IP string and a port typed ushort. Being ushort, the port
		/// is limited to 0 through 65535, so any widening to int happens on the receiving side.
		/// </summary>
		public Ack_EnterFieldDelegate Ack_EnterField = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , DungeonAddress address , bool useChannelServer , long channeluid , string channelserver_ip , ushort channelserver_port ) { return false; };
		/// <summary>
		/// Carries a list of ReservedDropItemData, an ItemChangeData and the reward experience as a
		/// double. Handlers that show the experience as an integer must choose their own rounding.
		/// </summary>
		public Ack_KillMonsterDelegate Ack_KillMonster = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<ReservedDropItemData> drops , ItemChangeData itemChangeData , double rewardExp ) { return false; };
		/// <summary>
		/// Most Ack fields from here on carry an ItemChangeData after the ErrorCode. Several, such
		/// as Ack_Equip, Ack_Unequip, Ack_ItemLevelUp and Ack_ItemGradeUp, carry nothing else, so
		/// their delegate signatures have the same shape.
		/// </summary>
		public Ack_GetRewardDelegate Ack_GetReward = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_EquipDelegate Ack_Equip = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_UnequipDelegate Ack_Unequip = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// Returns two byte values, settinggroup and id, so each is confined to the range 0 through
		/// 255.
		/// </summary>
		public Ack_SelectEquipmentIDDelegate Ack_SelectEquipmentID = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , byte settinggroup , byte id ) { return false; };
		public Ack_ItemLevelUpDelegate Ack_ItemLevelUp = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_ItemGradeUpDelegate Ack_ItemGradeUp = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		
		/// <summary>
		/// Same ErrorCode plus ItemChangeData shape as the item fields above it.
		/// </summary>
		public Ack_LearnSkillDelegate Ack_LearnSkill = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		
		/// <summary>
		/// Carries the ErrorCode and a list of QuestState. Ack_QuestList, Ack_ResetContents and
		/// Dev_Ack_AcceptQuest share this exact shape.
		/// </summary>
		public Ack_AcceptQuestDelegate Ack_AcceptQuest = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<QuestState> quests ) { return false; };
		/// <summary>
		/// Besides the ItemChangeData, this returns the completed quest's uid as a long.
		/// </summary>
		public Ack_CompleteQuestDelegate Ack_CompleteQuest = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long completedquestuid , ItemChangeData itemChangeData ) { return false; };


		/// <summary>
		/// Dev_-prefixed fields follow the same default-returns-false pattern as the rest and are
		/// declared alongside them in the same class.
		/// </summary>
		public Dev_Ack_AddItemDelegate Dev_Ack_AddItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// Carries quest states plus completed entries typed List&lt;long&gt;, unlike the string
		/// list in Not_QuestState.
		/// </summary>
		public Not_QuestUpdatedDelegate Not_QuestUpdated = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<QuestState> quests , List<long> completedQuests ) { return false; };

		/// <summary>
		/// Takes no payload. A handler sees only the remote host and context.
		/// </summary>
		public Not_ExceptionOccuredDelegate Not_ExceptionOccured = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ) { return false; };


		/// <summary>
		/// Carries only an ErrorCode, so the handler's sole data is the result code.
		/// </summary>
		public Ack_UpdateTutorialStateDelegate Ack_UpdateTutorialState = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		public Ack_QuestListDelegate Ack_QuestList = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<QuestState> quests ) { return false; };
		/// <summary>
		/// Returns the destination item uid as a long, in addition to the ItemChangeData.
		/// </summary>
		public Ack_AbsorbItemDelegate Ack_AbsorbItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long destitemuid , ItemChangeData itemChangeData ) { return false; };
		public Ack_SellItemDelegate Ack_SellItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_TalkDelegate Ack_Talk = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , DungeonAddress address ) { return false; };
		/// <summary>
		/// Carries an ErrorCode, a character uid and an item uid (both long), an
		/// ItemEffect.ECharacterTiming value, an ItemChangeData, two UnityEngine.Vector3 values
		/// (targetingPoint and position) and an isRight flag. Vector3 is the reason this file
		/// imports UnityEngine.
		/// </summary>
		public Ack_UseItemDelegate Ack_UseItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long characteruid , long itemuid , ItemEffect.ECharacterTiming timing , ItemChangeData itemChangeData , UnityEngine.Vector3 targetingPoint , UnityEngine.Vector3 position , bool isRight ) { return false; };
		public Ack_BindAddressDelegate Ack_BindAddress = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , DungeonAddress address ) { return false; };
		/// <summary>
		/// The address parameter is named townAddress. Ack_ReturnToBackupPosition further down uses
		/// the same parameter name and shape.
		/// </summary>
		public Ack_ReturnToTownDelegate Ack_ReturnToTown = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , DungeonAddress townAddress ) { return false; };
		public Ack_EnterPortalDelegate Ack_EnterPortal = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , DungeonAddress address ) { return false; };
		/// <summary>
		/// Returns the opened item's uid, a list of ItemGetResult for the box contents, and an
		/// ItemChangeData.
		/// </summary>
		public Ack_OpenBoxDelegate Ack_OpenBox = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long itemuid , List<ItemGetResult> boxitems , ItemChangeData itemChangeData ) { return false; };
		public Ack_ShopItemListDelegate Ack_ShopItemList = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<ShopData> shopItems ) { return false; };
		/// <summary>
		/// Carries the shop item guid as a string, the list of items obtained, the ItemChangeData
		/// and a ShopItemData. Ack_GachaReOpenOrDecision below repeats this list and appends a
		/// GachaOpenData.
		/// </summary>
		public Ack_BuyItemOfShopDelegate Ack_BuyItemOfShop = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , string shopitemguid , List<ItemGetResult> buyitems , ItemChangeData itemChangeData , ShopItemData shopItemData ) { return false; };

		public Dev_Ack_ResetUserdataDelegate Dev_Ack_ResetUserdata = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		/// <summary>
		/// Returns a list of CharacterData alongside an ItemChangeData and a DungeonAddress.
		/// </summary>
		public Ack_ReviveDelegate Ack_Revive = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<CharacterData> characterDatas , ItemChangeData itemChangeData , DungeonAddress address ) { return false; };

		/// <summary>
		/// The guild fields mostly pair an ErrorCode with a GuildData, some with an ItemChangeData
		/// between them.
		/// </summary>
		public Ack_CreateGuildDelegate Ack_CreateGuild = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData , GuildData guildData ) { return false; };
		public Ack_ChangeGuildDescriptionDelegate Ack_ChangeGuildDescription = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , GuildData guildData ) { return false; };
		public Ack_JoinGuildDelegate Ack_JoinGuild = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , GuildData guildData ) { return false; };
		public Ack_DonateMoneyToGuildDelegate Ack_DonateMoneyToGuild = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData , GuildData guildData ) { return false; };
		/// <summary>
		/// Unlike the other guild fields, this one adds an int feedbackValue after the GuildData.
		/// </summary>
		public Ack_AttendGuildDelegate Ack_AttendGuild = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , GuildData guildData , int feedbackValue ) { return false; };
		public Ack_GuildLevelUpDelegate Ack_GuildLevelUp = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData , GuildData guildData ) { return false; };
		public Ack_IncreasedExpWithItemDelegate Ack_IncreasedExpWithItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData , GuildData guildData ) { return false; };
		public Ack_ChangeGuildMemberPositionDelegate Ack_ChangeGuildMemberPosition = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , GuildData guildData ) { return false; };
		public Ack_DropoutGuildMemberDelegate Ack_DropoutGuildMember = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , GuildData guildData ) { return false; };
		public Ack_OpenStageDelegate Ack_OpenStage = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , DungeonAddress address ) { return false; };
		/// <summary>
		/// Returns a list of GuildData rather than a single one.
		/// </summary>
		public Ack_RefreshGuildDatasDelegate Ack_RefreshGuildDatas = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<GuildData> guildDatas ) { return false; };
		/// <summary>
		/// This Ack field has no ErrorCode. It carries an int id, an int totalrank, a list of
		/// RaidRankData and a separate RaidRankData for the group, so handlers cannot branch on a
		/// result code here.
		/// </summary>
		public Ack_SelectRaidRanksDelegate Ack_SelectRaidRanks = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int id , int totalrank , List<RaidRankData> raidrankdatas , RaidRankData groupraidrankdata ) { return false; };
		public Ack_StartRaidDelegate Ack_StartRaid = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		/// <summary>
		/// Carries an id, a RaidRankData and a TimeRankPlayData after the ErrorCode.
		/// </summary>
		public Ack_RaidResultDelegate Ack_RaidResult = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , int id , RaidRankData raidrankdata , TimeRankPlayData raidplaydata ) { return false; };
		/// <summary>
		/// Carries a single PlayCountData and no ErrorCode.
		/// </summary>
		public Not_PlayCountDelegate Not_PlayCount = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , PlayCountData data ) { return false; };
		public Ack_ReturnToBackupPositionDelegate Ack_ReturnToBackupPosition = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , DungeonAddress townAddress ) { return false; };
		/// <summary>
		/// Same list shapes as Not_QuestState, with completed entries as strings, but preceded by
		/// an ErrorCode.
		/// </summary>
		public Ack_RefreshQuestListDelegate Ack_RefreshQuestList = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<QuestState> quests , List<string> completedQuests ) { return false; };
		public Not_ChennelServerDownDelegate Not_ChennelServerDown = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ) { return false; };
		public Ack_EquipToSocketDelegate Ack_EquipToSocket = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// Delivers a list of MailData with no ErrorCode. Not_NewMail further down has the same
		/// shape.
		/// </summary>
		public Not_MailListDelegate Not_MailList = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<MailData> mails ) { return false; };

		/// <summary>
		/// Returns only the mail uid with the result code. Ack_TakeMailItem adds an ItemChangeData,
		/// and Ack_TakeAllMailItem returns a list of MailData instead of a uid.
		/// </summary>
		public Ack_DeleteMailDelegate Ack_DeleteMail = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long mailuid ) { return false; };
		public Ack_TakeMailItemDelegate Ack_TakeMailItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long mailuid , ItemChangeData itemChangeData ) { return false; };
		public Ack_TakeAllMailItemDelegate Ack_TakeAllMailItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<MailData> mails , ItemChangeData itemChangeData ) { return false; };
		public Dev_Ack_SetItemDelegate Dev_Ack_SetItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_UnequipFromSocketDelegate Ack_UnequipFromSocket = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// Carries two PVPRankData values, one for the player and one for the opponent, plus an
		/// ItemChangeData and a list of CharacterData.
		/// </summary>
		public Ack_PVPResultDelegate Ack_PVPResult = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , PVPRankData pvpRankData , PVPRankData opponentData , ItemChangeData itemChangeData , List<CharacterData> charDatas ) { return false; };
		public Ack_PVPOtherPlayerListDelegate Ack_PVPOtherPlayerList = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<PVPRankData> pvpRankDatas , ItemChangeData itemChangeData ) { return false; };
		public Ack_StartPVPDelegate Ack_StartPVP = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , GroupData groupdata , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// Like Ack_SelectRaidRanks, this has no ErrorCode. It starts with a RankListType, then the
		/// total rank, a list of PVPRankData and the group's own PVPRankData.
		/// </summary>
		public Ack_SelectPVPRanksDelegate Ack_SelectPVPRanks = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , RankListType type , int totalrank , List<PVPRankData> pvpRankRankDatas , PVPRankData groupPVPRankdata ) { return false; };
		public Ack_UpdatePVPRankDataDelegate Ack_UpdatePVPRankData = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , PVPRankData pvpRankData ) { return false; };
		public Ack_SpawnCharacterDelegate Ack_SpawnCharacter = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_GradeUpCharacterDelegate Ack_GradeUpCharacter = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// Identifies the quest by a string guid rather than a long uid.
		/// </summary>
		public Dev_Ack_SetQuestUncompletedDelegate Dev_Ack_SetQuestUncompleted = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , string questguid ) { return false; };
		
		
		/// <summary>
		/// The friend fields pair an optional ErrorCode with a FriendData. The Not_ variants omit
		/// the ErrorCode.
		/// </summary>
		public Ack_RequestFriendDelegate Ack_RequestFriend = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , FriendData frienddata ) { return false; };
		public Not_FriendRequestedDelegate Not_FriendRequested = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , FriendData frienddata ) { return false; };
		
		public Ack_AcceptFriendDelegate Ack_AcceptFriend = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , FriendData frienddata ) { return false; };
		public Not_FriendAcceptedDelegate Not_FriendAccepted = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , FriendData frienddata ) { return false; };
		
		public Not_FriendDataChangedDelegate Not_FriendDataChanged = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , FriendData frienddata ) { return false; };
		public Ack_RefreshFriendDataDelegate Ack_RefreshFriendData = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<FriendData> frienddatas ) { return false; };
		public Ack_DynamicLinkAddToFriendDelegate Ack_DynamicLinkAddToFriend = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , FriendData frienddata ) { return false; };
		public Ack_EquipColorDelegate Ack_EquipColor = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_QuestAttackSuccessDelegate Ack_QuestAttackSuccess = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		/// <summary>
		/// The parameter order matches the others, with err before friendgroupuid, which is typed
		/// long.
		/// </summary>
		public Ack_RejectFriendDelegate Ack_RejectFriend = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,  ErrorCode err, long friendgroupuid ) { return false; };
		/// <summary>
		/// Returns search results as a list of FriendData.
		/// </summary>
		public Ack_SearchFriendDelegate Ack_SearchFriend = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<FriendData> results ) { return false; };

		public Dev_Ack_ClearAllQuestDelegate Dev_Ack_ClearAllQuest = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		public Dev_Ack_ClearTutorialProgressDelegate Dev_Ack_ClearTutorialProgress = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		/// <summary>
		/// Returns a group uid as a long plus a PartyData.
		/// </summary>
		public Ack_InvitePartyDelegate Ack_InviteParty = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long groupuid , PartyData partyData ) { return false; };
		public Ack_LeavePartyDelegate Ack_LeaveParty = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		/// <summary>
		/// Several party fields carry a list of PartyMemberData, including
		/// Ack_PromoteToPartyLeader, Not_PartyMemberInvited, Not_PartyMemberLeaved and
		/// Not_PartyLeaderChanged, so one handler body can serve them if assigned to each field
		/// separately.
		/// </summary>
		public Ack_DismissPartyMemberDelegate Ack_DismissPartyMember = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<PartyMemberData> members ) { return false; };
		public Not_DismissedFromPartyDelegate Not_DismissedFromParty = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ) { return false; };
		/// <summary>
		/// Delivers the inviter as a SimpleGroupData and no ErrorCode.
		/// </summary>
		public Not_PartyInvitedDelegate Not_PartyInvited = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , SimpleGroupData inviterGroupData ) { return false; };
		public Ack_AcceptPartyDelegate Ack_AcceptParty = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , PartyData partyData ) { return false; };
		public Not_PartyMemberInvitedDelegate Not_PartyMemberInvited = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<PartyMemberData> members ) { return false; };
		public Not_PartyMemberLeavedDelegate Not_PartyMemberLeaved = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<PartyMemberData> members ) { return false; };
		public Not_PartyIsBrokenDelegate Not_PartyIsBroken = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ) { return false; };
		public Not_PartyDataRefreshedDelegate Not_PartyDataRefreshed = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , PartyData partyData ) { return false; };
		public Ack_PromoteToPartyLeaderDelegate Ack_PromoteToPartyLeader = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<PartyMemberData> members ) { return false; };
		/// <summary>
		/// Carries the isAnyoneCanInvite flag. Not_PartyInvitePolicyChanged below carries the same
		/// flag without an ErrorCode.
		/// </summary>
		public Ack_SetPartyInviteOptionDelegate Ack_SetPartyInviteOption = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , bool isAnyoneCanInvite ) { return false; };
		public Not_PartyLeaderChangedDelegate Not_PartyLeaderChanged = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<PartyMemberData> members ) { return false; };
		public Not_PartyInvitePolicyChangedDelegate Not_PartyInvitePolicyChanged = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , bool isAnyoneCanInvite ) { return false; };
		public Ack_RemoveFriendDelegate Ack_RemoveFriend = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long removedgroupuid ) { return false; };
		public Not_FriendDataUpdatedDelegate Not_FriendDataUpdated = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , SimpleGroupData simpleGroupData ) { return false; };
		/// <summary>
		/// Returns the manufactured item as an ItemSimple alongside the ItemChangeData.
		/// </summary>
		public Ack_ManufactureDelegate Ack_Manufacture = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData , ItemSimple result ) { return false; };
		public Ack_ApplyBuffDelegate Ack_ApplyBuff = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		/// <summary>
		/// Not_ApplyBuff and Not_RemoveBuff each carry a single BuffInstance. Ack_ApplyBuff and
		/// Ack_RemoveBuff carry only an ErrorCode.
		/// </summary>
		public Not_ApplyBuffDelegate Not_ApplyBuff = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , BuffInstance applyedBuff ) { return false; };
		public Not_RemoveBuffDelegate Not_RemoveBuff = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , BuffInstance removedBuff ) { return false; };
		/// <summary>
		/// Adds a list of CharacterData and a CharacterEquipType after the ItemChangeData.
		/// </summary>
		public Ack_EquipCharacterDelegate Ack_EquipCharacter = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData , List<CharacterData> characterDatas , CharacterEquipType equiptype ) { return false; };
		public Ack_UnequipCharacterDelegate Ack_UnequipCharacter = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// The new level is a byte, so it ranges from 0 through 255. Ack_CardInventoryLevelUp uses
		/// the same type.
		/// </summary>
		public Ack_InventoryLevelUpDelegate Ack_InventoryLevelUp = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , byte level , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// Carries an int buff id and a list of character uids typed long.
		/// </summary>
		public Ack_RevivalPenaltyDelegate Ack_RevivalPenalty = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , int buffID , List<long> characteruids , ItemChangeData itemChangeData ) { return false; };
		public Not_TimerUpdateDelegate Not_TimerUpdate = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , TimerData timer ) { return false; };
		public Ack_ResetContentsDelegate Ack_ResetContents = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<QuestState> quests ) { return false; };
		/// <summary>
		/// Returns the NPC guid as a string together with the list of BoardQuest.
		/// </summary>
		public Ack_BoardQuestListDelegate Ack_BoardQuestList = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , string npcguid , List<BoardQuest> boardQuests ) { return false; };
		public Ack_ForgiveQuestDelegate Ack_ForgiveQuest = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long questuid ) { return false; };
		/// <summary>
		/// Delivers a System.DateTime, which is why the file imports System. DateTime carries a
		/// Kind, which handlers should check before comparing the value with local time.
		/// </summary>
		public Not_ServerTimeDelegate Not_ServerTime = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , DateTime serverTime ) { return false; };
		
		/// <summary>
		/// Returns the quest uid and the new tracking flag.
		/// </summary>
		public Ack_QuestTrackingDelegate Ack_QuestTracking = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long questuid , bool tracking ) { return false; };
		public Not_PartyGroupDataDelegate Not_PartyGroupData = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , SimpleGroupData groupData ) { return false; };
		/// <summary>
		/// Combines a DungeonAddress with an ItemChangeData after the ErrorCode.
		/// </summary>
		public Ack_MoveToStageOfTargetDelegate Ack_MoveToStageOfTarget = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , DungeonAddress address , ItemChangeData itemChangeData ) { return false; };
		public Ack_AutoPlayDelegate Ack_AutoPlay = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		public Ack_DrawSoulStoneDelegate Ack_DrawSoulStone = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData , ShopItemData shopItemData ) { return false; };
		public Not_GuildServerDelegate Not_GuildServer = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string server_ip ) { return false; };
		public Dev_Ack_RejectQuestDelegate Dev_Ack_RejectQuest = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long rejecteduid ) { return false; };
		public Ack_EquipPVPCharacterDelegate Ack_EquipPVPCharacter = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , PVPRankData pvpRankData , ItemChangeData itemChangeData ) { return false; };
		public Ack_ChargePVPPlayCountDelegate Ack_ChargePVPPlayCount = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// Takes no payload.
		/// </summary>
		public Not_ConnectByOtherDeviceDelegate Not_ConnectByOtherDevice = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ) { return false; };
		public Dev_Ack_AcceptQuestDelegate Dev_Ack_AcceptQuest = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<QuestState> quests ) { return false; };
		/// <summary>
		/// Carries the player's own PowerRankData and the total rank. Not_UpdateTowerRank has the
		/// matching shape for TowerRankData.
		/// </summary>
		public Not_UpdatePowerRankDelegate Not_UpdatePowerRank = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , PowerRankData myrankdata , int totalrank ) { return false; };
		/// <summary>
		/// Starts with an ErrorCode and a RankListType, then the total rank, a list of
		/// PowerRankData and the player's own entry. Ack_SelectTowerRanks follows the same order.
		/// </summary>
		public Ack_SelectPowerRanksDelegate Ack_SelectPowerRanks = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , RankListType type , int totalrank , List<PowerRankData> rankdatas , PowerRankData myrankdata ) { return false; };
		public Ack_BuyItemDelegate Ack_BuyItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Dev_Ack_RemoveItemDelegate Dev_Ack_RemoveItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_UseItemChargeExpDelegate Ack_UseItemChargeExp = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// The product id is a string and the purchase uid a long. Ack_PurchaseCancel returns only
		/// the uid.
		/// </summary>
		public Ack_PurchaseReserveDelegate Ack_PurchaseReserve = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , string productid , long purchaseuid ) { return false; };
		public Ack_PurchaseCancelDelegate Ack_PurchaseCancel = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long purchaseuid ) { return false; };
		/// <summary>
		/// Carries, in order: purchase uid, product id, ItemChangeData, a list of ItemGetResult and
		/// a ShopItemData. The uid and id swap positions compared with Ack_PurchaseReserve, so a
		/// handler written for one signature does not fit the other.
		/// </summary>
		public Ack_PurchaseReceiptDelegate Ack_PurchaseReceipt = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long purchaseuid , string productid , ItemChangeData itemChangeData , List<ItemGetResult> itemGetResults , ShopItemData shopItemData ) { return false; };
		public Not_EventListDelegate Not_EventList = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<EventInfo> events ) { return false; };
		public Dev_Ack_SetQuestCompletedDelegate Dev_Ack_SetQuestCompleted = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , string questguid ) { return false; };
		public Ack_AttendanceListDelegate Ack_AttendanceList = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<AttendanceState> attendanceStates ) { return false; };
		/// <summary>
		/// Returns the attendance id and the day, both as int.
		/// </summary>
		public Ack_AttendanceRewardDelegate Ack_AttendanceReward = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , int attendanceID , int day ) { return false; };
		/// <summary>
		/// Carries a dungeon id and a list of InfinityTowerPlaying_Monster, with no ErrorCode.
		/// </summary>
		public Not_InfinityTowerPlayMonsterInfoDelegate Not_InfinityTowerPlayMonsterInfo = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int dungeonid , List<InfinityTowerPlaying_Monster> monsters ) { return false; };
		public Ack_EnterInstanceDungeonDelegate Ack_EnterInstanceDungeon = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		/// <summary>
		/// Returns an InstanceDungeonClear, a list of InfinityTowerPlaying_Character, a list of
		/// ItemSimple rewards and an ItemChangeData.
		/// </summary>
		public Ack_ResultInstanceDungeonDelegate Ack_ResultInstanceDungeon = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , InstanceDungeonClear instanceDungeonClearInfo , List<InfinityTowerPlaying_Character> characters , List<ItemSimple> rewards , ItemChangeData itemChangeData ) { return false; };
		public Ack_SelectInstanceDungeonRewardDelegate Ack_SelectInstanceDungeonReward = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<ItemSimple> rewards , ItemChangeData itemChangeData ) { return false; };
		

		/// <summary>
		/// Carries the dungeon id and a list of InfinityTowerPlaying_Character after the ErrorCode.
		/// </summary>
		public Ack_InfinityTowerPlayCharacterInfoDelegate Ack_InfinityTowerPlayCharacterInfo = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , int dungeonid , List<InfinityTowerPlaying_Character> characters ) { return false; };
		public Ack_ClearInfinityTowerPlayDelegate Ack_ClearInfinityTowerPlay = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , int dungeonid , InstanceDungeonClear clearInfo ) { return false; };
		public Ack_ChargePlayCountDelegate Ack_ChargePlayCount = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_CardGradeUpDelegate Ack_CardGradeUp = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_CardInventoryLevelUpDelegate Ack_CardInventoryLevelUp = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , byte level , ItemChangeData itemChangeData ) { return false; };
		public Ack_BuyCostumeDelegate Ack_BuyCostume = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_RemoveCostumeDelegate Ack_RemoveCostume = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		public Ack_ResetColorDelegate Ack_ResetColor = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// Not_Notification and Not_OtherUserActionNotification both carry a list of
		/// NotificationData, so they share a shape.
		/// </summary>
		public Not_NotificationDelegate Not_Notification = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<NotificationData> notificationDatas ) { return false; };

		/// <summary>
		/// Carries only an ErrorCode, without the usual Ack_ prefix.
		/// </summary>
		public Not_ForceDisconnectDelegate Not_ForceDisconnect = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		public Not_UpdateTowerRankDelegate Not_UpdateTowerRank = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , TowerRankData myrankdata , int totalrank ) { return false; };

		public Ack_SelectTowerRanksDelegate Ack_SelectTowerRanks = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , RankListType type , int totalrank , List<TowerRankData> rankdatas , TowerRankData myrankdata ) { return false; };
		public Not_PenaltyUpdatedDelegate Not_PenaltyUpdated = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<PenaltyData> penalties ) { return false; };
		/// <summary>
		/// Returns the review state as a string.
		/// </summary>
		public Ack_ChangeReviewStateDelegate Ack_ChangeReviewState = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , string reviewState ) { return false; };
		/// <summary>
		/// Returns two strings, id and code.
		/// </summary>
		public Ack_AccountCodeDelegate Ack_AccountCode = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , string id , string code ) { return false; };
		public Ack_AccountChangeDelegate Ack_AccountChange = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		public Not_OtherUserActionNotificationDelegate Not_OtherUserActionNotification = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<NotificationData> notificationDatas ) { return false; };
		public Not_UpdateChampionMonsterProgressDataDelegate Not_UpdateChampionMonsterProgressData = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ChampionMonsterProgressData data ) { return false; };
		public Ack_EnterPartyDungeonDelegate Ack_EnterPartyDungeon = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		public Ack_StartDirectPartyDungeonDelegate Ack_StartDirectPartyDungeon = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		/// <summary>
		/// Delivers a MatchingGroupData with no ErrorCode.
		/// </summary>
		public Not_StartEnterPartyDungeonDelegate Not_StartEnterPartyDungeon = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , MatchingGroupData matchingGroupData ) { return false; };
		/// <summary>
		/// Carries an ErrorCode, the state as a plain int and a group uid as a long.
		/// </summary>
		public Not_UpdatePartyDungeonStateDelegate Not_UpdatePartyDungeonState = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , int state , long groupuid ) { return false; };
		/// <summary>
		/// Despite the Req_ prefix, this field has the same default-returns-false form. It carries
		/// an int dungeon id and an int stage id, with no ErrorCode.
		/// </summary>
		public Req_PlayPartyDungeonDelegate Req_PlayPartyDungeon = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int dungeonid , int stageid ) { return false; };
		/// <summary>
		/// Carries two separate flags, clear and fail, rather than a single outcome value.
		/// </summary>
		public Not_PartyDungeonResultDelegate Not_PartyDungeonResult = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , bool clear , bool fail ) { return false; };
		/// <summary>
		/// Carries a group uid, a region id and the main character's item guid as a string.
		/// </summary>
		public Not_PartyDungeonCharacterStateDelegate Not_PartyDungeonCharacterState = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long groupuid , int regionid , string mainCharItemGuid ) { return false; };
		public Not_PartyDungeonStageResultDelegate Not_PartyDungeonStageResult = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int regionid , bool clear , bool fail ) { return false; };
		public Ack_CancelAccountDelegate Ack_CancelAccount = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		public Not_ExpiredItemDelegate Not_ExpiredItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// Has the same list as Ack_ShopItemList, a list of ShopData after the ErrorCode, under a
		/// Not_ name.
		/// </summary>
		public Not_RefreshProductInfoDelegate Not_RefreshProductInfo = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<ShopData> shopItems ) { return false; };
		public Ack_RemoveBuffDelegate Ack_RemoveBuff = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		
		/// <summary>
		/// Returns a single ShopData plus an ItemChangeData.
		/// </summary>
		public Ack_ShopRefreshDelegate Ack_ShopRefresh = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ShopData shopdata , ItemChangeData itemChangeData ) { return false; };
		public Not_NewMailDelegate Not_NewMail = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<MailData> mails ) { return false; };
		/// <summary>
		/// Carries a list of InventoryItem together with a finish flag, so the flag is delivered
		/// with each list rather than as a separate message.
		/// </summary>
		public Not_InventoryItemsDelegate Not_InventoryItems = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<InventoryItem> items , bool finish ) { return false; };
		/// <summary>
		/// Delivers a list of QuestUIDUpdateData.
		/// </summary>
		public Not_QuestUIDUpdatedDelegate Not_QuestUIDUpdated = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<QuestUIDUpdateData> changeDatas ) { return false; };

		public Not_QuestAcceptDelegate Not_QuestAccept = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<QuestState> quests ) { return false; };
		public Ack_SelectShopAgeDelegate Ack_SelectShopAge = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , CommonEnum.ShopAge age ) { return false; };
		/// <summary>
		/// Returns a CommonEnum.CheckBuyCacheResult, the second CommonEnum type used in this class
		/// after ShopAge.
		/// </summary>
		public Ack_CheckBuyCacheItemDelegate Ack_CheckBuyCacheItem = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , CommonEnum.CheckBuyCacheResult result ) { return false; };
		
		public Ack_CancelFriendRequestDelegate Ack_CancelFriendRequest = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , long friendgroupuid ) { return false; };
		public Not_ChatDelegate Not_Chat = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ChatData chatData ) { return false; };
		public Ack_DenyPartyDelegate Ack_DenyParty = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err ) { return false; };
		/// <summary>
		/// Dev_Ack_AttendanceDateShift and Ack_AttendanceState both carry a single AttendanceState
		/// after the ErrorCode.
		/// </summary>
		public Dev_Ack_AttendanceDateShiftDelegate Dev_Ack_AttendanceDateShift = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , AttendanceState attendanceState ) { return false; };
		public Ack_AttendanceStateDelegate Ack_AttendanceState = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , AttendanceState attendanceState ) { return false; };
		/// <summary>
		/// Extends the Ack_BuyItemOfShop parameter list with a trailing GachaOpenData.
		/// </summary>
		public Ack_GachaReOpenOrDecisionDelegate Ack_GachaReOpenOrDecision = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , string shopitemguid , List<ItemGetResult> buyitems , ItemChangeData itemChangeData , ShopItemData shopItemData , GachaOpenData gachaOpenData ) { return false; };
		public Dev_Ack_ItemExpireDateShiftDelegate Dev_Ack_ItemExpireDateShift = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , ItemChangeData itemChangeData ) { return false; };
		/// <summary>
		/// Returns the timers as a list of TimerData.
		/// </summary>
		public Dev_Ack_AllTimerShiftDelegate Dev_Ack_AllTimerShift = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ErrorCode err , List<TimerData> timers ) { return false; };
		/// <summary>
		/// Delivers the updated quests as a list of QuestState with no ErrorCode. This is the last
		/// field in this part of the class.
		/// </summary>
		public Not_ResetContentsDelegate Not_ResetContents = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , List<QuestState> updatedQuests ) { return false; };
	}
}
