/*
 * Builds and sends server-to-client remote calls through ProudNet. Each public method takes a
 * message from GetMessage and copies the simple-packet setting from core onto it. It then writes a
 * numeric RMI id, serializes its arguments with GSMarshal in parameter order, and hands the
 * message to RmiSend, returning RmiSend's result. Every call has two overloads, one for a single
 * HostID and one for an array of hosts, which share the same id and the same payload layout. The
 * ids run from 4053 to 4074 in declaration order, one per call, and the reading side must decode
 * fields in exactly the order and types written here.
 */
using Nettention.Proud;
namespace GameServer_S2C
{
public partial class Proxy : Nettention.Proud.RmiProxy
{
	/// <summary>
	/// Quest refresh reply to one host, with the payload laid out as the error code, then the
	/// QuestState list, then the list of completed quest strings.
	/// </summary>
	public bool Ack_RefreshQuestList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,System.Collections.Generic.List<QuestState> quests,System.Collections.Generic.List<string> completedQuests )
	{
		Nettention.Proud.Message __msg = GetMessage();
		// The simple-packet flag is read from core on every call and set before the id or any
		// argument is written, so the whole message is built under the current setting.
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		// 4053 is the id the receiving side dispatches on. Both overloads of this call must keep
		// the same value, and no other method in this class uses it.
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4053;
		// The id is written ahead of every argument, so the reader can pick the handler before it
		// decodes any payload.
		__msg.Write(__rmiID);
		// Fields follow parameter order, err then quests then completedQuests. Reordering these
		// writes changes the wire layout without any compile error.
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,quests);
		GSMarshal.Write(__msg,completedQuests);
		// RmiSend takes an array of targets, so the single remote is wrapped in a one-element
		// array. A single-host send is therefore a group send of size one.
		HostID[] __sendTo = new HostID[]{remote};
		// The bool result is whatever RmiSend returns. This method adds no checks of its own
		// before or after the send.
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_RefreshQuestList,__rmiID);
	}
	/// <summary>
	/// The array overload writes the same bytes as the single-host version but passes the caller's
	/// remotes array straight to RmiSend, so one message serves every listed host.
	/// </summary>
	public bool Ack_RefreshQuestList(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,System.Collections.Generic.List<QuestState> quests,System.Collections.Generic.List<string> completedQuests )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4053;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,quests);
		GSMarshal.Write(__msg,completedQuests);
		// Nothing here checks remotes for emptiness or repeated entries, so how those cases behave
		// depends entirely on RmiSend.
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_RefreshQuestList,__rmiID);
	}
	/// <summary>
	/// Notification with no arguments, so the message holds only id 4054 and the call itself is the
	/// whole content.
	/// </summary>
	public bool Not_ChennelServerDown(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4054;
		// This is the only write, with no error code or data following the id.
		__msg.Write(__rmiID);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Not_ChennelServerDown,__rmiID);
	}
	/// <summary>
	/// Group form of the same empty notification, for telling several hosts at once with one
	/// message.
	/// </summary>
	public bool Not_ChennelServerDown(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4054;
		__msg.Write(__rmiID);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Not_ChennelServerDown,__rmiID);
	}
	/// <summary>
	/// Equip reply under id 4055, carrying err followed by one ItemChangeData.
	/// </summary>
	public bool Ack_EquipToSocket(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4055;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		// Five calls in this class share this two-field layout of err then ItemChangeData: this
		// one, Dev_Ack_SetItem, Ack_UnequipFromSocket, Ack_SpawnCharacter and
		// Ack_GradeUpCharacter. The receiver tells them apart only by id.
		GSMarshal.Write(__msg,itemChangeData);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_EquipToSocket,__rmiID);
	}
	/// <summary>
	/// Multi-host form of the equip reply, with the same id and field order.
	/// </summary>
	public bool Ack_EquipToSocket(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4055;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,itemChangeData);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_EquipToSocket,__rmiID);
	}
	/// <summary>
	/// Mail list notification under id 4056. Unlike the Ack_ calls it writes no error code, only
	/// the list of Packet.MailData.
	/// </summary>
	public bool Not_MailList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext ,System.Collections.Generic.List<Packet.MailData> mails)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4056;
		__msg.Write(__rmiID);
		// The whole list goes to GSMarshal in one call, so the way the element count and items are
		// laid out is up to that writer.
		GSMarshal.Write(__msg,mails);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Not_MailList,__rmiID);
	}
	/// <summary>
	/// Group form of the mail list, sending one serialized list to every host in remotes.
	/// </summary>
	public bool Not_MailList(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext ,System.Collections.Generic.List<Packet.MailData> mails)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4056;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,mails);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Not_MailList,__rmiID);
	}
	/// <summary>
	/// Delete reply under id 4057, with the error code followed by the mail uid, so the result can
	/// be matched to one mail.
	/// </summary>
	public bool Ack_DeleteMail(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,long mailuid)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4057;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		// mailuid is written through the long overload of GSMarshal.Write, chosen by its static
		// type. Changing the parameter type would select a different overload and change the
		// encoding.
		GSMarshal.Write(__msg,mailuid);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_DeleteMail,__rmiID);
	}
	/// <summary>
	/// Multi-host form of the delete reply, keeping err before mailuid.
	/// </summary>
	public bool Ack_DeleteMail(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,long mailuid)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4057;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,mailuid);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_DeleteMail,__rmiID);
	}
	/// <summary>
	/// Take-item reply under id 4058, with err, mailuid and ItemChangeData in that order. It
	/// extends the delete-mail layout with an item change at the end.
	/// </summary>
	public bool Ack_TakeMailItem(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,long mailuid,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4058;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		// The uid sits between the error code and the item change, so the reader must consume it
		// before it can reach ItemChangeData.
		GSMarshal.Write(__msg,mailuid);
		GSMarshal.Write(__msg,itemChangeData);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_TakeMailItem,__rmiID);
	}
	/// <summary>
	/// Group form of the take-item reply, with the same three fields in the same order.
	/// </summary>
	public bool Ack_TakeMailItem(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,long mailuid,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4058;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,mailuid);
		GSMarshal.Write(__msg,itemChangeData);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_TakeMailItem,__rmiID);
	}
	/// <summary>
	/// Take-all reply under id 4059. Where Ack_TakeMailItem sends one uid, this sends the whole
	/// MailData list, then a single ItemChangeData covering the result.
	/// </summary>
	public bool Ack_TakeAllMailItem(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,System.Collections.Generic.List<Packet.MailData> mails,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4059;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		// The mail list comes before the item change. Its length is not fixed, so the reader can
		// only find ItemChangeData by fully decoding the list first.
		GSMarshal.Write(__msg,mails);
		GSMarshal.Write(__msg,itemChangeData);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_TakeAllMailItem,__rmiID);
	}
	/// <summary>
	/// Multi-host form of the take-all reply.
	/// </summary>
	public bool Ack_TakeAllMailItem(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,System.Collections.Generic.List<Packet.MailData> mails,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4059;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,mails);
		GSMarshal.Write(__msg,itemChangeData);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_TakeAllMailItem,__rmiID);
	}
	/// <summary>
	/// Reply under id 4060 that uses the shared err plus ItemChangeData layout.
	/// </summary>
	public bool Dev_Ack_SetItem(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4060;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,itemChangeData);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Dev_Ack_SetItem,__rmiID);
	}
	/// <summary>
	/// Group form of the id 4060 reply.
	/// </summary>
	public bool Dev_Ack_SetItem(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4060;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,itemChangeData);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Dev_Ack_SetItem,__rmiID);
	}
	/// <summary>
	/// Unequip reply under id 4061. It has the same two fields as the equip reply under 4055, so
	/// only the id distinguishes the two on the wire.
	/// </summary>
	public bool Ack_UnequipFromSocket(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4061;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,itemChangeData);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_UnequipFromSocket,__rmiID);
	}
	/// <summary>
	/// Multi-host form of the unequip reply.
	/// </summary>
	public bool Ack_UnequipFromSocket(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4061;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,itemChangeData);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_UnequipFromSocket,__rmiID);
	}
	/// <summary>
	/// PVP result reply under id 4062, the widest payload in this file with five fields: err,
	/// pvpRankData, opponentData, itemChangeData and the CharacterData list.
	/// </summary>
	public bool Ack_PVPResult(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,Packet.PVPRankData pvpRankData,Packet.PVPRankData opponentData,ItemChangeData itemChangeData,System.Collections.Generic.List<CharacterData> charDatas )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4062;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		// pvpRankData and opponentData share the type Packet.PVPRankData, so the reader knows
		// which is which only by position. Swapping these two writes would silently swap them on
		// the receiving side.
		GSMarshal.Write(__msg,pvpRankData);
		GSMarshal.Write(__msg,opponentData);
		GSMarshal.Write(__msg,itemChangeData);
		// The character list is last, after the single ItemChangeData, so a reader that stops
		// early still has the rank and item fields in front of it.
		GSMarshal.Write(__msg,charDatas);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_PVPResult,__rmiID);
	}
	/// <summary>
	/// Group form of the PVP result, sending the same five-field message to each host in remotes.
	/// </summary>
	public bool Ack_PVPResult(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,Packet.PVPRankData pvpRankData,Packet.PVPRankData opponentData,ItemChangeData itemChangeData,System.Collections.Generic.List<CharacterData> charDatas )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4062;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,pvpRankData);
		GSMarshal.Write(__msg,opponentData);
		GSMarshal.Write(__msg,itemChangeData);
		GSMarshal.Write(__msg,charDatas);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_PVPResult,__rmiID);
	}
	/// <summary>
	/// Opponent list reply under id 4063, with err, then a list of PVPRankData, then an
	/// ItemChangeData.
	/// </summary>
	public bool Ack_PVPOtherPlayerList(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,System.Collections.Generic.List<Packet.PVPRankData> pvpRankDatas,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4063;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		// Here the rank data is a list rather than the single value used by Ack_UpdatePVPRankData,
		// so the two layouts are not interchangeable even though the element type matches.
		GSMarshal.Write(__msg,pvpRankDatas);
		GSMarshal.Write(__msg,itemChangeData);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_PVPOtherPlayerList,__rmiID);
	}
	/// <summary>
	/// Multi-host form of the opponent list reply.
	/// </summary>
	public bool Ack_PVPOtherPlayerList(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,System.Collections.Generic.List<Packet.PVPRankData> pvpRankDatas,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4063;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,pvpRankDatas);
		GSMarshal.Write(__msg,itemChangeData);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_PVPOtherPlayerList,__rmiID);
	}
	/// <summary>
	/// PVP start reply under id 4064, with err, then a Packet.GroupData, then an ItemChangeData.
	/// </summary>
	public bool Ack_StartPVP(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,Packet.GroupData groupdata,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4064;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,groupdata);
		GSMarshal.Write(__msg,itemChangeData);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_StartPVP,__rmiID);
	}
	/// <summary>
	/// Group form of the PVP start reply.
	/// </summary>
	public bool Ack_StartPVP(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,Packet.GroupData groupdata,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4064;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,groupdata);
		GSMarshal.Write(__msg,itemChangeData);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_StartPVP,__rmiID);
	}
	/// <summary>
	/// Rank list reply under id 4065 with no error code. The fields are the RankListType, an int
	/// totalrank, a list of PVPRankData, and then one more standalone PVPRankData.
	/// </summary>
	public bool Ack_SelectPVPRanks(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext ,RankListType type,int totalrank,System.Collections.Generic.List<Packet.PVPRankData> pvpRankRankDatas,Packet.PVPRankData groupPVPRankdata)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4065;
		__msg.Write(__rmiID);
		// type is written first, unlike the Ack_ calls in this file that lead with err, so a
		// reader that assumed err first would misread this message.
		GSMarshal.Write(__msg,type);
		// totalrank goes through the int overload, so the reader must decode an int at this
		// position before reaching the list.
		GSMarshal.Write(__msg,totalrank);
		GSMarshal.Write(__msg,pvpRankRankDatas);
		GSMarshal.Write(__msg,groupPVPRankdata);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_SelectPVPRanks,__rmiID);
	}
	/// <summary>
	/// Multi-host form of the rank list reply.
	/// </summary>
	public bool Ack_SelectPVPRanks(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext ,RankListType type,int totalrank,System.Collections.Generic.List<Packet.PVPRankData> pvpRankRankDatas,Packet.PVPRankData groupPVPRankdata)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4065;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,type);
		GSMarshal.Write(__msg,totalrank);
		GSMarshal.Write(__msg,pvpRankRankDatas);
		GSMarshal.Write(__msg,groupPVPRankdata);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_SelectPVPRanks,__rmiID);
	}
	/// <summary>
	/// Rank update reply under id 4066, with err and a single PVPRankData.
	/// </summary>
	public bool Ack_UpdatePVPRankData(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,Packet.PVPRankData pvpRankData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4066;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,pvpRankData);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_UpdatePVPRankData,__rmiID);
	}
	/// <summary>
	/// Group form of the rank update reply.
	/// </summary>
	public bool Ack_UpdatePVPRankData(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,Packet.PVPRankData pvpRankData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4066;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,pvpRankData);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_UpdatePVPRankData,__rmiID);
	}
	/// <summary>
	/// Spawn reply under id 4067, using the shared err plus ItemChangeData layout.
	/// </summary>
	public bool Ack_SpawnCharacter(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4067;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,itemChangeData);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_SpawnCharacter,__rmiID);
	}
	/// <summary>
	/// Multi-host form of the spawn reply.
	/// </summary>
	public bool Ack_SpawnCharacter(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4067;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,itemChangeData);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_SpawnCharacter,__rmiID);
	}
	/// <summary>
	/// Grade-up reply under id 4068, with the same err plus ItemChangeData pair as the spawn reply,
	/// so only the id separates them.
	/// </summary>
	public bool Ack_GradeUpCharacter(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4068;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,itemChangeData);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_GradeUpCharacter,__rmiID);
	}
	/// <summary>
	/// Group form of the grade-up reply.
	/// </summary>
	public bool Ack_GradeUpCharacter(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,ItemChangeData itemChangeData )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4068;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,itemChangeData);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_GradeUpCharacter,__rmiID);
	}
	/// <summary>
	/// Reply under id 4069 with err followed by the questguid string. It is the only call in this
	/// file whose last field is a bare string.
	/// </summary>
	public bool Dev_Ack_SetQuestUncompleted(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,string questguid )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4069;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,questguid);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Dev_Ack_SetQuestUncompleted,__rmiID);
	}
	/// <summary>
	/// Multi-host form of the id 4069 reply.
	/// </summary>
	public bool Dev_Ack_SetQuestUncompleted(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,string questguid )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4069;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,questguid);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Dev_Ack_SetQuestUncompleted,__rmiID);
	}
	/// <summary>
	/// Friend request reply under id 4070, with err and one Packet.FriendData.
	/// </summary>
	public bool Ack_RequestFriend(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,Packet.FriendData frienddata )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4070;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,frienddata);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_RequestFriend,__rmiID);
	}
	/// <summary>
	/// Group form of the friend request reply.
	/// </summary>
	public bool Ack_RequestFriend(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,Packet.FriendData frienddata )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4070;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,frienddata);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_RequestFriend,__rmiID);
	}
	/// <summary>
	/// Friend request notification under id 4071. It carries only the FriendData, with no error
	/// code in front.
	/// </summary>
	public bool Not_FriendRequested(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext ,Packet.FriendData frienddata)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4071;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,frienddata);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Not_FriendRequested,__rmiID);
	}
	/// <summary>
	/// Multi-host form of the request notification.
	/// </summary>
	public bool Not_FriendRequested(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext ,Packet.FriendData frienddata)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4071;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,frienddata);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Not_FriendRequested,__rmiID);
	}
	/// <summary>
	/// Accept reply under id 4072, with the same err plus FriendData layout as Ack_RequestFriend.
	/// </summary>
	public bool Ack_AcceptFriend(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,Packet.FriendData frienddata )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4072;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,frienddata);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Ack_AcceptFriend,__rmiID);
	}
	/// <summary>
	/// Group form of the accept reply.
	/// </summary>
	public bool Ack_AcceptFriend(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext , Packet.ErrorCode err,Packet.FriendData frienddata )
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4072;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,err);
		GSMarshal.Write(__msg,frienddata);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Ack_AcceptFriend,__rmiID);
	}
	/// <summary>
	/// Accept notification under id 4073, carrying only a FriendData like Not_FriendRequested.
	/// </summary>
	public bool Not_FriendAccepted(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext ,Packet.FriendData frienddata)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4073;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,frienddata);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Not_FriendAccepted,__rmiID);
	}
	/// <summary>
	/// Multi-host form of the accept notification.
	/// </summary>
	public bool Not_FriendAccepted(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext ,Packet.FriendData frienddata)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4073;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,frienddata);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Not_FriendAccepted,__rmiID);
	}
	/// <summary>
	/// Friend data change notification under id 4074. Three notifications here send a lone
	/// FriendData, so the receiver can tell which event occurred only from 4071, 4073 or 4074.
	/// </summary>
	public bool Not_FriendDataChanged(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext ,Packet.FriendData frienddata)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4074;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,frienddata);
		HostID[] __sendTo = new HostID[]{remote};
		return RmiSend(__sendTo,rmiContext,__msg,RmiName_Not_FriendDataChanged,__rmiID);
	}
	/// <summary>
	/// Group form of the change notification, for sending the same FriendData to several hosts at
	/// once.
	/// </summary>
	public bool Not_FriendDataChanged(Nettention.Proud.HostID[] remotes,Nettention.Proud.RmiContext rmiContext ,Packet.FriendData frienddata)
	{
		Nettention.Proud.Message __msg = GetMessage();
		__msg.SimplePacketMode = core.IsSimplePacketMode();
		Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)4074;
		__msg.Write(__rmiID);
		GSMarshal.Write(__msg,frienddata);
		return RmiSend(remotes,rmiContext,__msg,RmiName_Not_FriendDataChanged,__rmiID);
	}
};
}
