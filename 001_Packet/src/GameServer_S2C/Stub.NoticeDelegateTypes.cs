/*
 * Defines the handler signatures that a Nettention.Proud RmiStub subclass exposes for incoming
 * remote calls. Every delegate takes the sender's HostID and the RmiContext first, then that
 * call's own arguments in a fixed order, and returns bool. A method assigned to one of these must
 * match its argument list exactly, so changing a signature here breaks every handler bound to it.
 * Compiler warning 1591 is switched off around the class so its public members can go without XML
 * doc comments.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
#pragma warning disable 1591

namespace GameServer_S2C
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		public delegate bool Not_ChatDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.ChatData chatData);
		/// <summary>
		/// This one carries only the sender and context, with no payload, so receiving the call is
		/// the whole message; the same is true of the connect-by-other-device,
		/// dismissed-from-party, exception, party-broken and start-game delegates.
		/// </summary>
		public delegate bool Not_ChennelServerDownDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		public delegate bool Not_ConnectByOtherDeviceDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		public delegate bool Not_DismissedFromPartyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		/// <summary>
		/// Packet is not among the using directives, so its types are written as Packet.X, while
		/// unqualified ones like EventInfo must resolve from GameServer_S2C or the imported
		/// namespaces.
		/// </summary>
		public delegate bool Not_EventListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<EventInfo> events);
		public delegate bool Not_ExceptionOccuredDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		public delegate bool Not_ExpiredItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , ItemChangeData itemChangeData);
		/// <summary>
		/// The widest signature here, with ten payload arguments in this order: four lists, the
		/// address data, two more lists, the champion progress data and a ShopAge value. A handler
		/// has to take every one in the same order, even if it uses few of them.
		/// </summary>
		public delegate bool Not_ExtraGroupDataDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<TimerData> timerdatas,System.Collections.Generic.List<Packet.PlayCountData> playCountDatas,System.Collections.Generic.List<Packet.TimeRankPlayData> timeranks,System.Collections.Generic.List<CoolTime> cooltimes,Packet.GroupAddressData groupAddressData,System.Collections.Generic.List<DungeonAddress> openStages,System.Collections.Generic.List<Packet.PurchaseReserved> purchaseReserveds,System.Collections.Generic.List<Packet.InstanceDungeonClear> instanceDungeonClear,Packet.ChampionMonsterProgressData championMonsterProgressData,Packet.CommonEnum.ShopAge age);
		public delegate bool Not_ForceDisconnectDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err);
		public delegate bool Not_FriendAcceptedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.FriendData frienddata);
		public delegate bool Not_FriendDataChangedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.FriendData frienddata);
		public delegate bool Not_FriendDataUpdatedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.SimpleGroupData simpleGroupData);
		public delegate bool Not_FriendRequestedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.FriendData frienddata);
		/// <summary>
		/// The address arrives as a plain string; the signature does no parsing or checking, so any
		/// validation falls to the handler. The messenger delegate below has the same shape.
		/// </summary>
		public delegate bool Not_GuildServerDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string server_ip);
		public delegate bool Not_InfinityTowerPlayMonsterInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int dungeonid,System.Collections.Generic.List<Packet.InfinityTowerPlaying_Monster> monsters);
		/// <summary>
		/// The item batch and the finish flag travel in one call, so a handler always sees the flag
		/// together with the list it belongs to.
		/// </summary>
		public delegate bool Not_InventoryItemsDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<InventoryItem> items,bool finish);
		public delegate bool Not_MailListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Packet.MailData> mails);
		public delegate bool Not_MessengerServerDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string server_ip);
		/// <summary>
		/// Same argument list as Not_MailListDelegate. A method fitting one fits the other, but the
		/// two delegate types are distinct, so an instance of one cannot be assigned to the other
		/// without wrapping it.
		/// </summary>
		public delegate bool Not_NewMailDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Packet.MailData> mails);
		public delegate bool Not_NotificationDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Packet.NotificationData> notificationDatas);
		/// <summary>
		/// Shares its argument list with Not_NotificationDelegate, so one method can be bound to
		/// both, though the delegate instances are still separate types.
		/// </summary>
		public delegate bool Not_OtherUserActionNotificationDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Packet.NotificationData> notificationDatas);
		public delegate bool Not_PartyDataRefreshedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.PartyData partyData);
		public delegate bool Not_PartyDungeonCharacterStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long groupuid,int regionid,string mainCharItemGuid);
		public delegate bool Not_PartyDungeonResultDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , bool clear,bool fail);
		public delegate bool Not_PartyDungeonStageResultDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int regionid,bool clear,bool fail);
		public delegate bool Not_PartyGroupDataDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.SimpleGroupData groupData);
		public delegate bool Not_PartyInvitePolicyChangedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , bool isAnyoneCanInvite);
		public delegate bool Not_PartyInvitedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.SimpleGroupData inviterGroupData);
		public delegate bool Not_PartyIsBrokenDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		/// <summary>
		/// Leader change, invite and leave all deliver the full member list rather than only the
		/// member who changed, so a handler can rebuild party state from any one of them.
		/// </summary>
		public delegate bool Not_PartyLeaderChangedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Packet.PartyMemberData> members);
		public delegate bool Not_PartyMemberInvitedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Packet.PartyMemberData> members);
		public delegate bool Not_PartyMemberLeavedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Packet.PartyMemberData> members);
		public delegate bool Not_PenaltyUpdatedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<Packet.PenaltyData> penalties);
		public delegate bool Not_PlayCountDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.PlayCountData data);
		public delegate bool Not_QuestAcceptDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuestState> quests);
		/// <summary>
		/// completedQuests is a list of strings here but a list of longs in
		/// Not_QuestUpdatedDelegate, so one handler method cannot serve both delegates.
		/// </summary>
		public delegate bool Not_QuestStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuestState> quests,System.Collections.Generic.List<string> completedQuests);
		public delegate bool Not_QuestUIDUpdatedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuestUIDUpdateData> changeDatas);
		public delegate bool Not_QuestUpdatedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuestState> quests,System.Collections.Generic.List<long> completedQuests);
		/// <summary>
		/// The error code comes before the shop list in the same call, so a handler receives both
		/// together and can inspect err before using shopItems.
		/// </summary>
		public delegate bool Not_RefreshProductInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,System.Collections.Generic.List<ShopData> shopItems);
		public delegate bool Not_RemoveBuffDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , BuffInstance removedBuff);
		public delegate bool Not_ResetContentsDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<QuestState> updatedQuests);
		public delegate bool Not_ServerTimeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.DateTime serverTime);
		public delegate bool Not_StartEnterPartyDungeonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , MatchingGroupData matchingGroupData);
		public delegate bool Not_StartGameDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );
		public delegate bool Not_TimerUpdateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , TimerData timer);
		public delegate bool Not_UpdateChampionMonsterProgressDataDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.ChampionMonsterProgressData data);
		/// <summary>
		/// The error code is followed by an int state and the group uid, all in one call, so the
		/// handler gets the result and the data together.
		/// </summary>
		public delegate bool Not_UpdatePartyDungeonStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,int state,long groupuid);
		/// <summary>
		/// Takes one rank record plus a separate int total; Not_UpdateTowerRankDelegate has the
		/// same shape with TowerRankData in place of PowerRankData.
		/// </summary>
		public delegate bool Not_UpdatePowerRankDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , PowerRankData myrankdata,int totalrank);
		public delegate bool Not_UpdateTowerRankDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , TowerRankData myrankdata,int totalrank);
		/// <summary>
		/// The only delegate here whose name starts with Req_ instead of Not_, though its shape is
		/// the same: sender and context, then the dungeon id and the stage id as ints.
		/// </summary>
		public delegate bool Req_PlayPartyDungeonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int dungeonid,int stageid);
	}
}
#pragma warning restore 1591
