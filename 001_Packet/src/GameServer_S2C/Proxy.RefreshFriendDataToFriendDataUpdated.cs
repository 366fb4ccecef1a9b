/*
 * Builds and sends server-to-client remote calls for friends, parties, equipment colour, quest
 * attacks and developer resets as Proud RMI messages. Every method takes the same path: get a
 * message from GetMessage, copy the core's simple-packet mode onto it, write a numeric RMI ID,
 * write each argument through GSMarshal in parameter order, then pass the message, the target
 * hosts, the context and a name constant to RmiSend and return its bool. Most calls come as a pair
 * of overloads. One wraps a single HostID in a one-element array and the other passes a caller's
 * array through unchanged. The IDs run from 4075 to 4098, one per call.
 */
namespace GameServer_S2C
{
	public partial class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Single-target form. The ID 4075 is written as the message's first field and passed to
		/// RmiSend again as its last argument, so when editing, change both literals together.
		/// </summary>
		public bool Ack_RefreshFriendData(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<Packet.FriendData> frienddatas)
		{
			Nettention.Proud.Message __msg = GetMessage();
			// The mode is read from core on every call, so a change to the core's setting takes
			// effect on the next message built rather than on messages already built.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4075;
			__msg.Write(__msgid);
			// Write order is the wire layout: the error code comes first, then the friend list. A
			// reader of ID 4075 has to pull fields in this same order, so reordering or inserting
			// a write changes the format for both ends.
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, frienddatas);
			// Wrapping the one remote in an array lets the single-target overload share RmiSend's
			// array-based signature with the multi-target one.
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_RefreshFriendData, (Nettention.Proud.RmiID)4075);
		}

		/// <summary>
		/// Multi-target form of 4075. The same message body goes to every host in remotes. The
		/// array is handed over as given, with no null or empty check here, so RmiSend alone
		/// decides what an empty or null array does.
		/// </summary>
		public bool Ack_RefreshFriendData(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<Packet.FriendData> frienddatas)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4075;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, frienddatas);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_RefreshFriendData, (Nettention.Proud.RmiID)4075);
		}

		/// <summary>
		/// Replies with an error code and one FriendData under ID 4076. Unlike 4075, a single
		/// record is marshalled here, not a list, so the payload shape differs even though both
		/// carry friend data.
		/// </summary>
		public bool Ack_DynamicLinkAddToFriend(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, Packet.FriendData frienddata)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4076;
			__msg.Write(__msgid);
			// The error code is written before the friend record, the same leading-field layout
			// used by every Ack_ call in this class.
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, frienddata);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_DynamicLinkAddToFriend, (Nettention.Proud.RmiID)4076);
		}

		/// <summary>
		/// Array overload of 4076. Its body matches the single-target version field for field and
		/// differs only in skipping the one-element array wrap.
		/// </summary>
		public bool Ack_DynamicLinkAddToFriend(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, Packet.FriendData frienddata)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4076;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, frienddata);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_DynamicLinkAddToFriend, (Nettention.Proud.RmiID)4076);
		}

		/// <summary>
		/// Sends ID 4077 with an error code followed by an ItemChangeData. ItemChangeData is
		/// referenced without the Packet namespace prefix, unlike the other payload types here, so
		/// it resolves through whatever is in scope for GameServer_S2C.
		/// </summary>
		public bool Ack_EquipColor(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4077;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			// GSMarshal needs an overload for ItemChangeData. If the type's fields change, the
			// marshaller and any reader of 4077 change with it.
			GSMarshal.Write(__msg, itemChangeData);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_EquipColor, (Nettention.Proud.RmiID)4077);
		}

		/// <summary>
		/// Multi-target form of 4077, same two fields in the same order.
		/// </summary>
		public bool Ack_EquipColor(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4077;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, itemChangeData);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_EquipColor, (Nettention.Proud.RmiID)4077);
		}

		/// <summary>
		/// Reply 4078 carries only the error code: the message is just the ID plus one marshalled
		/// ErrorCode.
		/// </summary>
		public bool Ack_QuestAttackSuccess(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4078;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_QuestAttackSuccess, (Nettention.Proud.RmiID)4078);
		}

		/// <summary>
		/// Array form of 4078. The single error code is copied into the one message that goes to
		/// all listed hosts.
		/// </summary>
		public bool Ack_QuestAttackSuccess(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4078;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_QuestAttackSuccess, (Nettention.Proud.RmiID)4078);
		}

		/// <summary>
		/// Reply 4079 pairs an error code with a long group uid. Both go through GSMarshal, so the
		/// long's byte encoding is whatever GSMarshal's long overload produces.
		/// </summary>
		public bool Ack_RejectFriend(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long friendgroupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4079;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			// The uid is written after the error code. A reader expecting the uid first would
			// misread both fields.
			GSMarshal.Write(__msg, friendgroupuid);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_RejectFriend, (Nettention.Proud.RmiID)4079);
		}

		/// <summary>
		/// Array overload of 4079 with the identical two-field body.
		/// </summary>
		public bool Ack_RejectFriend(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long friendgroupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4079;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, friendgroupuid);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_RejectFriend, (Nettention.Proud.RmiID)4079);
		}

		/// <summary>
		/// Reply 4080 has the same shape as 4075, an error code then a List of FriendData, but a
		/// different ID and name constant, so a receiver tells them apart only by ID.
		/// </summary>
		public bool Ack_SearchFriend(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<Packet.FriendData> results)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4080;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			// The list goes through GSMarshal's List<FriendData> overload, the same one used by
			// 4075, so a change there alters both messages.
			GSMarshal.Write(__msg, results);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_SearchFriend, (Nettention.Proud.RmiID)4080);
		}

		/// <summary>
		/// Multi-target form of 4080.
		/// </summary>
		public bool Ack_SearchFriend(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<Packet.FriendData> results)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4080;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, results);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_SearchFriend, (Nettention.Proud.RmiID)4080);
		}

		/// <summary>
		/// Developer reply 4081 carries only an error code and is built and sent through the same
		/// path as the regular replies.
		/// </summary>
		public bool Dev_Ack_ClearAllQuest(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4081;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Dev_Ack_ClearAllQuest, (Nettention.Proud.RmiID)4081);
		}

		/// <summary>
		/// Array form of 4081.
		/// </summary>
		public bool Dev_Ack_ClearAllQuest(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4081;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Ack_ClearAllQuest, (Nettention.Proud.RmiID)4081);
		}

		/// <summary>
		/// Developer reply 4082, also error code only. Apart from its ID and name constant it is
		/// byte-for-byte the same layout as 4078 and 4081.
		/// </summary>
		public bool Dev_Ack_ClearTutorialProgress(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4082;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Dev_Ack_ClearTutorialProgress, (Nettention.Proud.RmiID)4082);
		}

		/// <summary>
		/// Array form of 4082.
		/// </summary>
		public bool Dev_Ack_ClearTutorialProgress(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4082;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Ack_ClearTutorialProgress, (Nettention.Proud.RmiID)4082);
		}

		/// <summary>
		/// Reply 4083 is the widest payload in the class: an error code, a long group uid, then a
		/// PartyData, written in that order.
		/// </summary>
		public bool Ack_InviteParty(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long groupuid, Packet.PartyData partyData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4083;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			// The uid is written between the error code and the party data, so a reader must take
			// the long before decoding PartyData.
			GSMarshal.Write(__msg, groupuid);
			GSMarshal.Write(__msg, partyData);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_InviteParty, (Nettention.Proud.RmiID)4083);
		}

		/// <summary>
		/// Multi-target form of 4083, same three fields and order.
		/// </summary>
		public bool Ack_InviteParty(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long groupuid, Packet.PartyData partyData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4083;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, groupuid);
			GSMarshal.Write(__msg, partyData);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_InviteParty, (Nettention.Proud.RmiID)4083);
		}

		/// <summary>
		/// Reply 4084 carries only an error code.
		/// </summary>
		public bool Ack_LeaveParty(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4084;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_LeaveParty, (Nettention.Proud.RmiID)4084);
		}

		/// <summary>
		/// Array form of 4084.
		/// </summary>
		public bool Ack_LeaveParty(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4084;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_LeaveParty, (Nettention.Proud.RmiID)4084);
		}

		/// <summary>
		/// Reply 4085 sends an error code and then a List of PartyMemberData. The same list type
		/// also appears in 4089, 4090, 4093 and 4095.
		/// </summary>
		public bool Ack_DismissPartyMember(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<Packet.PartyMemberData> members)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4085;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			// Members are marshalled through the List<PartyMemberData> overload, which makes its
			// encoding shared by every member-list message in this class.
			GSMarshal.Write(__msg, members);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_DismissPartyMember, (Nettention.Proud.RmiID)4085);
		}

		/// <summary>
		/// Multi-target form of 4085.
		/// </summary>
		public bool Ack_DismissPartyMember(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<Packet.PartyMemberData> members)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4085;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, members);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_DismissPartyMember, (Nettention.Proud.RmiID)4085);
		}

		/// <summary>
		/// Notification 4086 has no arguments at all: the message holds only the RMI ID, so the ID
		/// alone carries the meaning.
		/// </summary>
		public bool Not_DismissedFromParty(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4086;
			__msg.Write(__msgid);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Not_DismissedFromParty, (Nettention.Proud.RmiID)4086);
		}

		/// <summary>
		/// Array form of 4086. Every listed host receives the same bare-ID message.
		/// </summary>
		public bool Not_DismissedFromParty(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4086;
			__msg.Write(__msgid);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_DismissedFromParty, (Nettention.Proud.RmiID)4086);
		}

		/// <summary>
		/// Notification 4087 carries one SimpleGroupData and no error code. The Not_ calls in this
		/// class write no ErrorCode, unlike the Ack_ replies.
		/// </summary>
		public bool Not_PartyInvited(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.SimpleGroupData inviterGroupData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4087;
			__msg.Write(__msgid);
			// SimpleGroupData is the sole field, and it is the same type sent later by 4098.
			GSMarshal.Write(__msg, inviterGroupData);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Not_PartyInvited, (Nettention.Proud.RmiID)4087);
		}

		/// <summary>
		/// Array form of 4087.
		/// </summary>
		public bool Not_PartyInvited(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.SimpleGroupData inviterGroupData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4087;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, inviterGroupData);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_PartyInvited, (Nettention.Proud.RmiID)4087);
		}

		/// <summary>
		/// Reply 4088 writes an error code then a PartyData. It has the same field layout as 4083
		/// minus the group uid in the middle.
		/// </summary>
		public bool Ack_AcceptParty(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, Packet.PartyData partyData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4088;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, partyData);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_AcceptParty, (Nettention.Proud.RmiID)4088);
		}

		/// <summary>
		/// Multi-target form of 4088.
		/// </summary>
		public bool Ack_AcceptParty(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, Packet.PartyData partyData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4088;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, partyData);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_AcceptParty, (Nettention.Proud.RmiID)4088);
		}

		/// <summary>
		/// Notification 4089 sends only a member list, with no leading error code, unlike the Ack_
		/// replies that also carry member lists.
		/// </summary>
		public bool Not_PartyMemberInvited(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<Packet.PartyMemberData> members)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4089;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, members);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Not_PartyMemberInvited, (Nettention.Proud.RmiID)4089);
		}

		/// <summary>
		/// Array form of 4089.
		/// </summary>
		public bool Not_PartyMemberInvited(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<Packet.PartyMemberData> members)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4089;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, members);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_PartyMemberInvited, (Nettention.Proud.RmiID)4089);
		}

		/// <summary>
		/// Notification 4090 has the same single-list layout as 4089 and 4095, so the ID is what
		/// distinguishes it.
		/// </summary>
		public bool Not_PartyMemberLeaved(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<Packet.PartyMemberData> members)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4090;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, members);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Not_PartyMemberLeaved, (Nettention.Proud.RmiID)4090);
		}

		/// <summary>
		/// Multi-target form of 4090.
		/// </summary>
		public bool Not_PartyMemberLeaved(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<Packet.PartyMemberData> members)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4090;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, members);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_PartyMemberLeaved, (Nettention.Proud.RmiID)4090);
		}

		/// <summary>
		/// Notification 4091 is another bare-ID message with no payload, built like 4086.
		/// </summary>
		public bool Not_PartyIsBroken(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4091;
			__msg.Write(__msgid);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Not_PartyIsBroken, (Nettention.Proud.RmiID)4091);
		}

		/// <summary>
		/// Array form of 4091.
		/// </summary>
		public bool Not_PartyIsBroken(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4091;
			__msg.Write(__msgid);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_PartyIsBroken, (Nettention.Proud.RmiID)4091);
		}

		/// <summary>
		/// Notification 4092 carries one PartyData and no error code.
		/// </summary>
		public bool Not_PartyDataRefreshed(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.PartyData partyData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4092;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, partyData);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Not_PartyDataRefreshed, (Nettention.Proud.RmiID)4092);
		}

		/// <summary>
		/// Array form of 4092, same single-field body.
		/// </summary>
		public bool Not_PartyDataRefreshed(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.PartyData partyData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4092;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, partyData);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_PartyDataRefreshed, (Nettention.Proud.RmiID)4092);
		}

		/// <summary>
		/// Reply 4093 writes an error code followed by a member list, the same layout as 4085 under
		/// a different ID.
		/// </summary>
		public bool Ack_PromoteToPartyLeader(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<Packet.PartyMemberData> members)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4093;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, members);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_PromoteToPartyLeader, (Nettention.Proud.RmiID)4093);
		}

		/// <summary>
		/// Multi-target form of 4093.
		/// </summary>
		public bool Ack_PromoteToPartyLeader(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, System.Collections.Generic.List<Packet.PartyMemberData> members)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4093;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, members);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_PromoteToPartyLeader, (Nettention.Proud.RmiID)4093);
		}

		/// <summary>
		/// Reply 4094 writes an error code followed by a bool. The bool goes through GSMarshal's
		/// bool overload rather than Message.Write directly, so its encoding follows that
		/// marshaller.
		/// </summary>
		public bool Ack_SetPartyInviteOption(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, bool isAnyoneCanInvite)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4094;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			// The flag is written after the error code. Swapping the two writes would change the
			// fixed layout a reader of 4094 expects.
			GSMarshal.Write(__msg, isAnyoneCanInvite);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_SetPartyInviteOption, (Nettention.Proud.RmiID)4094);
		}

		/// <summary>
		/// Array form of 4094.
		/// </summary>
		public bool Ack_SetPartyInviteOption(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, bool isAnyoneCanInvite)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4094;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, isAnyoneCanInvite);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_SetPartyInviteOption, (Nettention.Proud.RmiID)4094);
		}

		/// <summary>
		/// Notification 4095 sends only a member list, the same body shape as 4089 and 4090.
		/// </summary>
		public bool Not_PartyLeaderChanged(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<Packet.PartyMemberData> members)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4095;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, members);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Not_PartyLeaderChanged, (Nettention.Proud.RmiID)4095);
		}

		/// <summary>
		/// Multi-target form of 4095.
		/// </summary>
		public bool Not_PartyLeaderChanged(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<Packet.PartyMemberData> members)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4095;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, members);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_PartyLeaderChanged, (Nettention.Proud.RmiID)4095);
		}

		/// <summary>
		/// Notification 4096 carries the same bool as 4094 but without the leading error code, so
		/// the two messages differ in both ID and first field.
		/// </summary>
		public bool Not_PartyInvitePolicyChanged(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isAnyoneCanInvite)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4096;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, isAnyoneCanInvite);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Not_PartyInvitePolicyChanged, (Nettention.Proud.RmiID)4096);
		}

		/// <summary>
		/// Array form of 4096.
		/// </summary>
		public bool Not_PartyInvitePolicyChanged(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool isAnyoneCanInvite)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4096;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, isAnyoneCanInvite);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_PartyInvitePolicyChanged, (Nettention.Proud.RmiID)4096);
		}

		/// <summary>
		/// Reply 4097 writes an error code then a long uid, the same two-field layout as 4079.
		/// </summary>
		public bool Ack_RemoveFriend(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long removedgroupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4097;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, removedgroupuid);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Ack_RemoveFriend, (Nettention.Proud.RmiID)4097);
		}

		/// <summary>
		/// Multi-target form of 4097.
		/// </summary>
		public bool Ack_RemoveFriend(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, long removedgroupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4097;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg, err);
			GSMarshal.Write(__msg, removedgroupuid);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_RemoveFriend, (Nettention.Proud.RmiID)4097);
		}

		/// <summary>
		/// Notification 4098 writes one SimpleGroupData to one host. It is the only call in this
		/// class with just the single-target overload, so sending it to several hosts means calling
		/// it once per host.
		/// </summary>
		public bool Not_FriendDataUpdated(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.SimpleGroupData simpleGroupData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = (Nettention.Proud.RmiID)4098;
			__msg.Write(__msgid);
			// The SimpleGroupData is the only field after the ID, the same encoding used for
			// 4087's payload.
			GSMarshal.Write(__msg, simpleGroupData);
			Nettention.Proud.HostID[] __remoteArr = new Nettention.Proud.HostID[1]{ remote };
			return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Not_FriendDataUpdated, (Nettention.Proud.RmiID)4098);
		}

	}; // Proxy
} // namespace GameServer_S2C
