/*
 * Declares the delegate signatures that handlers of server-to-client replies and notifications on
 * this ProudNet RmiStub must match, plus one receive routine and the RMI ID list the stub reports.
 * Every delegate returns bool and begins with the sender's HostID and an RmiContext. Most then
 * take a Packet.ErrorCode followed by that message's payload, with a fixed order that handler
 * methods must reproduce exactly. ProcessReceivedMessage_Not_ResetContents shows the receive path
 * end to end. It fills an RmiContext from the ReceivedMessage, unmarshals a quest list with
 * GSMarshal, runs the core's post-read check, then optionally logs and profiles around the call to
 * Not_ResetContents, and warns when that call returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Nettention.Proud;
namespace GameServer_S2C
{
	public partial class Stub : RmiStub
	{
		/// <summary>
		/// Common shape of the Ack_ delegates: sender HostID, per-message RmiContext, the
		/// ErrorCode, then the payload in declaration order. Here the payload is a 64-bit
		/// destination item uid followed by an ItemChangeData. ItemChangeData recurs as a payload
		/// in many signatures below, so code that handles it generically can be shared across those
		/// handlers.
		/// </summary>
		public delegate bool Ack_AbsorbItemDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 destitemuid, ItemChangeData itemChangeData);
		public delegate bool Ack_AcceptFriendDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.FriendData frienddata);
		public delegate bool Ack_AcceptPartyDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.PartyData partyData);
		/// <summary>
		/// Same single List&lt;QuestState&gt; payload as Ack_QuestListDelegate,
		/// Ack_ResetContentsDelegate and Dev_Ack_AcceptQuestDelegate, so one quest-list handling
		/// routine can serve all four signatures.
		/// </summary>
		public delegate bool Ack_AcceptQuestDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests);
		public delegate bool Ack_AccountChangeDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_AccountCodeDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.String id, System.String code);
		public delegate bool Ack_ApplyBuffDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_AttendGuildDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.GuildData guildData, System.Int32 feedbackValue);
		public delegate bool Ack_AttendanceListDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<AttendanceState> attendanceStates);
		public delegate bool Ack_AttendanceRewardDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int32 attendanceID, System.Int32 day);
		public delegate bool Ack_AttendanceStateDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, AttendanceState attendanceState);
		public delegate bool Ack_AutoPlayDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_BindAddressDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address);
		public delegate bool Ack_BoardQuestListDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.String npcguid, List<BoardQuest> boardQuests);
		public delegate bool Ack_BuyCostumeDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_BuyItemDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		/// <summary>
		/// Four payload parameters in this order: a shop item guid string, a List of ItemGetResult,
		/// an ItemChangeData and a ShopItemData. Ack_GachaReOpenOrDecisionDelegate repeats exactly
		/// these four and appends a GachaOpenData, so their handlers can share code for the common
		/// prefix.
		/// </summary>
		public delegate bool Ack_BuyItemOfShopDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.String shopitemguid, List<Packet.ItemGetResult> buyitems, ItemChangeData itemChangeData, ShopItemData shopItemData);
		public delegate bool Ack_CancelAccountDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_CancelFriendRequestDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 friendgroupuid);
		public delegate bool Ack_CardGradeUpDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_CardInventoryLevelUpDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Byte level, ItemChangeData itemChangeData);
		public delegate bool Ack_ChangeGuildDescriptionDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.GuildData guildData);
		public delegate bool Ack_ChangeGuildMemberPositionDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.GuildData guildData);
		public delegate bool Ack_ChangeReviewStateDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.String reviewState);
		public delegate bool Ack_ChargePVPPlayCountDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_ChargePlayCountDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		/// <summary>
		/// Besides the ErrorCode, the only payload is a value of the CheckBuyCacheResult enum
		/// nested in Packet.CommonEnum, so the handler receives two separate status values.
		/// </summary>
		public delegate bool Ack_CheckBuyCacheItemDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.CommonEnum.CheckBuyCacheResult result);
		public delegate bool Ack_ClearInfinityTowerPlayDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int32 dungeonid, Packet.InstanceDungeonClear clearInfo);
		public delegate bool Ack_CompleteQuestDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 completedquestuid, ItemChangeData itemChangeData);
		public delegate bool Ack_CreateGroupDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.GroupData groupdata);
		public delegate bool Ack_CreateGuildDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, Packet.GuildData guildData);
		public delegate bool Ack_DeleteMailDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 mailuid);
		public delegate bool Ack_DenyPartyDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_DismissPartyMemberDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.PartyMemberData> members);
		public delegate bool Ack_DonateMoneyToGuildDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, Packet.GuildData guildData);
		public delegate bool Ack_DrawSoulStoneDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, ShopItemData shopItemData);
		public delegate bool Ack_DropoutGuildMemberDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.GuildData guildData);
		public delegate bool Ack_DynamicLinkAddToFriendDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.FriendData frienddata);
		/// <summary>
		/// After the DungeonAddress come a Boolean flag, a 64-bit channel uid, an IP string and a
		/// UInt16 port. The port type limits values to 0 through 65535, so handlers that pass it on
		/// as an int need no range check.
		/// </summary>
		public delegate bool Ack_EnterFieldDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address, System.Boolean useChannelServer, System.Int64 channeluid, System.String channelserver_ip, System.UInt16 channelserver_port);
		public delegate bool Ack_EnterInstanceDungeonDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_EnterPartyDungeonDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_EnterPortalDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address);
		/// <summary>
		/// Carries a List of CharacterData and a CharacterEquipType after the ItemChangeData, so
		/// one reply can report several characters' data alongside the item changes.
		/// </summary>
		public delegate bool Ack_EquipCharacterDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, List<CharacterData> characterDatas, CharacterEquipType equiptype);
		public delegate bool Ack_EquipColorDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_EquipDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_EquipPVPCharacterDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.PVPRankData pvpRankData, ItemChangeData itemChangeData);
		public delegate bool Ack_EquipToSocketDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_ForgiveQuestDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 questuid);
		public delegate bool Ack_GachaReOpenOrDecisionDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.String shopitemguid, List<Packet.ItemGetResult> buyitems, ItemChangeData itemChangeData, ShopItemData shopItemData, Packet.GachaOpenData gachaOpenData);
		public delegate bool Ack_GetRewardDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_GradeUpCharacterDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_GuildLevelUpDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, Packet.GuildData guildData);
		public delegate bool Ack_IncreasedExpWithItemDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, Packet.GuildData guildData);
		public delegate bool Ack_InfinityTowerPlayCharacterInfoDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int32 dungeonid, List<Packet.InfinityTowerPlaying_Character> characters);
		public delegate bool Ack_InventoryLevelUpDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Byte level, ItemChangeData itemChangeData);
		public delegate bool Ack_InvitePartyDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 groupuid, Packet.PartyData partyData);
		public delegate bool Ack_ItemGradeUpDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_ItemLevelUpDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_JoinGuildDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.GuildData guildData);
		/// <summary>
		/// Payload order is the reserved drop list, then ItemChangeData, then rewardExp as a
		/// Double, the only floating-point payload in these Ack_ signatures.
		/// </summary>
		public delegate bool Ack_KillMonsterDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<ReservedDropItemData> drops, ItemChangeData itemChangeData, System.Double rewardExp);
		public delegate bool Ack_LearnSkillDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_LeavePartyDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_LoginDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Boolean exist);
		public delegate bool Ack_ManufactureDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, ItemSimple result);
		public delegate bool Ack_MoveToStageOfTargetDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address, ItemChangeData itemChangeData);
		public delegate bool Ack_OpenBoxDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 itemuid, List<Packet.ItemGetResult> boxitems, ItemChangeData itemChangeData);
		public delegate bool Ack_OpenStageDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address);
		public delegate bool Ack_PVPOtherPlayerListDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.PVPRankData> pvpRankDatas, ItemChangeData itemChangeData);
		/// <summary>
		/// Takes two PVPRankData parameters of the same type, pvpRankData then opponentData.
		/// Swapping them in a handler compiles without error, so the order must be kept by hand.
		/// </summary>
		public delegate bool Ack_PVPResultDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.PVPRankData pvpRankData, Packet.PVPRankData opponentData, ItemChangeData itemChangeData, List<CharacterData> charDatas);
		public delegate bool Ack_PromoteToPartyLeaderDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.PartyMemberData> members);
		public delegate bool Ack_PurchaseCancelDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 purchaseuid);
		/// <summary>
		/// Here purchaseuid (Int64) precedes productid (String), while Ack_PurchaseReserveDelegate
		/// below takes productid first. Because the types differ, a handler written with the wrong
		/// order fails to compile rather than silently mixing them.
		/// </summary>
		public delegate bool Ack_PurchaseReceiptDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 purchaseuid, System.String productid, ItemChangeData itemChangeData, List<Packet.ItemGetResult> itemGetResults, ShopItemData shopItemData);
		public delegate bool Ack_PurchaseReserveDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.String productid, System.Int64 purchaseuid);
		public delegate bool Ack_QuestAttackSuccessDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_QuestListDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests);
		public delegate bool Ack_QuestTrackingDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 questuid, System.Boolean tracking);
		/// <summary>
		/// An Int32 id followed by a RaidRankData and a TimeRankPlayData, three distinct types, so
		/// each position is fixed by type.
		/// </summary>
		public delegate bool Ack_RaidResultDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int32 id, Packet.RaidRankData raidrankdata, Packet.TimeRankPlayData raidplaydata);
		public delegate bool Ack_RefreshFriendDataDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.FriendData> frienddatas);
		public delegate bool Ack_RefreshGuildDatasDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.GuildData> guildDatas);
		/// <summary>
		/// Two lists in order: the active QuestState entries and a List of completed quest strings.
		/// An empty list in either position is still a list of the declared type.
		/// </summary>
		public delegate bool Ack_RefreshQuestListDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests, List<System.String> completedQuests);
		public delegate bool Ack_RejectFriendDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 friendgroupuid);
		public delegate bool Ack_RemoveBuffDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_RemoveCostumeDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_RemoveFriendDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 removedgroupuid);
		public delegate bool Ack_RequestFriendDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.FriendData frienddata);
		public delegate bool Ack_ResetColorDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_ResetContentsDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests);
		/// <summary>
		/// One of the longest reply payloads: clear info, a character list of
		/// InfinityTowerPlaying_Character, a List of ItemSimple rewards and an ItemChangeData, in
		/// that order.
		/// </summary>
		public delegate bool Ack_ResultInstanceDungeonDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.InstanceDungeonClear instanceDungeonClearInfo, List<Packet.InfinityTowerPlaying_Character> characters, List<ItemSimple> rewards, ItemChangeData itemChangeData);
		public delegate bool Ack_ReturnToBackupPositionDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress townAddress);
		public delegate bool Ack_ReturnToTownDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress townAddress);
		public delegate bool Ack_RevivalPenaltyDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int32 buffID, List<System.Int64> characteruids, ItemChangeData itemChangeData);
		public delegate bool Ack_ReviveDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<CharacterData> characterDatas, ItemChangeData itemChangeData, DungeonAddress address);
		public delegate bool Ack_SearchFriendDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.FriendData> results);
		/// <summary>
		/// Both settinggroup and id are Byte, so each ranges 0 to 255 and their order is kept only
		/// by position, not by type.
		/// </summary>
		public delegate bool Ack_SelectEquipmentIDDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Byte settinggroup, System.Byte id);
		public delegate bool Ack_SelectGroupDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.GroupData groupdata);
		public delegate bool Ack_SelectInstanceDungeonRewardDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<ItemSimple> rewards, ItemChangeData itemChangeData);
		/// <summary>
		/// This signature has no ErrorCode; a RankListType follows the context directly, then an
		/// Int32 totalrank, the rank list and a single PVPRankData. Handlers for it cannot read an
		/// error result from the parameters.
		/// </summary>
		public delegate bool Ack_SelectPVPRanksDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, RankListType type, System.Int32 totalrank, List<Packet.PVPRankData> pvpRankRankDatas, Packet.PVPRankData groupPVPRankdata);
		/// <summary>
		/// Unlike the PVP variant above, this one does include an ErrorCode before the same
		/// RankListType, total and list layout, here with PowerRankData.
		/// </summary>
		public delegate bool Ack_SelectPowerRanksDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, RankListType type, System.Int32 totalrank, List<PowerRankData> rankdatas, PowerRankData myrankdata);
		/// <summary>
		/// No ErrorCode and no RankListType: the first two payload values are both Int32 (id, then
		/// totalrank), so only position distinguishes them.
		/// </summary>
		public delegate bool Ack_SelectRaidRanksDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, System.Int32 id, System.Int32 totalrank, List<Packet.RaidRankData> raidrankdatas, Packet.RaidRankData groupraidrankdata);
		public delegate bool Ack_SelectShopAgeDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.CommonEnum.ShopAge age);
		/// <summary>
		/// Same layout as Ack_SelectPowerRanksDelegate with TowerRankData in place of
		/// PowerRankData, ErrorCode included.
		/// </summary>
		public delegate bool Ack_SelectTowerRanksDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, RankListType type, System.Int32 totalrank, List<TowerRankData> rankdatas, TowerRankData myrankdata);
		public delegate bool Ack_SellItemDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_SetPartyInviteOptionDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Boolean isAnyoneCanInvite);
		public delegate bool Ack_ShopItemListDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<ShopData> shopItems);
		public delegate bool Ack_ShopRefreshDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ShopData shopdata, ItemChangeData itemChangeData);
		public delegate bool Ack_SpawnCharacterDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_StartDirectPartyDungeonDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_StartGameDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address);
		public delegate bool Ack_StartPVPDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.GroupData groupdata, ItemChangeData itemChangeData);
		public delegate bool Ack_StartRaidDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_TakeAllMailItemDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.MailData> mails, ItemChangeData itemChangeData);
		public delegate bool Ack_TakeMailItemDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 mailuid, ItemChangeData itemChangeData);
		public delegate bool Ack_TalkDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address);
		public delegate bool Ack_UnequipCharacterDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_UnequipDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_UnequipFromSocketDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Ack_UpdatePVPRankDataDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.PVPRankData pvpRankData);
		public delegate bool Ack_UpdateTutorialStateDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Ack_UseItemChargeExpDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		/// <summary>
		/// The longest signature: two 64-bit uids, an ECharacterTiming nested in ItemEffect,
		/// ItemChangeData, two UnityEngine.Vector3 values (targetingPoint then position) and a
		/// Boolean. The two Vector3 values share a type, so their order is enforced only by
		/// position, and the signature ties this stub to UnityEngine types.
		/// </summary>
		public delegate bool Ack_UseItemDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 characteruid, System.Int64 itemuid, ItemEffect.ECharacterTiming timing, ItemChangeData itemChangeData, UnityEngine.Vector3 targetingPoint, UnityEngine.Vector3 position, System.Boolean isRight);
		/// <summary>
		/// Dev_Ack_ signatures follow the same HostID, RmiContext, ErrorCode prefix as the Ack_
		/// ones; this one has the same payload as Ack_AcceptQuestDelegate.
		/// </summary>
		public delegate bool Dev_Ack_AcceptQuestDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests);
		public delegate bool Dev_Ack_AddItemDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Dev_Ack_AllTimerShiftDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<TimerData> timers);
		public delegate bool Dev_Ack_AttendanceDateShiftDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, AttendanceState attendanceState);
		public delegate bool Dev_Ack_ClearAllQuestDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Dev_Ack_ClearTutorialProgressDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Dev_Ack_ItemExpireDateShiftDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		/// <summary>
		/// This quest signature identifies the quest by a 64-bit uid, whereas the two
		/// Dev_Ack_SetQuest signatures below identify it by a questguid string.
		/// </summary>
		public delegate bool Dev_Ack_RejectQuestDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 rejecteduid);
		public delegate bool Dev_Ack_RemoveItemDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Dev_Ack_ResetUserdataDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err);
		public delegate bool Dev_Ack_SetItemDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData);
		public delegate bool Dev_Ack_SetQuestCompletedDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.String questguid);
		public delegate bool Dev_Ack_SetQuestUncompletedDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.String questguid);
		/// <summary>
		/// The only Not_ signature among these delegate types: no ErrorCode, just the sender,
		/// context and one BuffInstance.
		/// </summary>
		public delegate bool Not_ApplyBuffDelegate(Nettention.Proud.HostID remote, RmiContext rmiContext, BuffInstance applyedBuff);


		/// <summary>
		/// Receive path for the Not_ResetContents message. Order of steps: build the context, read
		/// parameters from __msg, run the post-read check, optional notify log, optional
		/// pre-profiling, timestamp, invoke the handler, warn on false, then optional
		/// post-profiling with elapsed time.
		/// </summary>
		void ProcessReceivedMessage_Not_ResetContents(Message __msg, ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			// A fresh context is built per received message, so handlers never see values left
			// over from an earlier call.
			RmiContext __ctx = new RmiContext();
			// sentFrom comes from the ReceivedMessage, while the separate remote argument is also
			// passed straight to the handler; both reach the handler.
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			// Encryption and compression modes are copied as received, so a handler can inspect
			// how this particular message arrived.
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			// __msg parameter to the real parameters (reading from __msg)
			System.Collections.Generic.List<QuestState> quests;  GSMarshal.Read(__msg, out quests);
			
			// Runs after quests has been read from __msg and before anything uses it, with the
			// message name so the core can report which RMI it concerns.
			base.core.PostCheckReadMessage(__msg, RmiName_Not_ResetContents);

			// The call log is built only when notify-from-stub is enabled, so the string
			// formatting costs nothing otherwise.
			if (base.enableNotifyCallFromStub)
			{
				string __text = string.Empty;
				// List ToString yields the list's type name rather than its elements, so the
				// logged text identifies the parameter type, followed by a trailing comma.
				__text = $"{quests.ToString()},";
				// The same RMI ID literal and name appear here and in both profiling summaries;
				// changing one without the others would make log and profile entries disagree.
				NotifyCallFromStub((Nettention.Proud.RmiID)4184, "Not_ResetContents", __text);
			}
			
			// Profiling summaries are created and reported only when stub profiling is enabled.
			if (base.enableStubProfiling)
			{
				BeforeRmiSummary __s = new BeforeRmiSummary();
				__s.rmiID = (Nettention.Proud.RmiID)4184;
				__s.rmiName = "Not_ResetContents";
				__s.hostID = remote;
				__s.hostTag = hostTag;
			
				// Reported before the handler runs, so a hook sees the call even if the handler
				// later throws.
				BeforeRmiInvocation(__s);
			}
			// The start time is taken unconditionally and after BeforeRmiInvocation, so the
			// measured span excludes the pre-profiling hook but is only used when profiling is on.
			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// The handler receives remote, the new context and the unmarshalled quest list; its
			// bool result signals whether it handled the message.
			bool __ret = Not_ResetContents( remote, __ctx , quests);
			// A false return does not stop processing; it only triggers the not-implemented
			// warning below and then profiling continues.
			if(__ret==false)
			{
				// Reported with the message name constant, the same one passed to the post-read
				// check.
				base.core.ShowNotImplementedRmiWarning(RmiName_Not_ResetContents);
			}

			// The post-call summary is built only under the same flag as the pre-call one, so
			// hooks see matched before and after reports.
			if (base.enableStubProfiling)
			{
				AfterRmiSummary __s = new AfterRmiSummary();
				__s.rmiID = (Nettention.Proud.RmiID)4184;
				__s.rmiName = "Not_ResetContents";
				__s.hostID = remote;
				__s.hostTag = hostTag;
				// Elapsed time is the difference of two GetTimeMs readings; for example 1500
				// before and 1512 after gives 12. It covers the handler call and any warning it
				// caused.
				__s.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				AfterRmiInvocation(__s);
			}
		}
		/// <summary>
		/// Returns the shared Common.RmiIDList rather than a per-instance array, so every Stub
		/// instance reports the same RMI IDs.
		/// </summary>
		public override RmiID[] GetRmiIDList
		{
			get { return Common.RmiIDList; }
		}
	}


};
