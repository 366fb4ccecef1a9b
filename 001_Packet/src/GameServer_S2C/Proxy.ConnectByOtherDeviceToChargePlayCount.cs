/*
 * Builds server-to-client remote calls for the Proud networking layer and hands them to RmiSend.
 * Every public method gets a message from GetMessage and copies the core's simple-packet setting
 * onto it. It then writes a fixed RMI ID, appends its arguments through GSMarshal in parameter
 * order, and sends to a recipient array together with the call's name. Each call has two overloads
 * that share one ID: one takes a single HostID and wraps it in a one-element array, the other
 * takes an array of hosts. IDs run consecutively from 4121 to 4141 in this part of Proxy. The
 * write order of each method is the wire layout, so the receiving side must read the fields back
 * in the same sequence.
 */
using Nettention.Proud;

namespace GameServer_S2C
{
	public partial class Proxy : RmiProxy
	{

		/// <summary>
		/// Single-recipient form of a call whose message carries only its ID, 4121, and no
		/// arguments. The remote is wrapped into an array because RmiSend takes its recipients as
		/// HostID[].
		/// </summary>
		public bool Not_ConnectByOtherDevice(HostID remote,RmiContext rmiContext)
		{
			var __msg = GetMessage();
			// The mode is read from the core on every call rather than stored, so a change to the
			// core's setting takes effect on the next message built here.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4121;
			// The ID goes first so the receiver can choose its handler before reading any payload.
			// Every method in this file keeps that order.
			__msg.Write(__rmiID);

			// A fresh one-element array is made per call, so RmiSend treats one host exactly as it
			// treats a list of hosts.
			var __remote = new HostID[1];
			__remote[0] = remote;

			// The bool is RmiSend's result passed back unchanged. Nothing here retries the send or
			// inspects the result.
			return RmiSend(__remote, rmiContext, __msg, RmiName_Not_ConnectByOtherDevice, __rmiID);
		}

		/// <summary>
		/// Array form of the same ID-only call. The caller's remotes array goes straight to
		/// RmiSend, so its contents alone decide who receives the message.
		/// </summary>
		public bool Not_ConnectByOtherDevice(HostID[] remotes,RmiContext rmiContext)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4121;
			__msg.Write(__rmiID);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_ConnectByOtherDevice, __rmiID);
		}
		/// <summary>
		/// Payload for ID 4122 is err followed by the quests list. The HostID[] overload below
		/// writes the same sequence, so a change to one must be made to both.
		/// </summary>
		public bool Dev_Ack_AcceptQuest(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,System.Collections.Generic.List<QuestState>  quests)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4122;
			__msg.Write(__rmiID);
			// GSMarshal.Write is picked by overload resolution on each argument's static type.
			// Retyping or reordering a parameter therefore changes the bytes on the wire.
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,quests);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Dev_Ack_AcceptQuest, __rmiID);
		}

		/// <summary>
		/// Same err-then-quests layout as the single-host form. For three hosts, one message is
		/// built and handed to RmiSend with all three IDs in the array.
		/// </summary>
		public bool Dev_Ack_AcceptQuest(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,System.Collections.Generic.List<QuestState>  quests)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4122;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,quests);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Ack_AcceptQuest, __rmiID);
		}
		/// <summary>
		/// ID 4123 carries myrankdata and then the int totalrank. Unlike most Ack methods here, it
		/// has no leading error code, so its reader starts directly on the rank data.
		/// </summary>
		public bool Not_UpdatePowerRank(HostID remote,RmiContext rmiContext,PowerRankData  myrankdata,int  totalrank)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4123;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,myrankdata);
			GSMarshal.Write(__msg,totalrank);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Not_UpdatePowerRank, __rmiID);
		}

		/// <summary>
		/// Array variant of 4123 with the same two-field layout. It can send one player's rank data
		/// to several hosts in a single RmiSend.
		/// </summary>
		public bool Not_UpdatePowerRank(HostID[] remotes,RmiContext rmiContext,PowerRankData  myrankdata,int  totalrank)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4123;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,myrankdata);
			GSMarshal.Write(__msg,totalrank);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_UpdatePowerRank, __rmiID);
		}
		/// <summary>
		/// Layout for 4124 has five fields: err, type, totalrank, the rankdatas list, then
		/// myrankdata. A reader expecting myrankdata before the list would misread the list's bytes
		/// as a single record.
		/// </summary>
		public bool Ack_SelectPowerRanks(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,RankListType  type,int  totalrank,System.Collections.Generic.List<PowerRankData>  rankdatas,PowerRankData  myrankdata)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4124;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,type);
			GSMarshal.Write(__msg,totalrank);
			// The list is written between two scalar fields. Its encoding must let the reader find
			// where it ends before myrankdata begins.
			GSMarshal.Write(__msg,rankdatas);
			GSMarshal.Write(__msg,myrankdata);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_SelectPowerRanks, __rmiID);
		}

		/// <summary>
		/// Multi-host form of 4124. Every recipient gets the same myrankdata value, because the
		/// message is built once.
		/// </summary>
		public bool Ack_SelectPowerRanks(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,RankListType  type,int  totalrank,System.Collections.Generic.List<PowerRankData>  rankdatas,PowerRankData  myrankdata)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4124;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,type);
			GSMarshal.Write(__msg,totalrank);
			GSMarshal.Write(__msg,rankdatas);
			GSMarshal.Write(__msg,myrankdata);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_SelectPowerRanks, __rmiID);
		}
		/// <summary>
		/// ID 4125 writes err then itemChangeData. IDs 4126, 4127 and 4141 use this same two-field
		/// layout, so their readers differ only in the ID they dispatch on.
		/// </summary>
		public bool Ack_BuyItem(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4125;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,itemChangeData);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_BuyItem, __rmiID);
		}

		/// <summary>
		/// Array form of 4125 with the identical err, itemChangeData sequence.
		/// </summary>
		public bool Ack_BuyItem(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4125;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,itemChangeData);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_BuyItem, __rmiID);
		}
		/// <summary>
		/// ID 4126 has the same err, itemChangeData payload as 4125. Only the number written first
		/// tells the receiver which handler applies.
		/// </summary>
		public bool Dev_Ack_RemoveItem(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4126;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,itemChangeData);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Dev_Ack_RemoveItem, __rmiID);
		}

		/// <summary>
		/// Multi-host form of 4126. The name passed to RmiSend is RmiName_Dev_Ack_RemoveItem, which
		/// keeps it paired with ID 4126.
		/// </summary>
		public bool Dev_Ack_RemoveItem(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4126;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,itemChangeData);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Ack_RemoveItem, __rmiID);
		}
		/// <summary>
		/// ID 4127 shares the err, itemChangeData layout. Keeping the RmiName constant and the ID
		/// in step matters, because both are passed to RmiSend together.
		/// </summary>
		public bool Ack_UseItemChargeExp(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4127;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,itemChangeData);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_UseItemChargeExp, __rmiID);
		}

		/// <summary>
		/// Array variant of 4127, written field for field like the single-host form.
		/// </summary>
		public bool Ack_UseItemChargeExp(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4127;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,itemChangeData);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_UseItemChargeExp, __rmiID);
		}
		/// <summary>
		/// ID 4128 writes err, then the string productid, then the long purchaseuid. Note the
		/// product comes before the uid here.
		/// </summary>
		public bool Ack_PurchaseReserve(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,string  productid,long  purchaseuid)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4128;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,productid);
			GSMarshal.Write(__msg,purchaseuid);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_PurchaseReserve, __rmiID);
		}

		/// <summary>
		/// Multi-host form of 4128 with the same err, productid, purchaseuid order.
		/// </summary>
		public bool Ack_PurchaseReserve(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,string  productid,long  purchaseuid)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4128;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,productid);
			GSMarshal.Write(__msg,purchaseuid);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_PurchaseReserve, __rmiID);
		}
		/// <summary>
		/// ID 4129 carries only err and the long purchaseuid. It has no product field, unlike 4128.
		/// </summary>
		public bool Ack_PurchaseCancel(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,long  purchaseuid)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4129;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,purchaseuid);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_PurchaseCancel, __rmiID);
		}

		/// <summary>
		/// Array form of 4129. Its two-field payload must match the single-host overload exactly.
		/// </summary>
		public bool Ack_PurchaseCancel(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,long  purchaseuid)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4129;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,purchaseuid);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_PurchaseCancel, __rmiID);
		}
		/// <summary>
		/// ID 4130 writes six fields: err, purchaseuid, productid, itemChangeData, itemGetResults,
		/// shopItemData. Here the uid precedes productid, the reverse of 4128, so a shared reader
		/// for both would get the string and the long swapped.
		/// </summary>
		public bool Ack_PurchaseReceipt(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,long  purchaseuid,string  productid,ItemChangeData  itemChangeData,System.Collections.Generic.List<Packet.ItemGetResult>  itemGetResults,ShopItemData  shopItemData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4130;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,purchaseuid);
			GSMarshal.Write(__msg,productid);
			GSMarshal.Write(__msg,itemChangeData);
			// The itemGetResults list sits between two structured fields, so its count and element
			// layout govern where the reader finds shopItemData.
			GSMarshal.Write(__msg,itemGetResults);
			GSMarshal.Write(__msg,shopItemData);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_PurchaseReceipt, __rmiID);
		}

		/// <summary>
		/// Multi-host form of 4130. Every recipient gets the same six-field payload, built once.
		/// </summary>
		public bool Ack_PurchaseReceipt(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,long  purchaseuid,string  productid,ItemChangeData  itemChangeData,System.Collections.Generic.List<Packet.ItemGetResult>  itemGetResults,ShopItemData  shopItemData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4130;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,purchaseuid);
			GSMarshal.Write(__msg,productid);
			GSMarshal.Write(__msg,itemChangeData);
			GSMarshal.Write(__msg,itemGetResults);
			GSMarshal.Write(__msg,shopItemData);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_PurchaseReceipt, __rmiID);
		}
		/// <summary>
		/// ID 4131 carries only the events list, with no error code ahead of it.
		/// </summary>
		public bool Not_EventList(HostID remote,RmiContext rmiContext,System.Collections.Generic.List<EventInfo>  events)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4131;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,events);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Not_EventList, __rmiID);
		}

		/// <summary>
		/// Array form of 4131. It can push one event list to many hosts in a single RmiSend.
		/// </summary>
		public bool Not_EventList(HostID[] remotes,RmiContext rmiContext,System.Collections.Generic.List<EventInfo>  events)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4131;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,events);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_EventList, __rmiID);
		}
		/// <summary>
		/// ID 4132 writes err and then the questguid string.
		/// </summary>
		public bool Dev_Ack_SetQuestCompleted(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,string  questguid)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4132;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,questguid);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Dev_Ack_SetQuestCompleted, __rmiID);
		}

		/// <summary>
		/// Multi-host variant of 4132 with the same err, questguid order.
		/// </summary>
		public bool Dev_Ack_SetQuestCompleted(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,string  questguid)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4132;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,questguid);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Ack_SetQuestCompleted, __rmiID);
		}
		/// <summary>
		/// ID 4133 sends err followed by the attendanceStates list.
		/// </summary>
		public bool Ack_AttendanceList(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,System.Collections.Generic.List<AttendanceState>  attendanceStates)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4133;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,attendanceStates);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_AttendanceList, __rmiID);
		}

		/// <summary>
		/// Array form of 4133, identical in layout to the single-host overload.
		/// </summary>
		public bool Ack_AttendanceList(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,System.Collections.Generic.List<AttendanceState>  attendanceStates)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4133;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,attendanceStates);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_AttendanceList, __rmiID);
		}
		/// <summary>
		/// ID 4134 writes err, attendanceID, then day. Both are ints, so swapping them at a call
		/// site still compiles but delivers the values in the wrong fields.
		/// </summary>
		public bool Ack_AttendanceReward(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,int  attendanceID,int  day)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4134;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,attendanceID);
			GSMarshal.Write(__msg,day);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_AttendanceReward, __rmiID);
		}

		/// <summary>
		/// Multi-host form of 4134. It keeps attendanceID before day, matching the overload above.
		/// </summary>
		public bool Ack_AttendanceReward(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,int  attendanceID,int  day)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4134;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,attendanceID);
			GSMarshal.Write(__msg,day);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_AttendanceReward, __rmiID);
		}
		/// <summary>
		/// ID 4135 writes the int dungeonid, then the monsters list, with no error code first.
		/// </summary>
		public bool Not_InfinityTowerPlayMonsterInfo(HostID remote,RmiContext rmiContext,int  dungeonid,System.Collections.Generic.List<Packet.InfinityTowerPlaying_Monster>  monsters)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4135;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,dungeonid);
			GSMarshal.Write(__msg,monsters);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Not_InfinityTowerPlayMonsterInfo, __rmiID);
		}

		/// <summary>
		/// Array form of 4135. The same dungeonid and monster list reach every host in remotes.
		/// </summary>
		public bool Not_InfinityTowerPlayMonsterInfo(HostID[] remotes,RmiContext rmiContext,int  dungeonid,System.Collections.Generic.List<Packet.InfinityTowerPlaying_Monster>  monsters)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4135;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,dungeonid);
			GSMarshal.Write(__msg,monsters);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_InfinityTowerPlayMonsterInfo, __rmiID);
		}
		/// <summary>
		/// ID 4136 carries only err. It is the shortest payload in this file after 4121, which has
		/// none.
		/// </summary>
		public bool Ack_EnterInstanceDungeon(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4136;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_EnterInstanceDungeon, __rmiID);
		}

		/// <summary>
		/// Multi-host form of 4136 with a single err field.
		/// </summary>
		public bool Ack_EnterInstanceDungeon(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4136;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_EnterInstanceDungeon, __rmiID);
		}
		/// <summary>
		/// ID 4137 writes five fields: err, instanceDungeonClearInfo, characters, rewards,
		/// itemChangeData. Its last two match the tail of 4138.
		/// </summary>
		public bool Ack_ResultInstanceDungeon(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,Packet.InstanceDungeonClear  instanceDungeonClearInfo,System.Collections.Generic.List<Packet.InfinityTowerPlaying_Character>  characters,System.Collections.Generic.List<ItemSimple>  rewards,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4137;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,instanceDungeonClearInfo);
			// The characters list uses the same element type as in 4139. Any change to that type's
			// marshalling affects both messages.
			GSMarshal.Write(__msg,characters);
			GSMarshal.Write(__msg,rewards);
			GSMarshal.Write(__msg,itemChangeData);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_ResultInstanceDungeon, __rmiID);
		}

		/// <summary>
		/// Array form of 4137. The five fields are written in the same order as the single-host
		/// overload.
		/// </summary>
		public bool Ack_ResultInstanceDungeon(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,Packet.InstanceDungeonClear  instanceDungeonClearInfo,System.Collections.Generic.List<Packet.InfinityTowerPlaying_Character>  characters,System.Collections.Generic.List<ItemSimple>  rewards,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4137;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,instanceDungeonClearInfo);
			GSMarshal.Write(__msg,characters);
			GSMarshal.Write(__msg,rewards);
			GSMarshal.Write(__msg,itemChangeData);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_ResultInstanceDungeon, __rmiID);
		}
		/// <summary>
		/// ID 4138 writes err, rewards, itemChangeData. That is 4137 without the clear info and the
		/// character list.
		/// </summary>
		public bool Ack_SelectInstanceDungeonReward(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,System.Collections.Generic.List<ItemSimple>  rewards,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4138;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,rewards);
			GSMarshal.Write(__msg,itemChangeData);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_SelectInstanceDungeonReward, __rmiID);
		}

		/// <summary>
		/// Multi-host variant of 4138 with the same three-field layout.
		/// </summary>
		public bool Ack_SelectInstanceDungeonReward(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,System.Collections.Generic.List<ItemSimple>  rewards,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4138;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,rewards);
			GSMarshal.Write(__msg,itemChangeData);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_SelectInstanceDungeonReward, __rmiID);
		}
		/// <summary>
		/// ID 4139 writes err, dungeonid, then the characters list.
		/// </summary>
		public bool Ack_InfinityTowerPlayCharacterInfo(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,int  dungeonid,System.Collections.Generic.List<Packet.InfinityTowerPlaying_Character>  characters)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4139;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,dungeonid);
			GSMarshal.Write(__msg,characters);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_InfinityTowerPlayCharacterInfo, __rmiID);
		}

		/// <summary>
		/// Array form of 4139. The err, dungeonid, characters order must match the overload above.
		/// </summary>
		public bool Ack_InfinityTowerPlayCharacterInfo(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,int  dungeonid,System.Collections.Generic.List<Packet.InfinityTowerPlaying_Character>  characters)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4139;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,dungeonid);
			GSMarshal.Write(__msg,characters);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_InfinityTowerPlayCharacterInfo, __rmiID);
		}
		/// <summary>
		/// ID 4140 writes err, dungeonid, and then clearInfo, which is the same type that 4137
		/// writes as its second field.
		/// </summary>
		public bool Ack_ClearInfinityTowerPlay(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,int  dungeonid,Packet.InstanceDungeonClear  clearInfo)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4140;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,dungeonid);
			GSMarshal.Write(__msg,clearInfo);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_ClearInfinityTowerPlay, __rmiID);
		}

		/// <summary>
		/// Multi-host form of 4140 with the identical three-field sequence.
		/// </summary>
		public bool Ack_ClearInfinityTowerPlay(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,int  dungeonid,Packet.InstanceDungeonClear  clearInfo)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4140;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,dungeonid);
			GSMarshal.Write(__msg,clearInfo);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_ClearInfinityTowerPlay, __rmiID);
		}
		/// <summary>
		/// ID 4141, the last in this run, reuses the err, itemChangeData layout of 4125, 4126 and
		/// 4127.
		/// </summary>
		public bool Ack_ChargePlayCount(HostID remote,RmiContext rmiContext,Packet.ErrorCode  err,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4141;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,itemChangeData);

			var __remote = new HostID[1];
			__remote[0] = remote;

			return RmiSend(__remote, rmiContext, __msg, RmiName_Ack_ChargePlayCount, __rmiID);
		}

		/// <summary>
		/// Array variant of 4141. Like every HostID[] overload here, it skips the wrapping step and
		/// passes remotes through as given.
		/// </summary>
		public bool Ack_ChargePlayCount(HostID[] remotes,RmiContext rmiContext,Packet.ErrorCode  err,ItemChangeData  itemChangeData)
		{
			var __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID __rmiID = (RmiID)4141;
			__msg.Write(__rmiID);
			GSMarshal.Write(__msg,err);
			GSMarshal.Write(__msg,itemChangeData);

			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_ChargePlayCount, __rmiID);
		}
	}
}
