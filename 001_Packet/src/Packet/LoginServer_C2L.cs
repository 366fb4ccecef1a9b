/*
 * Declares the login message IDs and a client-to-login-server proxy that packs request arguments
 * into ProudNet messages and sends them. Each Proxy method creates a Message and copies the
 * simple-packet setting from core. It then writes its RmiID first and its arguments through
 * GSMarshal in parameter order, and hands the message to RmiSend. Both Common classes list their
 * IDs, and GetRmiIDList reports the request list, while LoginBlockData is a plain field holder
 * with no behavior.
 */
#pragma warning disable 1591

namespace Packet
{
	public class LoginBlockData
	{ 
		public long		useruid;
		public byte		reason;
		public System.DateTime 	begindate;
		public System.DateTime 	enddate;
		public string		comment;
	}
}
#pragma warning restore 1591
namespace LoginServer_C2L
{
	public class Common
	{
		/// <summary>
		/// Request IDs start at 7001 and the L2C IDs at 8001, so the two directions never share a
		/// value. A new request needs a new constant here and an entry in RmiIDList.
		/// </summary>
		public const Nettention.Proud.RmiID Req_Login = (Nettention.Proud.RmiID)7001;
		public const Nettention.Proud.RmiID Req_AccountChange	= (Nettention.Proud.RmiID)7002; 
		public const Nettention.Proud.RmiID Req_ChangeTermsOfServiceVersion	= (Nettention.Proud.RmiID)7003; 
		/// <summary>
		/// Keeps the same order as the constants above; the proxy returns this array from
		/// GetRmiIDList.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[] {
			Req_Login,
			Req_AccountChange,
			Req_ChangeTermsOfServiceVersion,

		};
	};
}

namespace LoginServer_L2C
{
	public class Common
	{
		public const Nettention.Proud.RmiID Ack_Login = (Nettention.Proud.RmiID)8001;
		public const Nettention.Proud.RmiID Ack_AccountChange	= (Nettention.Proud.RmiID)8002; 
		public const Nettention.Proud.RmiID Ack_ChangeTermsOfServiceVersion	= (Nettention.Proud.RmiID)8003; 
		/// <summary>
		/// Mirrors the request list for the 8001-series IDs; nothing in Proxy reads it.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[] {
			Ack_Login,
			Ack_AccountChange,
			Ack_ChangeTermsOfServiceVersion,

		};
	};
}

namespace LoginServer_C2L
{
	public class Proxy : Nettention.Proud.RmiProxy
	{
		public const string RmiName_Req_Login = "Req_Login";
		/// <summary>
		/// The wire layout is the RmiID followed by authkey, authorizer, deviceuid, nickname,
		/// testVersion, countAfterInstall, platform, os, clientversion and changePlatform. The
		/// receiving side must read the same fields in the same order, so reordering or adding a
		/// parameter changes the message format, and both overloads must change together.
		/// </summary>
		public bool Req_Login(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string authkey, byte authorizer, string deviceuid, string nickname, int testVersion, int countAfterInstall,UnityEngine.RuntimePlatform platform, string os, string clientversion, bool changePlatform)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			// Set before any Write, so the whole message is built in the mode the core reports.
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = Common.Req_Login;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg , authkey );
			GSMarshal.Write(__msg , authorizer );
			GSMarshal.Write(__msg , deviceuid );
			GSMarshal.Write(__msg , nickname );
			GSMarshal.Write(__msg , testVersion );
			GSMarshal.Write(__msg , countAfterInstall );
			GSMarshal.Write(__msg , platform );
			GSMarshal.Write(__msg , os );
			GSMarshal.Write(__msg , clientversion );
			GSMarshal.Write(__msg , changePlatform );
			// The single-host overload wraps remote in a one-element array, so both overloads
			// share the same RmiSend path. The bool result is whatever RmiSend returns.
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend (__sendTo, rmiContext, __msg, RmiName_Req_Login, Common.Req_Login );
		}
		/// <summary>
		/// Builds the same bytes as the single-host form and sends them to every host in remotes.
		/// </summary>
		public bool Req_Login(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , string authkey, byte authorizer, string deviceuid, string nickname, int testVersion, int countAfterInstall,UnityEngine.RuntimePlatform platform, string os, string clientversion, bool changePlatform)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = Common.Req_Login;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg , authkey );
			GSMarshal.Write(__msg , authorizer );
			GSMarshal.Write(__msg , deviceuid );
			GSMarshal.Write(__msg , nickname );
			GSMarshal.Write(__msg , testVersion );
			GSMarshal.Write(__msg , countAfterInstall );
			GSMarshal.Write(__msg , platform );
			GSMarshal.Write(__msg , os );
			GSMarshal.Write(__msg , clientversion );
			GSMarshal.Write(__msg , changePlatform );
			return RmiSend (remotes, rmiContext, __msg, RmiName_Req_Login, Common.Req_Login );
		}
		public const string RmiName_Req_AccountChange = "Req_AccountChange";
		/// <summary>
		/// Writes the RmiID, then authkey, id, code, platform, os and changePlatform; the array
		/// overload below must keep this order in step.
		/// </summary>
		public bool Req_AccountChange(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string authkey, string id, string code,UnityEngine.RuntimePlatform platform, string os, bool changePlatform)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = Common.Req_AccountChange;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg , authkey );
			GSMarshal.Write(__msg , id );
			GSMarshal.Write(__msg , code );
			GSMarshal.Write(__msg , platform );
			GSMarshal.Write(__msg , os );
			GSMarshal.Write(__msg , changePlatform );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend (__sendTo, rmiContext, __msg, RmiName_Req_AccountChange, Common.Req_AccountChange );
		}
		public bool Req_AccountChange(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , string authkey, string id, string code,UnityEngine.RuntimePlatform platform, string os, bool changePlatform)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = Common.Req_AccountChange;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg , authkey );
			GSMarshal.Write(__msg , id );
			GSMarshal.Write(__msg , code );
			GSMarshal.Write(__msg , platform );
			GSMarshal.Write(__msg , os );
			GSMarshal.Write(__msg , changePlatform );
			return RmiSend (remotes, rmiContext, __msg, RmiName_Req_AccountChange, Common.Req_AccountChange );
		}
		public const string RmiName_Req_ChangeTermsOfServiceVersion = "Req_ChangeTermsOfServiceVersion";
		/// <summary>
		/// Carries only useruid after the RmiID, in both overloads.
		/// </summary>
		public bool Req_ChangeTermsOfServiceVersion(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long useruid)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = Common.Req_ChangeTermsOfServiceVersion;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg , useruid );
			Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
			__sendTo[0] = remote;
			return RmiSend (__sendTo, rmiContext, __msg, RmiName_Req_ChangeTermsOfServiceVersion, Common.Req_ChangeTermsOfServiceVersion );
		}
		public bool Req_ChangeTermsOfServiceVersion(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long useruid)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			__msg.SimplePacketMode = this.core.IsSimplePacketMode();
			Nettention.Proud.RmiID __msgid = Common.Req_ChangeTermsOfServiceVersion;
			__msg.Write(__msgid);
			GSMarshal.Write(__msg , useruid );
			return RmiSend (remotes, rmiContext, __msg, RmiName_Req_ChangeTermsOfServiceVersion, Common.Req_ChangeTermsOfServiceVersion );
		}
		/// <summary>
		/// Matches the name of the first request in Common.RmiIDList.
		/// </summary>
		public const string RmiName_First = "Req_Login";
		/// <summary>
		/// Reports the request IDs this proxy sends, taken from the C2L Common list.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList(){ return Common.RmiIDList;}
	}
}
