/*
 * Declares the delegate types that the Stub class uses for client-to-server remote calls, from
 * quest attack success through item use. Every signature starts with the sending host's HostID and
 * the RmiContext of the call, then carries that message's own arguments, and returns a bool.
 * Argument types come from the Packet namespace, the .NET collections and UnityEngine, with
 * Vector3 pinned to UnityEngine's type by the alias above.
 */
using System.Collections.Generic;
using System;
using Nettention.Proud;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Packet;

namespace GameServer_C2S
{
	public partial class Stub : RmiStub
	{
		public delegate bool Req_QuestAttackSuccessDelegate(HostID remote,RmiContext rmiContext,long characteruid);
		public delegate bool Req_QuestListDelegate(HostID remote,RmiContext rmiContext);
		public delegate bool Req_QuestTrackingDelegate(HostID remote,RmiContext rmiContext,long questuid,bool tracking);
		/// <summary>
		/// Raid level travels as a short while the raid type is an int, so a handler must not
		/// assume both share a width.
		/// </summary>
		public delegate bool Req_RaidResultDelegate(HostID remote,RmiContext rmiContext,int raidtype,short raidlevel,int playtime_ms,float clearrate);
		public delegate bool Req_RefreshFriendDataDelegate(HostID remote,RmiContext rmiContext);
		public delegate bool Req_RefreshGuildDatasDelegate(HostID remote,RmiContext rmiContext);
		public delegate bool Req_RefreshQuestListDelegate(HostID remote,RmiContext rmiContext);
		public delegate bool Req_RejectFriendDelegate(HostID remote,RmiContext rmiContext,long friendgroupuid);
		public delegate bool Req_RemoveBuffDelegate(HostID remote,RmiContext rmiContext,int buffID,long characteruid);
		public delegate bool Req_RemoveCostumeDelegate(HostID remote,RmiContext rmiContext,long targetitemuid);
		public delegate bool Req_RemoveFriendDelegate(HostID remote,RmiContext rmiContext,long friendgroupuid);
		public delegate bool Req_RequestFriendDelegate(HostID remote,RmiContext rmiContext,long targetgroupuid);
		public delegate bool Req_ResetColorDelegate(HostID remote,RmiContext rmiContext,long targetitemuid,string slotname);
		/// <summary>
		/// Besides the reset time, a cheat flag is passed, so a handler can tell a forced reset
		/// from a normal one.
		/// </summary>
		public delegate bool Req_ResetContentsDelegate(HostID remote,RmiContext rmiContext,System.DateTime resetTime,bool cheat);
		/// <summary>
		/// Carries the dungeon clear record together with per-character and per-monster state lists
		/// typed with the InfinityTowerPlaying classes.
		/// </summary>
		public delegate bool Req_ResultInstanceDungeonDelegate(HostID remote,RmiContext rmiContext,Packet.InstanceDungeonClear instanceDungeonClearInfo,System.Collections.Generic.List<Packet.InfinityTowerPlaying_Character> characters,System.Collections.Generic.List<Packet.InfinityTowerPlaying_Monster> monsters);
		public delegate bool Req_ReturnToBackupPositionDelegate(HostID remote,RmiContext rmiContext);
		public delegate bool Req_ReturnToTownDelegate(HostID remote,RmiContext rmiContext,DungeonAddress address);
		public delegate bool Req_RevivalPenaltyDelegate(HostID remote,RmiContext rmiContext,System.Collections.Generic.List<long> characteruids);
		/// <summary>
		/// Like the revival penalty call, this takes a list of character uids, so one request can
		/// cover several characters at once.
		/// </summary>
		public delegate bool Req_ReviveDelegate(HostID remote,RmiContext rmiContext,System.Collections.Generic.List<long> characteruids,bool useItem);
		public delegate bool Req_SearchFriendDelegate(HostID remote,RmiContext rmiContext,string nickname);
		/// <summary>
		/// Both the setting group and the id are bytes, which limits each to the range 0 to 255.
		/// </summary>
		public delegate bool Req_SelectEquipmentIDDelegate(HostID remote,RmiContext rmiContext,byte settinggroup,byte id);
		public delegate bool Req_SelectGroupDelegate(HostID remote,RmiContext rmiContext,UserType userType);
		public delegate bool Req_SelectInstanceDungeonRewardDelegate(HostID remote,RmiContext rmiContext,int dungeonid,int stageid);
		/// <summary>
		/// This signature matches the power and tower rank calls: list type first, then page.
		/// </summary>
		public delegate bool Req_SelectPVPRanksDelegate(HostID remote,RmiContext rmiContext,RankListType type,int rankpage);
		public delegate bool Req_SelectPowerRanksDelegate(HostID remote,RmiContext rmiContext,RankListType type,int rankpage);
		/// <summary>
		/// The argument order differs from the other rank calls: the page comes before the raid
		/// type, so callers and handlers must keep this order.
		/// </summary>
		public delegate bool Req_SelectRaidRanksDelegate(HostID remote,RmiContext rmiContext,int rankpage,int raidtype);
		public delegate bool Req_SelectShopAgeDelegate(HostID remote,RmiContext rmiContext,Packet.CommonEnum.ShopAge age);
		public delegate bool Req_SelectTowerRanksDelegate(HostID remote,RmiContext rmiContext,RankListType type,int rankpage);
		/// <summary>
		/// Keys of the dictionary are item uids and values are int amounts; because dictionary keys
		/// are unique, an item uid can appear only once per sell request.
		/// </summary>
		public delegate bool Req_SellItemDelegate(HostID remote,RmiContext rmiContext,System.Collections.Generic.Dictionary<long,int> sellitems);
		public delegate bool Req_SetPartyInviteOptionDelegate(HostID remote,RmiContext rmiContext,bool isAnyoneCanInvite);
		public delegate bool Req_ShopItemListDelegate(HostID remote,RmiContext rmiContext);
		public delegate bool Req_ShopRefreshDelegate(HostID remote,RmiContext rmiContext,string shopGuid,bool spendPrice);
		public delegate bool Req_SpawnCharacterDelegate(HostID remote,RmiContext rmiContext,string itemguid);
		public delegate bool Req_StartDirectPartyDungeonDelegate(HostID remote,RmiContext rmiContext);
		public delegate bool Req_StartGameDelegate(HostID remote,RmiContext rmiContext);
		/// <summary>
		/// Two dungeon addresses are passed, the current one and the destination, plus the selected
		/// group uid.
		/// </summary>
		public delegate bool Req_StartPVPDelegate(HostID remote,RmiContext rmiContext,DungeonAddress currentAddress,DungeonAddress moveAddress,long selectedgroupuid);
		public delegate bool Req_StartRaidDelegate(HostID remote,RmiContext rmiContext,int id,int level,DungeonAddress address);
		public delegate bool Req_TakeAllMailItemDelegate(HostID remote,RmiContext rmiContext);
		public delegate bool Req_TakeMailItemDelegate(HostID remote,RmiContext rmiContext,long mailuid);
		public delegate bool Req_TalkDelegate(HostID remote,RmiContext rmiContext,DungeonAddress unit_address);
		public delegate bool Req_UnequipCharacterDelegate(HostID remote,RmiContext rmiContext,long itemuid,CharacterGroup characterGroup);
		/// <summary>
		/// Unlike Req_UnequipCharacter, which names the item by uid, this call names the slot by
		/// string.
		/// </summary>
		public delegate bool Req_UnequipDelegate(HostID remote,RmiContext rmiContext,string slot_name,CharacterGroup characterGroup);
		public delegate bool Req_UnequipFromSocketDelegate(HostID remote,RmiContext rmiContext,long targetitemuid,string slotname);
		public delegate bool Req_UpdateTutorialStateDelegate(HostID remote,RmiContext rmiContext,int state);
		public delegate bool Req_UseItemChargeExpDelegate(HostID remote,RmiContext rmiContext,long characteruid,System.Collections.Generic.List<Packet.ItemUseCount> items);
		/// <summary>
		/// Both a targeting point and a position are sent as Vector3, alongside an effect timing
		/// from ItemEffect.ECharacterTiming and an isRight flag.
		/// </summary>
		public delegate bool Req_UseItemDelegate(HostID remote,RmiContext rmiContext,long characteruid,long itemuid,ItemEffect.ECharacterTiming timing,Vector3 targetingPoint,Vector3 position,bool isRight);
	}
}
