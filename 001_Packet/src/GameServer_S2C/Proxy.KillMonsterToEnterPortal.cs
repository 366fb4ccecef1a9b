/*
 * Builds and sends server-to-client remote calls over ProudNet, with two overloads for each
 * message. Each method takes a message from the RmiProxy base and copies the core's simple-packet
 * setting onto it. It then writes a fixed numeric RmiID from the 4010 to 4031 range, serializes
 * its arguments through GSMarshal in parameter order, and hands the message to RmiSend. The first
 * overload of each pair wraps a single HostID in a one-element array, and the second sends to an
 * array the caller supplies, so both reach RmiSend the same way. The receiver must read fields in
 * exactly the written order, and the ID written into the body must equal the one passed to
 * RmiSend.
 */
using System.Collections.Generic;
using Nettention.Proud;
/// <summary>
/// proudnet Client Stub & Proxy source code: Proxy.cs
/// </summary>

namespace GameServer_S2C
{
	public partial class Proxy : Nettention.Proud.RmiProxy
	{
	/// <summary>
	/// Sends the kill-monster result to one host as RmiID 4010: the error code, the reserved drop
	/// list, the item change data, then the reward experience as a double, in that order.
	/// </summary>
	public bool Ack_KillMonster(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<ReservedDropItemData> drops, ItemChangeData itemChangeData, double rewardExp)
	{
		// The message is obtained per call, filled here and handed to RmiSend; it lives only in
		// this local, so nothing keeps it after the send.
		Nettention.Proud.Message __msg = GetMessage();
		// This is set before any write, so the message carries the core's simple-packet mode for
		// its whole content; every method in this class does the same first step.
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4010);
		// The RmiID goes first so the receiver can pick a handler before reading any argument; it
		// must stay 4010 to match the id given to RmiSend below.
		__msg.Write(__msgId);
		// Fields are written in parameter order, and the reader has to consume err, drops,
		// itemChangeData and rewardExp in the same sequence, or every later field is misread.
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, drops);
		GSMarshal.Write(__msg, itemChangeData);
		GSMarshal.Write(__msg, rewardExp);
		
		// A one-element array lets the single-host overload reuse the same array-based RmiSend
		// call as the multi-host overload.
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		// Returns RmiSend's result unchanged; this method adds no retry or error handling, so the
		// caller must act on a false result.
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_KillMonster,(Nettention.Proud.RmiID)4010);
	}

	/// <summary>
	/// Multi-host form of 4010: it builds the identical payload once and passes the whole remotes
	/// array to RmiSend, so every listed host is sent the same drops and experience values.
	/// </summary>
	public bool Ack_KillMonster(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<ReservedDropItemData> drops, ItemChangeData itemChangeData, double rewardExp)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4010);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, drops);
		GSMarshal.Write(__msg, itemChangeData);
		GSMarshal.Write(__msg, rewardExp);
		
		// The array is passed on as given; this method does not check it for null, emptiness or
		// duplicate hosts.
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_KillMonster,(Nettention.Proud.RmiID)4010);
	}
	/// <summary>
	/// Sends the reward result as RmiID 4011, carrying only the error code and the item change
	/// data.
	/// </summary>
	public bool Ack_GetReward(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		// IDs are distinct per message in this class and run from 4010 to 4031 without gaps. A new
		// message needs an unused value, written here and passed to RmiSend alike.
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4011);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_GetReward,(Nettention.Proud.RmiID)4011);
	}

	/// <summary>
	/// Sends the same 4011 payload to each entry of the remotes array through one RmiSend call.
	/// </summary>
	public bool Ack_GetReward(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4011);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_GetReward,(Nettention.Proud.RmiID)4011);
	}
	/// <summary>
	/// Sends the equip result as RmiID 4012. GetReward, Unequip, ItemLevelUp, ItemGradeUp,
	/// LearnSkill, Dev_Ack_AddItem and SellItem share its layout of err then itemChangeData and
	/// differ only in ID.
	/// </summary>
	public bool Ack_Equip(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		// Because several messages share the err-plus-itemChangeData body, 4012 is what
		// distinguishes an equip result from, for example, an unequip result in the written bytes.
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4012);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_Equip,(Nettention.Proud.RmiID)4012);
	}

	/// <summary>
	/// Sends the 4012 equip result to all hosts listed in remotes.
	/// </summary>
	public bool Ack_Equip(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4012);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_Equip,(Nettention.Proud.RmiID)4012);
	}
	/// <summary>
	/// Sends the unequip result as RmiID 4013, with the same two fields as the equip result.
	/// </summary>
	public bool Ack_Unequip(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4013);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_Unequip,(Nettention.Proud.RmiID)4013);
	}

	/// <summary>
	/// Multi-host form of 4013, with the payload built the same way before RmiSend.
	/// </summary>
	public bool Ack_Unequip(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4013);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_Unequip,(Nettention.Proud.RmiID)4013);
	}
	/// <summary>
	/// Sends the selection result as RmiID 4014: the error code, then settinggroup and id as single
	/// bytes, so the type limits each to the range 0 to 255.
	/// </summary>
	public bool Ack_SelectEquipmentID(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, byte settinggroup, byte id)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4014);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		// settinggroup is written before id. Both are bytes, so swapping these two writes would
		// still compile, but the receiver would read the values reversed.
		GSMarshal.Write(__msg, settinggroup);
		GSMarshal.Write(__msg, id);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_SelectEquipmentID,(Nettention.Proud.RmiID)4014);
	}

	/// <summary>
	/// Multi-host form of 4014, keeping settinggroup ahead of id.
	/// </summary>
	public bool Ack_SelectEquipmentID(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, byte settinggroup, byte id)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4014);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, settinggroup);
		GSMarshal.Write(__msg, id);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_SelectEquipmentID,(Nettention.Proud.RmiID)4014);
	}
	/// <summary>
	/// Sends the item level-up result as RmiID 4015, with err followed by itemChangeData.
	/// </summary>
	public bool Ack_ItemLevelUp(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4015);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_ItemLevelUp,(Nettention.Proud.RmiID)4015);
	}

	/// <summary>
	/// Sends the 4015 payload to the remotes array.
	/// </summary>
	public bool Ack_ItemLevelUp(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4015);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_ItemLevelUp,(Nettention.Proud.RmiID)4015);
	}
	/// <summary>
	/// Sends the item grade-up result as RmiID 4016, laid out like the level-up result.
	/// </summary>
	public bool Ack_ItemGradeUp(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4016);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_ItemGradeUp,(Nettention.Proud.RmiID)4016);
	}

	/// <summary>
	/// Multi-host form of 4016.
	/// </summary>
	public bool Ack_ItemGradeUp(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4016);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_ItemGradeUp,(Nettention.Proud.RmiID)4016);
	}
	/// <summary>
	/// Sends the skill-learning result as RmiID 4017, reported through the error code and
	/// itemChangeData.
	/// </summary>
	public bool Ack_LearnSkill(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4017);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_LearnSkill,(Nettention.Proud.RmiID)4017);
	}

	/// <summary>
	/// Multi-host form of 4017.
	/// </summary>
	public bool Ack_LearnSkill(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4017);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_LearnSkill,(Nettention.Proud.RmiID)4017);
	}
	/// <summary>
	/// Sends the quest acceptance result as RmiID 4018: the error code, then a list of QuestState
	/// values. Ack_QuestList at 4024 uses this same layout.
	/// </summary>
	public bool Ack_AcceptQuest(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<QuestState> quests)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4018);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		// The whole list goes to GSMarshal in one call, which defines how its elements are
		// encoded, so the reader must decode it with the matching element layout.
		GSMarshal.Write(__msg, quests);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_AcceptQuest,(Nettention.Proud.RmiID)4018);
	}

	/// <summary>
	/// Multi-host form of 4018, with the same err-then-quests order.
	/// </summary>
	public bool Ack_AcceptQuest(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<QuestState> quests)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4018);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, quests);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_AcceptQuest,(Nettention.Proud.RmiID)4018);
	}
	/// <summary>
	/// Sends the quest completion result as RmiID 4019: the error code, the completed quest's uid
	/// as a long, then itemChangeData.
	/// </summary>
	public bool Ack_CompleteQuest(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long completedquestuid, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4019);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		// The uid sits between err and itemChangeData, and readers depend on that position.
		GSMarshal.Write(__msg, completedquestuid);
		GSMarshal.Write(__msg, itemChangeData);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_CompleteQuest,(Nettention.Proud.RmiID)4019);
	}

	/// <summary>
	/// Multi-host form of 4019, with the uid kept in second place.
	/// </summary>
	public bool Ack_CompleteQuest(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long completedquestuid, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4019);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, completedquestuid);
		GSMarshal.Write(__msg, itemChangeData);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_CompleteQuest,(Nettention.Proud.RmiID)4019);
	}
	/// <summary>
	/// Dev_Ack_AddItem sends RmiID 4020 with err then itemChangeData, the same body as the other
	/// item results.
	/// </summary>
	public bool Dev_Ack_AddItem(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4020);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Dev_Ack_AddItem,(Nettention.Proud.RmiID)4020);
	}

	/// <summary>
	/// Multi-host form of 4020.
	/// </summary>
	public bool Dev_Ack_AddItem(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4020);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Dev_Ack_AddItem,(Nettention.Proud.RmiID)4020);
	}
	/// <summary>
	/// Sends the quest update notice as RmiID 4021. Unlike the Ack_ messages it writes no error
	/// code, only the quest list followed by a list of completed quest ids as longs.
	/// </summary>
	public bool Not_QuestUpdated(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuestState> quests, System.Collections.Generic.List<long> completedQuests)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4021);
		__msg.Write(__msgId);
		// quests comes first and completedQuests second; a reader that expects an error code first
		// would misread both lists.
		GSMarshal.Write(__msg, quests);
		GSMarshal.Write(__msg, completedQuests);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Not_QuestUpdated,(Nettention.Proud.RmiID)4021);
	}

	/// <summary>
	/// Multi-host form of 4021, also without an error code.
	/// </summary>
	public bool Not_QuestUpdated(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<QuestState> quests, System.Collections.Generic.List<long> completedQuests)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4021);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, quests);
		GSMarshal.Write(__msg, completedQuests);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Not_QuestUpdated,(Nettention.Proud.RmiID)4021);
	}
	/// <summary>
	/// Sends the exception notice as RmiID 4022. Its message holds only the ID, so its arrival is
	/// the whole content.
	/// </summary>
	public bool Not_ExceptionOccured(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4022);
		// There are no arguments, so writing the ID is the last step before sending.
		__msg.Write(__msgId);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Not_ExceptionOccured,(Nettention.Proud.RmiID)4022);
	}

	/// <summary>
	/// Multi-host form of 4022, which also sends only the ID.
	/// </summary>
	public bool Not_ExceptionOccured(HostID[] remotes,Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4022);
		__msg.Write(__msgId);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Not_ExceptionOccured,(Nettention.Proud.RmiID)4022);
	}
	/// <summary>
	/// Sends the tutorial-state result as RmiID 4023, with the error code as its only field.
	/// </summary>
	public bool Ack_UpdateTutorialState(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4023);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_UpdateTutorialState,(Nettention.Proud.RmiID)4023);
	}

	/// <summary>
	/// Multi-host form of 4023.
	/// </summary>
	public bool Ack_UpdateTutorialState(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4023);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_UpdateTutorialState,(Nettention.Proud.RmiID)4023);
	}
	/// <summary>
	/// Sends the quest list reply as RmiID 4024, with the same err-then-list layout as the accept
	/// result at 4018 but a different ID.
	/// </summary>
	public bool Ack_QuestList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<QuestState> quests)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4024);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, quests);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_QuestList,(Nettention.Proud.RmiID)4024);
	}

	/// <summary>
	/// Multi-host form of 4024.
	/// </summary>
	public bool Ack_QuestList(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<QuestState> quests)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4024);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, quests);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_QuestList,(Nettention.Proud.RmiID)4024);
	}
	/// <summary>
	/// Sends the absorb result as RmiID 4025: the error code, destitemuid as a long, then
	/// itemChangeData.
	/// </summary>
	public bool Ack_AbsorbItem(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long destitemuid, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4025);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		// destitemuid is written as a long ahead of itemChangeData, the same
		// uid-before-change-data order that CompleteQuest uses.
		GSMarshal.Write(__msg, destitemuid);
		GSMarshal.Write(__msg, itemChangeData);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_AbsorbItem,(Nettention.Proud.RmiID)4025);
	}

	/// <summary>
	/// Multi-host form of 4025.
	/// </summary>
	public bool Ack_AbsorbItem(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long destitemuid, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4025);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, destitemuid);
		GSMarshal.Write(__msg, itemChangeData);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_AbsorbItem,(Nettention.Proud.RmiID)4025);
	}
	/// <summary>
	/// Sends the sell result as RmiID 4026, with err plus itemChangeData.
	/// </summary>
	public bool Ack_SellItem(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4026);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_SellItem,(Nettention.Proud.RmiID)4026);
	}

	/// <summary>
	/// Multi-host form of 4026.
	/// </summary>
	public bool Ack_SellItem(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4026);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, itemChangeData);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_SellItem,(Nettention.Proud.RmiID)4026);
	}
	/// <summary>
	/// Sends the talk result as RmiID 4027, carrying err and a DungeonAddress. BindAddress (4029),
	/// ReturnToTown (4030) and EnterPortal (4031) share this err-plus-address layout.
	/// </summary>
	public bool Ack_Talk(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4027);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, address);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_Talk,(Nettention.Proud.RmiID)4027);
	}

	/// <summary>
	/// Multi-host form of 4027.
	/// </summary>
	public bool Ack_Talk(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4027);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, address);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_Talk,(Nettention.Proud.RmiID)4027);
	}
	/// <summary>
	/// Sends the item-use result as RmiID 4028, the widest payload here with eight fields: err,
	/// characteruid, itemuid, timing, itemChangeData, targetingPoint, position and isRight.
	/// </summary>
	public bool Ack_UseItem(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long characteruid, long itemuid, ItemEffect.ECharacterTiming timing, ItemChangeData itemChangeData, UnityEngine.Vector3 targetingPoint, UnityEngine.Vector3 position, bool isRight)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4028);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		// characteruid and itemuid are both longs. A swap of these writes, or of the arguments at
		// a call site, compiles without complaint and shows only as wrong ids when read.
		GSMarshal.Write(__msg, characteruid);
		GSMarshal.Write(__msg, itemuid);
		GSMarshal.Write(__msg, timing);
		GSMarshal.Write(__msg, itemChangeData);
		// targetingPoint precedes position. Both are UnityEngine.Vector3, so their meaning holds
		// only while this sequence matches the reader's.
		GSMarshal.Write(__msg, targetingPoint);
		GSMarshal.Write(__msg, position);
		// isRight is the last field written; a field added after it needs the reader extended in
		// step.
		GSMarshal.Write(__msg, isRight);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_UseItem,(Nettention.Proud.RmiID)4028);
	}

	/// <summary>
	/// Multi-host form of 4028, writing the same eight fields in the same order.
	/// </summary>
	public bool Ack_UseItem(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long characteruid, long itemuid, ItemEffect.ECharacterTiming timing, ItemChangeData itemChangeData, UnityEngine.Vector3 targetingPoint, UnityEngine.Vector3 position, bool isRight)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4028);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, characteruid);
		GSMarshal.Write(__msg, itemuid);
		GSMarshal.Write(__msg, timing);
		GSMarshal.Write(__msg, itemChangeData);
		GSMarshal.Write(__msg, targetingPoint);
		GSMarshal.Write(__msg, position);
		GSMarshal.Write(__msg, isRight);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_UseItem,(Nettention.Proud.RmiID)4028);
	}
	/// <summary>
	/// Sends the bind-address result as RmiID 4029, with err then the DungeonAddress.
	/// </summary>
	public bool Ack_BindAddress(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4029);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, address);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_BindAddress,(Nettention.Proud.RmiID)4029);
	}

	/// <summary>
	/// Multi-host form of 4029.
	/// </summary>
	public bool Ack_BindAddress(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4029);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, address);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_BindAddress,(Nettention.Proud.RmiID)4029);
	}
	/// <summary>
	/// Sends the return-to-town result as RmiID 4030, with err then townAddress.
	/// </summary>
	public bool Ack_ReturnToTown(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress townAddress)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4030);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, townAddress);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_ReturnToTown,(Nettention.Proud.RmiID)4030);
	}

	/// <summary>
	/// Multi-host form of 4030.
	/// </summary>
	public bool Ack_ReturnToTown(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress townAddress)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4030);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, townAddress);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_ReturnToTown,(Nettention.Proud.RmiID)4030);
	}
	/// <summary>
	/// Sends the portal-entry result as RmiID 4031, the highest ID in this class, with err then the
	/// DungeonAddress.
	/// </summary>
	public bool Ack_EnterPortal(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4031);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, address);
		
		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1];
		__remote[0] = remote;
		return RmiSend(__remote ,rmiContext, __msg,RmiName_Ack_EnterPortal,(Nettention.Proud.RmiID)4031);
	}

	/// <summary>
	/// Multi-host form of 4031; like every method here, it returns whatever RmiSend returns.
	/// </summary>
	public bool Ack_EnterPortal(HostID[] remotes,Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = base.core.IsSimplePacketMode();
		Nettention.Proud.RmiID __msgId = (Nettention.Proud.RmiID)(4031);
		__msg.Write(__msgId);
		GSMarshal.Write(__msg, err);
		GSMarshal.Write(__msg, address);
		
		return RmiSend(remotes ,rmiContext, __msg,RmiName_Ack_EnterPortal,(Nettention.Proud.RmiID)4031);
	}
	}
}
