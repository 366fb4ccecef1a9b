/*
 * Serializes outgoing messenger calls into ProudNet messages and passes them to RmiSend. Each call
 * has two overloads, one for a single HostID and one for an array of remotes, and both build the
 * same bytes. Each message starts with its RmiID from Common, followed by the arguments written
 * through GSMarshal in parameter order. The receiving side must read the arguments back in exactly
 * that order. Each send also passes the call's name and id to RmiSend.
 */
using System.Collections.Generic;
using Nettention.Proud;

namespace MessengerServer_PIDL
{
	public class Proxy : RmiProxy
	{														
		//////////////////////////////////////////////////////////////
		//
		// List of RmiName and RmiID list
		//
		//////////////////////////////////////////////////////////////

		public const string RmiName_Req_Login = "Req_Login";
		/// <summary>
		/// Each name matches its method and is passed to RmiSend together with the matching id from
		/// Common.
		/// </summary>
		public const string RmiName_Req_UserStateChange = "Req_UserStateChange";
		public const string RmiName_Req_Chat = "Req_Chat";
		public const string RmiName_Ack_Chat = "Ack_Chat";
		public const string RmiName_Not_Chat = "Not_Chat";
		public const string RmiName_Req_StartWhisper = "Req_StartWhisper";
		public const string RmiName_Ack_StartWhisper = "Ack_StartWhisper";

		/// <summary>
		/// Same string as the first entry of Common.RmiIDList.
		/// </summary>
		public const string RmiName_First = "Req_Login";

		//////////////////////////////////////////////////////////////
		//
		// Send/Multicast methods
		// 
		//////////////////////////////////////////////////////////////
		
		public bool Req_Login(HostID remote, RmiContext rmiContext, Packet.MessengerUserData userData, UnityEngine.RuntimePlatform platform, string os)
		{
			// A new Message is built for every call, so sends never share a buffer.
			Message msg = new Message();
			// The core's simple-packet setting is copied onto the message before anything is
			// written into it.
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Req_Login;
			// The id is written before any argument.
			msg.Write(rmiID);
			// Argument order on the wire is userData, then platform, then os. Reordering these
			// writes breaks decoding on the receiver.
			GSMarshal.Write(msg, userData);
			GSMarshal.Write(msg, platform);
			GSMarshal.Write(msg, os);
			// The single remote is wrapped in a one-element array so the call goes through the
			// same RmiSend path as the multicast overload. RmiSend's bool result is returned
			// unchanged.
			return RmiSend(new HostID[]{remote}, rmiContext, msg, RmiName_Req_Login, Common.Req_Login);
		}

		/// <summary>
		/// Multicast form: the message is built once and the whole remotes array is handed to
		/// RmiSend.
		/// </summary>
		public bool Req_Login(HostID[] remotes, RmiContext rmiContext, Packet.MessengerUserData userData, UnityEngine.RuntimePlatform platform, string os)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Req_Login;
			msg.Write(rmiID);
			GSMarshal.Write(msg, userData);
			GSMarshal.Write(msg, platform);
			GSMarshal.Write(msg, os);		
			return RmiSend(remotes, rmiContext, msg, RmiName_Req_Login, Common.Req_Login);
		}

		/// <summary>
		/// Carries only the user data, written after the id.
		/// </summary>
		public bool Req_UserStateChange(HostID remote, RmiContext rmiContext, Packet.MessengerUserData userData)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Req_UserStateChange;
			msg.Write(rmiID);
			GSMarshal.Write(msg, userData);
			return RmiSend(new HostID[]{remote}, rmiContext, msg, RmiName_Req_UserStateChange, Common.Req_UserStateChange);
		}

		/// <summary>
		/// Multicast twin of the single-remote overload, with an identical payload.
		/// </summary>
		public bool Req_UserStateChange(HostID[] remotes, RmiContext rmiContext, Packet.MessengerUserData userData)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Req_UserStateChange;
			msg.Write(rmiID);
			GSMarshal.Write(msg, userData);
			return RmiSend(remotes, rmiContext, msg, RmiName_Req_UserStateChange, Common.Req_UserStateChange);
		}

		/// <summary>
		/// The chat data is written before the long target, and readers must follow that order.
		/// </summary>
		public bool Req_Chat(HostID remote, RmiContext rmiContext, Packet.ChatData chatData, long target)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Req_Chat;
			msg.Write(rmiID);
			GSMarshal.Write(msg, chatData);
			GSMarshal.Write(msg, target);
			return RmiSend(new HostID[]{remote}, rmiContext, msg, RmiName_Req_Chat, Common.Req_Chat);
		}

		/// <summary>
		/// Same payload as the single-remote Req_Chat, sent to every host in remotes.
		/// </summary>
		public bool Req_Chat(HostID[] remotes, RmiContext rmiContext, Packet.ChatData chatData, long target)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Req_Chat;
			msg.Write(rmiID);
			GSMarshal.Write(msg, chatData);
			GSMarshal.Write(msg, target);
			return RmiSend(remotes, rmiContext, msg, RmiName_Req_Chat, Common.Req_Chat);
		}

		/// <summary>
		/// The error code goes first, then the chat data, then the receiver's user data.
		/// </summary>
		public bool Ack_Chat(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.ChatData chatData, Packet.MessengerUserData receiverUserData)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Ack_Chat;
			msg.Write(rmiID);
			// Writing err first lets a reader get the result before the rest of the payload.
			GSMarshal.Write(msg, err);
			GSMarshal.Write(msg, chatData);
			GSMarshal.Write(msg, receiverUserData);
			return RmiSend(new HostID[]{remote}, rmiContext, msg, RmiName_Ack_Chat, Common.Ack_Chat);
		}

		/// <summary>
		/// Multicast form of Ack_Chat, with the same three fields in the same order.
		/// </summary>
		public bool Ack_Chat(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, Packet.ChatData chatData, Packet.MessengerUserData receiverUserData)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Ack_Chat;
			msg.Write(rmiID);
			GSMarshal.Write(msg, err);
			GSMarshal.Write(msg, chatData);
			GSMarshal.Write(msg, receiverUserData);
			return RmiSend(remotes, rmiContext, msg, RmiName_Ack_Chat, Common.Ack_Chat);
		}

		/// <summary>
		/// Carries only the chat data, with no target or error code.
		/// </summary>
		public bool Not_Chat(HostID remote, RmiContext rmiContext, Packet.ChatData chatData)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Not_Chat;
			msg.Write(rmiID);
			GSMarshal.Write(msg, chatData);
			return RmiSend(new HostID[]{remote}, rmiContext, msg, RmiName_Not_Chat, Common.Not_Chat);
		}

		/// <summary>
		/// Sends the same chat payload to every host in remotes.
		/// </summary>
		public bool Not_Chat(HostID[] remotes, RmiContext rmiContext, Packet.ChatData chatData)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Not_Chat;
			msg.Write(rmiID);
			GSMarshal.Write(msg, chatData);
			return RmiSend(remotes, rmiContext, msg, RmiName_Not_Chat, Common.Not_Chat);
		}

		/// <summary>
		/// The payload is just the long target after the id.
		/// </summary>
		public bool Req_StartWhisper(HostID remote, RmiContext rmiContext, long target)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Req_StartWhisper;
			msg.Write(rmiID);
			GSMarshal.Write(msg, target);
			return RmiSend(new HostID[]{remote}, rmiContext, msg, RmiName_Req_StartWhisper, Common.Req_StartWhisper);
		}

		/// <summary>
		/// Multicast form of Req_StartWhisper.
		/// </summary>
		public bool Req_StartWhisper(HostID[] remotes, RmiContext rmiContext, long target)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Req_StartWhisper;
			msg.Write(rmiID);
			GSMarshal.Write(msg, target);
			return RmiSend(remotes, rmiContext, msg, RmiName_Req_StartWhisper, Common.Req_StartWhisper);
		}

		/// <summary>
		/// The error code comes first, followed by the user data.
		/// </summary>
		public bool Ack_StartWhisper(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.MessengerUserData data)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Ack_StartWhisper;
			msg.Write(rmiID);
			GSMarshal.Write(msg, err);
			GSMarshal.Write(msg, data);
			return RmiSend(new HostID[]{remote}, rmiContext, msg, RmiName_Ack_StartWhisper, Common.Ack_StartWhisper);
		}

		/// <summary>
		/// Multicast form of Ack_StartWhisper, with the same field order.
		/// </summary>
		public bool Ack_StartWhisper(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, Packet.MessengerUserData data)
		{
			Message msg = new Message();
			msg.SimplePacketMode = core.IsSimplePacketMode();
			RmiID rmiID = Common.Ack_StartWhisper;
			msg.Write(rmiID);
			GSMarshal.Write(msg, err);
			GSMarshal.Write(msg, data);
			return RmiSend(remotes, rmiContext, msg, RmiName_Ack_StartWhisper, Common.Ack_StartWhisper);
		}

		/*///////////////////////////////////////////////////////////////////////
		//
		// Get RmiID list
		//
		///////////////////////////////////////////////////////////////////////*/
		public override RmiID[] GetRmiIDList()
		{				
			// Returns the shared static array itself, so any change a caller makes to it also
			// changes Common.RmiIDList.
			return Common.RmiIDList;
		}
	}
}
