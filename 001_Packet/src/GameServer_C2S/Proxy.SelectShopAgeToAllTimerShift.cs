/*
 * Builds client-to-server remote calls on the Proxy partial class for requests such as shop age
 * selection, purchase checks, friend-request cancellation, chat, attendance, gacha decisions and
 * developer time shifts. Every method follows one path: it gets a message from GetMessage and
 * copies the packet mode from core. It then writes its RMI ID and marshals its arguments in order
 * through GSMarshal, and passes the message, target hosts, name constant and the same ID to
 * RmiSend. Most calls come as a pair, one for a single HostID and one for an array, and both build
 * identical payloads.
 */
namespace GameServer_C2S
{
	/// invoke from client to server
	public partial class Proxy : Nettention.Proud.RmiProxy
	{
		/// C# Proxy Function
		public bool Req_SelectShopAge(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , Packet.CommonEnum.ShopAge age)
		{
			Nettention.Proud.Message __msg = GetMessage();
			// The packet-mode flag is copied from the core before any bytes are written, so the
			// message's mode is settled before its contents are built; every method in this file
			// repeats this step first.
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				// 3136 is written as the first field and passed again to RmiSend below, so the two
				// literals must stay equal if either is changed; each method here pairs its own ID
				// the same way, running from 3136 to 3144.
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3136;
				__msg.Write(__tmp1);
				// The age enum is the only argument, encoded by GSMarshal's overload for ShopAge.
				GSMarshal.Write( __msg, age );
			}
			// Only the array form exists for this call: the caller's array goes straight to
			// RmiSend along with the name constant, and RmiSend's bool result is returned
			// unchanged.
			return RmiSend(remotes , rmiContext , __msg, RmiName_Req_SelectShopAge , (Nettention.Proud.RmiID)3136 );
		}

		/// C# Proxy Function
		public bool Req_CheckBuyCacheItem(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string priceCode , float priceValue)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3137;
				__msg.Write(__tmp1);
				// Write order is the wire layout: for ID 3137 the message holds the ID, then
				// priceCode, then priceValue, so swapping these two writes changes what follows
				// the ID.
				GSMarshal.Write( __msg, priceCode );
				GSMarshal.Write( __msg, priceValue );
			}
			// The single-host form wraps its one HostID in a one-element array so it can share the
			// array-based RmiSend path used by the overload below.
			Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; __remote[0] = remote;
			return RmiSend(__remote , rmiContext , __msg, RmiName_Req_CheckBuyCacheItem , (Nettention.Proud.RmiID)3137 );
		}

		/// C# Proxy Function
		public bool Req_CheckBuyCacheItem(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , string priceCode , float priceValue)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				// This body matches the single-host version above except for the send target, so
				// argument changes must be made in both overloads to keep their payloads
				// identical.
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3137;
				__msg.Write(__tmp1);
				GSMarshal.Write( __msg, priceCode );
				GSMarshal.Write( __msg, priceValue );
			}
			return RmiSend(remotes , rmiContext , __msg, RmiName_Req_CheckBuyCacheItem , (Nettention.Proud.RmiID)3137 );
		}

		/// C# Proxy Function
		public bool Req_CancelFriendRequest(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long targetgroupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3138;
				__msg.Write(__tmp1);
				// targetgroupuid goes through the long overload of GSMarshal.Write, so a caller
				// passing a smaller integer type still has it widened to long here.
				GSMarshal.Write( __msg, targetgroupuid );
			}
			Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; __remote[0] = remote;
			return RmiSend(__remote , rmiContext , __msg, RmiName_Req_CancelFriendRequest , (Nettention.Proud.RmiID)3138 );
		}

		/// C# Proxy Function
		public bool Req_CancelFriendRequest(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long targetgroupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3138;
				__msg.Write(__tmp1);
				GSMarshal.Write( __msg, targetgroupuid );
			}
			return RmiSend(remotes , rmiContext , __msg, RmiName_Req_CancelFriendRequest , (Nettention.Proud.RmiID)3138 );
		}

		/// C# Proxy Function
		public bool Not_SendChat(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.ChatData chatData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3139;
				__msg.Write(__tmp1);
				// The whole ChatData value is encoded by GSMarshal's overload for that type rather
				// than field by field in this method.
				GSMarshal.Write( __msg, chatData );
			}
			Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; __remote[0] = remote;
			return RmiSend(__remote , rmiContext , __msg, RmiName_Not_SendChat , (Nettention.Proud.RmiID)3139 );
		}

		/// C# Proxy Function
		public bool Not_SendChat(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , Packet.ChatData chatData)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3139;
				__msg.Write(__tmp1);
				GSMarshal.Write( __msg, chatData );
			}
			return RmiSend(remotes , rmiContext , __msg, RmiName_Not_SendChat , (Nettention.Proud.RmiID)3139 );
		}

		/// C# Proxy Function
		public bool Dev_Req_AttendanceDateShift(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string attendanceguid)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3140;
				__msg.Write(__tmp1);
				// attendanceguid is carried as a plain string through GSMarshal's string overload;
				// the proxy does not parse or check its format.
				GSMarshal.Write( __msg, attendanceguid );
			}
			Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; __remote[0] = remote;
			return RmiSend(__remote , rmiContext , __msg, RmiName_Dev_Req_AttendanceDateShift , (Nettention.Proud.RmiID)3140 );
		}

		/// C# Proxy Function
		public bool Dev_Req_AttendanceDateShift(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , string attendanceguid)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3140;
				__msg.Write(__tmp1);
				GSMarshal.Write( __msg, attendanceguid );
			}
			return RmiSend(remotes , rmiContext , __msg, RmiName_Dev_Req_AttendanceDateShift , (Nettention.Proud.RmiID)3140 );
		}

		/// C# Proxy Function
		public bool Req_AttendanceState(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string attendanceguid)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3141;
				__msg.Write(__tmp1);
				GSMarshal.Write( __msg, attendanceguid );
			}
			Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; __remote[0] = remote;
			return RmiSend(__remote , rmiContext , __msg, RmiName_Req_AttendanceState , (Nettention.Proud.RmiID)3141 );
		}

		/// C# Proxy Function
		public bool Req_AttendanceState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , string attendanceguid)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3141;
				__msg.Write(__tmp1);
				GSMarshal.Write( __msg, attendanceguid );
			}
			return RmiSend(remotes , rmiContext , __msg, RmiName_Req_AttendanceState , (Nettention.Proud.RmiID)3141 );
		}

		/// C# Proxy Function
		public bool Req_GachaReOpenOrDecision(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string shopguid , string shopitemguid , bool decision)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				// ID 3142 carries three fields in this order: shopguid, shopitemguid, then the
				// decision flag.
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3142;
				__msg.Write(__tmp1);
				GSMarshal.Write( __msg, shopguid );
				GSMarshal.Write( __msg, shopitemguid );
				GSMarshal.Write( __msg, decision );
			}
			Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; __remote[0] = remote;
			return RmiSend(__remote , rmiContext , __msg, RmiName_Req_GachaReOpenOrDecision , (Nettention.Proud.RmiID)3142 );
		}

		/// C# Proxy Function
		public bool Req_GachaReOpenOrDecision(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , string shopguid , string shopitemguid , bool decision)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3142;
				__msg.Write(__tmp1);
				GSMarshal.Write( __msg, shopguid );
				GSMarshal.Write( __msg, shopitemguid );
				GSMarshal.Write( __msg, decision );
			}
			return RmiSend(remotes , rmiContext , __msg, RmiName_Req_GachaReOpenOrDecision , (Nettention.Proud.RmiID)3142 );
		}

		/// C# Proxy Function
		public bool Dev_Req_ItemExpireDateShift(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long itemuid , int dayshift)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3143;
				__msg.Write(__tmp1);
				GSMarshal.Write( __msg, itemuid );
				// For ID 3143, itemuid precedes dayshift; a call with itemuid 10 and dayshift -3
				// writes the ID, then 10, then -3, since nothing here checks the sign.
				GSMarshal.Write( __msg, dayshift );
			}
			Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; __remote[0] = remote;
			return RmiSend(__remote , rmiContext , __msg, RmiName_Dev_Req_ItemExpireDateShift , (Nettention.Proud.RmiID)3143 );
		}

		/// C# Proxy Function
		public bool Dev_Req_ItemExpireDateShift(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long itemuid , int dayshift)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3143;
				__msg.Write(__tmp1);
				GSMarshal.Write( __msg, itemuid );
				GSMarshal.Write( __msg, dayshift );
			}
			return RmiSend(remotes , rmiContext , __msg, RmiName_Dev_Req_ItemExpireDateShift , (Nettention.Proud.RmiID)3143 );
		}

		/// C# Proxy Function
		public bool Dev_Req_AllTimerShift(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int minutes)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3144;
				__msg.Write(__tmp1);
				// minutes is written exactly as given, with no range check, so zero or negative
				// values reach RmiSend unchanged.
				GSMarshal.Write( __msg, minutes );
			}
			Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; __remote[0] = remote;
			return RmiSend(__remote , rmiContext , __msg, RmiName_Dev_Req_AllTimerShift , (Nettention.Proud.RmiID)3144 );
		}

		/// C# Proxy Function
		public bool Dev_Req_AllTimerShift(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , int minutes)
		{
			Nettention.Proud.Message __msg = GetMessage();
			__msg.SimplePacketMode = core.IsSimplePacketMode();
			{
				Nettention.Proud.RmiID __tmp1 = (Nettention.Proud.RmiID)3144;
				__msg.Write(__tmp1);
				GSMarshal.Write( __msg, minutes );
			}
			return RmiSend(remotes , rmiContext , __msg, RmiName_Dev_Req_AllTimerShift , (Nettention.Proud.RmiID)3144 );
		}
		/// <summary>
		/// GetRmiIDList overrides the RmiProxy member and hands back Common.RmiIDList instead of
		/// building a list here, so the set of IDs is kept in Common rather than in this file.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
	}
}
