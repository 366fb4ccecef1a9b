/*
 * Marshals three login requests and three matching replies over the networking library's
 * remote-method layer. Incoming messages enter through a stub's ProcessReceivedMessage. It reads a
 * leading RmiID and picks a handler by number: 7001–7003 in LoginServer_C2L and 8001–8003 in
 * LoginServer_L2C. It rewinds and declines any ID it does not own. Each handler rebuilds an
 * RmiContext, reads the arguments in a fixed order, can report and profile the call, and invokes
 * an assignable delegate. The L2C Proxy writes reply arguments in the order the L2C Stub reads
 * them, so the two must change together.
 */
using Nettention.Proud;

namespace LoginServer_C2L
{
	#region Rmi Proxy Stub
	/// <summary>
	/// Stub class of C2L
	/// </summary>
	public class Stub : RmiStub
	{
		#region Constant
		/// <summary>
		/// Rmi 호출 함수의 이름입니다.
		/// </summary>
		public const string RmiName_Req_Login = "Req_Login";
		public const string RmiName_Req_AccountChange = "Req_AccountChange";
		public const string RmiName_Req_ChangeTermsOfServiceVersion = "Req_ChangeTermsOfServiceVersion";
		/// <summary>
		/// Holds the same text as RmiName_Req_Login; nothing in this class reads it.
		/// </summary>
		public const string RmiName_First = "Req_Login";
		#endregion

		#region Application Callbacks
		/// <summary>
		/// Profiling hooks that only run when enableStubProfiling is true. Both start as empty
		/// delegates, so the profiling blocks never invoke null unless a caller assigns null to
		/// them.
		/// </summary>
		public AfterRmiInvocationDelegate					AfterRmiInvocation = delegate(AfterRmiSummary summary) { };
		public BeforeRmiInvocationDelegate					BeforeRmiInvocation = delegate(BeforeRmiSummary summary) { };
		
		/// <summary>
		/// Handler signature for RMI 7001. It receives the sender, a per-message RmiContext and the
		/// ten decoded arguments. Returning false makes the stub log a not-implemented warning.
		/// </summary>
		public delegate bool Req_LoginDelegate(HostID remote, RmiContext rmiContext, string authkey, byte authorizer, string deviceuid, string nickname, int testVersion, int countAfterInstall, UnityEngine.RuntimePlatform platform, string os, string clientversion, bool changePlatform);
		/// <summary>
		/// The default returns false, so until a real handler is assigned every Req_Login message
		/// is decoded, ignored and reported through ShowNotImplementedRmiWarning.
		/// </summary>
		public Req_LoginDelegate					Req_Login = delegate(HostID remote, RmiContext rmiContext, string authkey, byte authorizer, string deviceuid, string nickname, int testVersion, int countAfterInstall, UnityEngine.RuntimePlatform platform, string os, string clientversion, bool changePlatform) { return false; };
		public delegate bool Req_AccountChangeDelegate(HostID remote, RmiContext rmiContext, string authkey, string id, string code, UnityEngine.RuntimePlatform platform, string os, bool changePlatform);
		/// <summary>
		/// Defaults to returning false, with the same not-implemented warning as Req_Login.
		/// </summary>
		public Req_AccountChangeDelegate					Req_AccountChange = delegate(HostID remote, RmiContext rmiContext, string authkey, string id, string code, UnityEngine.RuntimePlatform platform, string os, bool changePlatform) { return false; };
		public delegate bool Req_ChangeTermsOfServiceVersionDelegate(HostID remote, RmiContext rmiContext, long useruid);
		/// <summary>
		/// Defaults to returning false; the handler receives only the decoded useruid besides the
		/// sender and context.
		/// </summary>
		public Req_ChangeTermsOfServiceVersionDelegate					Req_ChangeTermsOfServiceVersion = delegate(HostID remote, RmiContext rmiContext, long useruid) { return false; };

		#endregion
		
		/// <summary>
		/// Returns true once a message carrying RmiID 7001, 7002 or 7003 has been decoded and its
		/// handler invoked, whatever the handler returned. It returns false in every other case,
		/// with the read position restored so another stub can try the same message.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
		{
			HostID remote=pa.RemoteHostID;
			// A message with no known sender only raises a warning; decoding and dispatch still go
			// ahead with HostID_None as the remote.
			if (remote == HostID.HostID_None)
			{
				ShowUnknownHostIDWarning(remote);
			}
			Message __msg = pa.ReadOnlyMessage;
			// Saved so the read position can be put back whenever this stub declines the message.
			int __msgReadOffset = __msg.ReadOffset;

			RmiID __rmiID;
			// The read fails when the payload is too short to hold an RmiID.
			if (!__msg.Read(out __rmiID))
			{
				// Rewinding leaves the message exactly as it arrived for the next stub.
				__msg.ReadOffset = __msgReadOffset;
				return false;
			}
			
			// Example: a payload whose first value is 7002 goes to the account-change handler,
			// while one starting with 8001 falls to default and is declined here.
			switch((uint)__rmiID)
			{
			    case 7001:
					ProcessReceivedMessage_Req_Login(__msg,pa,hostTag,remote);
					break;
			    case 7002:
					ProcessReceivedMessage_Req_AccountChange(__msg,pa,hostTag,remote);
					break;
			    case 7003:
					ProcessReceivedMessage_Req_ChangeTermsOfServiceVersion(__msg,pa,hostTag,remote);
					break;
				default:
				{
					// Rewinds past the RmiID just read, because this ID belongs to some other
					// stub.
					__msg.ReadOffset = __msgReadOffset;
					return false;
				}
			}
			return true;
		}
		
		#region Basic Code
		/// <summary>
		/// Decodes and dispatches RMI 7001. Each read consumes the next value in sequence, so the
		/// order and types of these ten reads must match exactly what the sender wrote; a mismatch
		/// shifts every later value.
		/// </summary>
		private void ProcessReceivedMessage_Req_Login(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			// Copies per-message transport facts (sender, relay flag, host tag, encryption and
			// compression modes) so the handler can see how this call arrived.
			RmiContext __rmiContext = new RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			
			string authkey;
			GSMarshal.Read(__msg,out authkey);
			byte authorizer;
			GSMarshal.Read(__msg,out authorizer);
			string deviceuid;
			GSMarshal.Read(__msg,out deviceuid);
			string nickname;
			GSMarshal.Read(__msg,out nickname);
			int testVersion;
			GSMarshal.Read(__msg,out testVersion);
			int countAfterInstall;
			GSMarshal.Read(__msg,out countAfterInstall);
			UnityEngine.RuntimePlatform platform;
			GSMarshal.Read(__msg,out platform);
			string os;
			GSMarshal.Read(__msg,out os);
			string clientversion;
			GSMarshal.Read(__msg,out clientversion);
			bool changePlatform;
			GSMarshal.Read(__msg,out changePlatform);
			
			// Runs only after every argument has been read, and passes the RMI name for any report
			// it raises.
			core.PostCheckReadMessage(__msg,RmiName_Req_Login);
			if (enableNotifyCallFromStub)
			{
				// Built only when call notification is on, so this concatenation costs nothing
				// otherwise. Each value is followed by a comma, the last one included.
				string rmiParamStr=string.Empty;
				rmiParamStr += authkey.ToString()+",";
				rmiParamStr += authorizer.ToString()+",";
				rmiParamStr += deviceuid.ToString()+",";
				rmiParamStr += nickname.ToString()+",";
				rmiParamStr += testVersion.ToString()+",";
				rmiParamStr += countAfterInstall.ToString()+",";
				rmiParamStr += platform.ToString()+",";
				rmiParamStr += os.ToString()+",";
				rmiParamStr += clientversion.ToString()+",";
				rmiParamStr += changePlatform.ToString()+",";
				// Passes the literal name, which holds the same text as RmiName_Req_Login.
				NotifyCallFromStub((RmiID)7001, "Req_Login", rmiParamStr);
			}
			if (enableStubProfiling)
			{
				BeforeRmiSummary __brs;
				__brs.rmiID=(RmiID)7001;
				__brs.rmiName="Req_Login";
				__brs.hostID=remote;
				__brs.hostTag=hostTag;
				BeforeRmiInvocation(__brs);
			}
			// The start time is taken even with profiling off; it becomes an elapsed time only
			// inside the profiling block below.
			long __stopWatch = PreciseCurrentTime.GetTimeMs();
			bool __ret = Req_Login(remote,__rmiContext,authkey,authorizer,deviceuid,nickname,testVersion,countAfterInstall,platform,os,clientversion,changePlatform);
			// A false return, including the default delegate's, is only reported and does not
			// change the true result of ProcessReceivedMessage.
			if (!__ret)
			{
				core.ShowNotImplementedRmiWarning("Req_Login");
			}
			if (enableStubProfiling)
			{
				// Elapsed milliseconds around the handler call, including the warning above. For
				// example, a start of 1000 and an end of 1003 gives an elapsedTime of 3.
				__stopWatch = PreciseCurrentTime.GetTimeMs() - __stopWatch;
				AfterRmiSummary __ars;
				__ars.rmiID=(RmiID)7001;
				__ars.rmiName="Req_Login";
				__ars.hostID=remote;
				__ars.hostTag=hostTag;
				__ars.elapsedTime=__stopWatch;
				AfterRmiInvocation(__ars);
			}
		}
		
		/// <summary>
		/// Decodes RMI 7002 with the same steps as Req_Login, reading six arguments in the sender's
		/// order.
		/// </summary>
		private void ProcessReceivedMessage_Req_AccountChange(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __rmiContext = new RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			
			string authkey;
			GSMarshal.Read(__msg,out authkey);
			string id;
			GSMarshal.Read(__msg,out id);
			string code;
			GSMarshal.Read(__msg,out code);
			UnityEngine.RuntimePlatform platform;
			GSMarshal.Read(__msg,out platform);
			string os;
			GSMarshal.Read(__msg,out os);
			bool changePlatform;
			GSMarshal.Read(__msg,out changePlatform);
			
			// Checked only after all six reads, so the check sees the fully consumed message.
			core.PostCheckReadMessage(__msg,RmiName_Req_AccountChange);
			if (enableNotifyCallFromStub)
			{
				string rmiParamStr=string.Empty;
				rmiParamStr += authkey.ToString()+",";
				rmiParamStr += id.ToString()+",";
				rmiParamStr += code.ToString()+",";
				rmiParamStr += platform.ToString()+",";
				rmiParamStr += os.ToString()+",";
				rmiParamStr += changePlatform.ToString()+",";
				NotifyCallFromStub((RmiID)7002, RmiName_Req_AccountChange, rmiParamStr);
			}
			if (enableStubProfiling)
			{
				BeforeRmiSummary __brs;
				__brs.rmiID=(RmiID)7002;
				__brs.rmiName=RmiName_Req_AccountChange;
				__brs.hostID=remote;
				__brs.hostTag=hostTag;
				BeforeRmiInvocation(__brs);
			}
			long __stopWatch = PreciseCurrentTime.GetTimeMs();
			bool __ret = Req_AccountChange(remote,__rmiContext,authkey,id,code,platform,os,changePlatform);
			if (!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Req_AccountChange);
			}
			if (enableStubProfiling)
			{
				__stopWatch = PreciseCurrentTime.GetTimeMs() - __stopWatch;
				AfterRmiSummary __ars;
				__ars.rmiID=(RmiID)7002;
				__ars.rmiName=RmiName_Req_AccountChange;
				__ars.hostID=remote;
				__ars.hostTag=hostTag;
				__ars.elapsedTime=__stopWatch;
				AfterRmiInvocation(__ars);
			}
		}
		
		/// <summary>
		/// Decodes RMI 7003, whose only argument is a 64-bit useruid, then follows the same notify,
		/// profile and warn steps.
		/// </summary>
		private void ProcessReceivedMessage_Req_ChangeTermsOfServiceVersion(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __rmiContext = new RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			
			long useruid;
			GSMarshal.Read(__msg,out useruid);
			
			core.PostCheckReadMessage(__msg,RmiName_Req_ChangeTermsOfServiceVersion);
			if (enableNotifyCallFromStub)
			{
				// With a useruid of 42 the notification string becomes "42,".
				string rmiParamStr=string.Empty;
				rmiParamStr += useruid.ToString()+",";
				NotifyCallFromStub((RmiID)7003, RmiName_Req_ChangeTermsOfServiceVersion, rmiParamStr);
			}
			if (enableStubProfiling)
			{
				BeforeRmiSummary __brs;
				__brs.rmiID=(RmiID)7003;
				__brs.rmiName=RmiName_Req_ChangeTermsOfServiceVersion;
				__brs.hostID=remote;
				__brs.hostTag=hostTag;
				BeforeRmiInvocation(__brs);
			}
			long __stopWatch = PreciseCurrentTime.GetTimeMs();
			// The handler's return value only decides whether the not-implemented warning is
			// shown.
			bool __ret = Req_ChangeTermsOfServiceVersion(remote,__rmiContext,useruid);
			if (!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Req_ChangeTermsOfServiceVersion);
			}
			if (enableStubProfiling)
			{
				__stopWatch = PreciseCurrentTime.GetTimeMs() - __stopWatch;
				AfterRmiSummary __ars;
				__ars.rmiID=(RmiID)7003;
				__ars.rmiName=RmiName_Req_ChangeTermsOfServiceVersion;
				__ars.hostID=remote;
				__ars.hostTag=hostTag;
				__ars.elapsedTime=__stopWatch;
				AfterRmiInvocation(__ars);
			}
		}
		#endregion	
	
		/// <summary>
		/// Reports the shared Common.RmiIDList rather than a list of only this stub's three IDs.
		/// The switch above still decides which messages are accepted.
		/// </summary>
		public override RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }
	}
	#endregion
}


namespace LoginServer_L2C
{
	#region Rmi Proxy Stub
	/// <summary>
	/// Proxy class of L2C
	/// </summary>
	public class Proxy : RmiProxy
	{
		#region Constant
		/// <summary>
		/// Rmi 호출 함수의 이름입니다.
		/// </summary>
		public const string RmiName_Ack_Login = "Ack_Login";
		public const string RmiName_Ack_AccountChange = "Ack_AccountChange";
		public const string RmiName_Ack_ChangeTermsOfServiceVersion = "Ack_ChangeTermsOfServiceVersion";
		public const string RmiName_First = "Ack_Login";
		#endregion
		
		public Proxy()
		{
		}
		
		#region RMI Stub Invocations

		/// <summary>
		/// Serializes an Ack_Login reply to one host. It writes RmiID 8001 first, then the nine
		/// arguments in the order ProcessReceivedMessage_Ack_Login in the L2C Stub reads them.
		/// Returns whatever RmiSend reports.
		/// </summary>
		public bool Ack_Login( HostID remote, RmiContext rmiContext ,Packet.ErrorCode err, long useruid, int token, LoginUserState state, string serverip, ushort port, Packet.LoginBlockData blockData, bool termsOfServiceResult, LoginUserType userType)
		{
				Message __msg = new Message();
				// Each new message copies the core's simple-packet setting before anything is
				// written to it.
				__msg.SimplePacketMode = core.IsSimplePacketMode();
				RmiID __rmiID = (RmiID)8001;
				// The ID must come first because the receiving stub reads it before any argument
				// to choose a handler.
				__msg.Write(__rmiID);
				GSMarshal.Write(__msg,err);
				GSMarshal.Write(__msg,useruid);
				GSMarshal.Write(__msg,token);
				GSMarshal.Write(__msg,state);
				GSMarshal.Write(__msg,serverip);
				GSMarshal.Write(__msg,port);
				GSMarshal.Write(__msg,blockData);
				GSMarshal.Write(__msg,termsOfServiceResult);
				GSMarshal.Write(__msg,userType);
				// The single-host overload wraps the target in a one-element array and shares the
				// send path of the multi-host overload.
				var remotes = new HostID[]{ remote };
				return RmiSend(remotes, rmiContext, __msg, "Ack_Login", (RmiID)8001);

		}
	
		/// <summary>
		/// Same encoding as the single-host overload, sent to every host in remotes; the two
		/// overloads must stay identical in write order.
		/// </summary>
		public bool Ack_Login( HostID[] remotes, RmiContext rmiContext ,Packet.ErrorCode err, long useruid, int token, LoginUserState state, string serverip, ushort port, Packet.LoginBlockData blockData, bool termsOfServiceResult, LoginUserType userType)
		{
				Message __msg = new Message();
				__msg.SimplePacketMode = core.IsSimplePacketMode();
				RmiID __rmiID = (RmiID)8001;
				__msg.Write(__rmiID);
				GSMarshal.Write(__msg,err);
				GSMarshal.Write(__msg,useruid);
				GSMarshal.Write(__msg,token);
				GSMarshal.Write(__msg,state);
				GSMarshal.Write(__msg,serverip);
				GSMarshal.Write(__msg,port);
				GSMarshal.Write(__msg,blockData);
				GSMarshal.Write(__msg,termsOfServiceResult);
				GSMarshal.Write(__msg,userType);
				return RmiSend(remotes, rmiContext, __msg, "Ack_Login", (RmiID)8001);
		}
	
		/// <summary>
		/// Sends RMI 8002 carrying only an error code.
		/// </summary>
		public bool Ack_AccountChange( HostID remote, RmiContext rmiContext ,Packet.ErrorCode err)
		{
				Message __msg = new Message();
				__msg.SimplePacketMode = core.IsSimplePacketMode();
				RmiID __rmiID = (RmiID)8002;
				__msg.Write(__rmiID);
				GSMarshal.Write(__msg,err);
				var remotes = new HostID[]{ remote };
				return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_AccountChange, (RmiID)8002);

		}
	
		public bool Ack_AccountChange( HostID[] remotes, RmiContext rmiContext ,Packet.ErrorCode err)
		{
				Message __msg = new Message();
				__msg.SimplePacketMode = core.IsSimplePacketMode();
				RmiID __rmiID = (RmiID)8002;
				__msg.Write(__rmiID);
				GSMarshal.Write(__msg,err);
				return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_AccountChange, (RmiID)8002);
		}
	
		/// <summary>
		/// Sends RMI 8003 with an error code followed by the terms-of-service result, the order the
		/// stub reads them in.
		/// </summary>
		public bool Ack_ChangeTermsOfServiceVersion( HostID remote, RmiContext rmiContext ,Packet.ErrorCode err, bool termsOfServiceResult)
		{
				Message __msg = new Message();
				__msg.SimplePacketMode = core.IsSimplePacketMode();
				RmiID __rmiID = (RmiID)8003;
				__msg.Write(__rmiID);
				GSMarshal.Write(__msg,err);
				GSMarshal.Write(__msg,termsOfServiceResult);
				var remotes = new HostID[]{ remote };
				return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_ChangeTermsOfServiceVersion, (RmiID)8003);

		}
	
		public bool Ack_ChangeTermsOfServiceVersion( HostID[] remotes, RmiContext rmiContext ,Packet.ErrorCode err, bool termsOfServiceResult)
		{
				Message __msg = new Message();
				__msg.SimplePacketMode = core.IsSimplePacketMode();
				RmiID __rmiID = (RmiID)8003;
				__msg.Write(__rmiID);
				GSMarshal.Write(__msg,err);
				GSMarshal.Write(__msg,termsOfServiceResult);
				return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_ChangeTermsOfServiceVersion, (RmiID)8003);
		}
	
		#endregion
	
		/// <summary>
		/// Here GetRmiIDList is a method, while the stubs override it as a property; both return
		/// Common.RmiIDList.
		/// </summary>
		public override RmiID[] GetRmiIDList() { return Common.RmiIDList; }
	}
	
	/// <summary>
	/// Stub class of L2C
	/// </summary>
	public class Stub : RmiStub
	{
		#region Constant
		/// <summary>
		/// Rmi 호출 함수의 이름입니다.
		/// </summary>
		public const string RmiName_Ack_Login = "Ack_Login";
		public const string RmiName_Ack_AccountChange = "Ack_AccountChange";
		public const string RmiName_Ack_ChangeTermsOfServiceVersion = "Ack_ChangeTermsOfServiceVersion";
		public const string RmiName_First = "Ack_Login";
		#endregion
		
		#region Application Callbacks

		/// <summary>
		/// Profiling hooks with the same empty defaults and the same enableStubProfiling gate as
		/// the C2L stub.
		/// </summary>
		public AfterRmiInvocationDelegate					AfterRmiInvocation = delegate(AfterRmiSummary summary) { };
		public BeforeRmiInvocationDelegate					BeforeRmiInvocation = delegate(BeforeRmiSummary summary) { };
		
		public delegate bool Ack_LoginDelegate( HostID remote, RmiContext rmiContext ,Packet.ErrorCode err, long useruid, int token, LoginUserState state, string serverip, ushort port, Packet.LoginBlockData blockData, bool termsOfServiceResult, LoginUserType userType);
		/// <summary>
		/// The default returns false, so Ack_Login replies raise a not-implemented warning until a
		/// handler is assigned.
		/// </summary>
		public Ack_LoginDelegate Ack_Login = delegate(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long useruid, int token, LoginUserState state, string serverip, ushort port, Packet.LoginBlockData blockData, bool termsOfServiceResult, LoginUserType userType) {return false;};
		public delegate bool Ack_AccountChangeDelegate( HostID remote, RmiContext rmiContext ,Packet.ErrorCode err);
		public Ack_AccountChangeDelegate Ack_AccountChange = delegate(HostID remote, RmiContext rmiContext, Packet.ErrorCode err) {return false;};
		public delegate bool Ack_ChangeTermsOfServiceVersionDelegate( HostID remote, RmiContext rmiContext ,Packet.ErrorCode err, bool termsOfServiceResult);
		public Ack_ChangeTermsOfServiceVersionDelegate Ack_ChangeTermsOfServiceVersion = delegate(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, bool termsOfServiceResult) {return false;};
		#endregion

		/// <summary>
		/// Uses the same dispatch steps as the C2L stub, but accepts only RmiIDs 8001–8003.
		/// Anything else is rewound and declined, so a request message handed to this stub returns
		/// false.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
		{
			HostID remote=pa.RemoteHostID;
			if (remote == HostID.HostID_None)
			{
				ShowUnknownHostIDWarning(remote);
			}
			Message __msg = pa.ReadOnlyMessage;
			int __msgReadOffset = __msg.ReadOffset;

			RmiID __rmiID;
			if (!__msg.Read(out __rmiID))
			{
				__msg.ReadOffset = __msgReadOffset;
				return false;
			}
			
			switch((uint)__rmiID)
			{
			    case 8001:
					ProcessReceivedMessage_Ack_Login(__msg,pa,hostTag,remote);
					break;
			    case 8002:
					ProcessReceivedMessage_Ack_AccountChange(__msg,pa,hostTag,remote);
					break;
			    case 8003:
					ProcessReceivedMessage_Ack_ChangeTermsOfServiceVersion(__msg,pa,hostTag,remote);
					break;
				default:
				{
					__msg.ReadOffset = __msgReadOffset;
					return false;
				}
			}
			return true;
		}
		
		#region Basic Code
		/// <summary>
		/// Reads the nine Ack_Login values in exactly the order the Proxy's Ack_Login writes them.
		/// Reordering either side alone would misdecode every value after the change.
		/// </summary>
		private void ProcessReceivedMessage_Ack_Login(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __rmiContext = new RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			
			Packet.ErrorCode err;
			GSMarshal.Read(__msg,out err);
			long useruid;
			GSMarshal.Read(__msg,out useruid);
			int token;
			GSMarshal.Read(__msg,out token);
			LoginUserState state;
			GSMarshal.Read(__msg,out state);
			string serverip;
			GSMarshal.Read(__msg,out serverip);
			ushort port;
			GSMarshal.Read(__msg,out port);
			Packet.LoginBlockData blockData;
			GSMarshal.Read(__msg,out blockData);
			bool termsOfServiceResult;
			GSMarshal.Read(__msg,out termsOfServiceResult);
			LoginUserType userType;
			GSMarshal.Read(__msg,out userType);
			
			// Runs after the last read and before any callback, so handlers only see fully decoded
			// arguments.
			core.PostCheckReadMessage(__msg,RmiName_Ack_Login);
			if (enableNotifyCallFromStub)
			{
				string rmiParamStr=string.Empty;
				rmiParamStr += err.ToString()+",";
				rmiParamStr += useruid.ToString()+",";
				rmiParamStr += token.ToString()+",";
				rmiParamStr += state.ToString()+",";
				rmiParamStr += serverip.ToString()+",";
				rmiParamStr += port.ToString()+",";
				rmiParamStr += blockData.ToString()+",";
				rmiParamStr += termsOfServiceResult.ToString()+",";
				rmiParamStr += userType.ToString()+",";
				NotifyCallFromStub((RmiID)8001, "Ack_Login", rmiParamStr);
			}
			if (enableStubProfiling)
			{
				BeforeRmiSummary __brs;
				__brs.rmiID=(RmiID)8001;
				__brs.rmiName="Ack_Login";
				__brs.hostID=remote;
				__brs.hostTag=hostTag;
				BeforeRmiInvocation(__brs);
			}
			long __stopWatch = PreciseCurrentTime.GetTimeMs();
			// The same elapsed-time and warning handling as the request handlers applies to
			// replies.
			bool __ret = Ack_Login(remote,__rmiContext,err,useruid,token,state,serverip,port,blockData,termsOfServiceResult,userType);
			if (!__ret)
			{
				core.ShowNotImplementedRmiWarning("Ack_Login");
			}
			if (enableStubProfiling)
			{
				__stopWatch = PreciseCurrentTime.GetTimeMs() - __stopWatch;
				AfterRmiSummary __ars;
				__ars.rmiID=(RmiID)8001;
				__ars.rmiName="Ack_Login";
				__ars.hostID=remote;
				__ars.hostTag=hostTag;
				__ars.elapsedTime=__stopWatch;
				AfterRmiInvocation(__ars);
			}
		}
		
		/// <summary>
		/// Decodes RMI 8002, whose only argument is an error code.
		/// </summary>
		private void ProcessReceivedMessage_Ack_AccountChange(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __rmiContext = new RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			
			Packet.ErrorCode err;
			GSMarshal.Read(__msg,out err);
			
			core.PostCheckReadMessage(__msg,RmiName_Ack_AccountChange);
			if (enableNotifyCallFromStub)
			{
				string rmiParamStr=string.Empty;
				rmiParamStr += err.ToString()+",";
				NotifyCallFromStub((RmiID)8002, RmiName_Ack_AccountChange, rmiParamStr);
			}
			if (enableStubProfiling)
			{
				BeforeRmiSummary __brs;
				__brs.rmiID=(RmiID)8002;
				__brs.rmiName=RmiName_Ack_AccountChange;
				__brs.hostID=remote;
				__brs.hostTag=hostTag;
				BeforeRmiInvocation(__brs);
			}
			long __stopWatch = PreciseCurrentTime.GetTimeMs();
			bool __ret = Ack_AccountChange(remote,__rmiContext,err);
			if (!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_AccountChange);
			}
			if (enableStubProfiling)
			{
				__stopWatch = PreciseCurrentTime.GetTimeMs() - __stopWatch;
				AfterRmiSummary __ars;
				__ars.rmiID=(RmiID)8002;
				__ars.rmiName=RmiName_Ack_AccountChange;
				__ars.hostID=remote;
				__ars.hostTag=hostTag;
				__ars.elapsedTime=__stopWatch;
				AfterRmiInvocation(__ars);
			}
		}
		
		/// <summary>
		/// Decodes RMI 8003: the error code, then the terms-of-service flag, matching the Proxy's
		/// write order.
		/// </summary>
		private void ProcessReceivedMessage_Ack_ChangeTermsOfServiceVersion(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __rmiContext = new RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			
			Packet.ErrorCode err;
			GSMarshal.Read(__msg,out err);
			bool termsOfServiceResult;
			GSMarshal.Read(__msg,out termsOfServiceResult);
			
			core.PostCheckReadMessage(__msg,RmiName_Ack_ChangeTermsOfServiceVersion);
			if (enableNotifyCallFromStub)
			{
				string rmiParamStr=string.Empty;
				rmiParamStr += err.ToString()+",";
				rmiParamStr += termsOfServiceResult.ToString()+",";
				NotifyCallFromStub((RmiID)8003, RmiName_Ack_ChangeTermsOfServiceVersion, rmiParamStr);
			}
			if (enableStubProfiling)
			{
				BeforeRmiSummary __brs;
				__brs.rmiID=(RmiID)8003;
				__brs.rmiName=RmiName_Ack_ChangeTermsOfServiceVersion;
				__brs.hostID=remote;
				__brs.hostTag=hostTag;
				BeforeRmiInvocation(__brs);
			}
			long __stopWatch = PreciseCurrentTime.GetTimeMs();
			bool __ret = Ack_ChangeTermsOfServiceVersion(remote,__rmiContext,err,termsOfServiceResult);
			if (!__ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_ChangeTermsOfServiceVersion);
			}
			if (enableStubProfiling)
			{
				__stopWatch = PreciseCurrentTime.GetTimeMs() - __stopWatch;
				AfterRmiSummary __ars;
				__ars.rmiID=(RmiID)8003;
				__ars.rmiName=RmiName_Ack_ChangeTermsOfServiceVersion;
				__ars.hostID=remote;
				__ars.hostTag=hostTag;
				__ars.elapsedTime=__stopWatch;
				AfterRmiInvocation(__ars);
			}
		}
		#endregion	
	
		/// <summary>
		/// Returns the same shared list as the Proxy and the C2L stub.
		/// </summary>
		public override RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }
	}
	#endregion
}
