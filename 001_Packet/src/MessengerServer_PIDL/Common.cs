/*
 * Assigns message ids 10001 to 10007 to the seven messenger calls and collects them in RmiIDList,
 * which the proxy returns from GetRmiIDList.
 */
using Nettention.Proud;

namespace MessengerServer_PIDL
{
	public class Common
	{
		public const RmiID Req_Login = (RmiID)10001;
		public const RmiID Req_UserStateChange = (RmiID)10002;
		public const RmiID Req_Chat = (RmiID)10003;
		public const RmiID Ack_Chat = (RmiID)10004;
		public const RmiID Not_Chat = (RmiID)10005;
		public const RmiID Req_StartWhisper = (RmiID)10006;
		public const RmiID Ack_StartWhisper = (RmiID)10007;

		public static Nettention.Proud.RmiID[] RmiIDList = 
		{	
			Req_Login,
			Req_UserStateChange,
			Req_Chat,
			Ack_Chat,
			Not_Chat,
			Req_StartWhisper,
			Ack_StartWhisper
		};
	}
}
