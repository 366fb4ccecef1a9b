/*
 * Turns each incoming Proud message into a call on one of seven public delegate fields, one per
 * remote method. ProcessReceivedMessage reads the RMI ID at the front of the message and hands the
 * message to a private reader for that method. The reader fills an RmiContext, reads the arguments
 * in a fixed order through GSMarshal and invokes the matching delegate. It can also report the
 * call as text, and with profiling on it passes before and after summaries to the two invocation
 * callbacks. Users of the stub assign their own handlers; a handler returning false, as every
 * default does, makes the core log a not-implemented warning.
 */
using System; 
using UnityEngine; 

namespace MessengerServer_PIDL
{
    // 이 클래스는 Proud::CRmiStub를 상속하였습니다. RMI호출을 받기 위해서 서브클래스가 구현할 핸들러들을 모아놓은 집합입니다.
    public class Stub : Nettention.Proud.RmiStub
    {
    	/// <summary>
    	/// Each string labels its method in diagnostics: it is passed to PostCheckReadMessage,
    	/// NotifyCallFromStub, both profiling summaries and the not-implemented warning.
    	/// </summary>
    	public const string RmiName_Req_Login = "Req_Login";
    	public const string RmiName_Req_UserStateChange = "Req_UserStateChange";
    	public const string RmiName_Req_Chat = "Req_Chat";
    	public const string RmiName_Ack_Chat = "Ack_Chat";
    	public const string RmiName_Not_Chat = "Not_Chat";
    	public const string RmiName_Req_StartWhisper = "Req_StartWhisper";
    	public const string RmiName_Ack_StartWhisper = "Ack_StartWhisper";
    	/// <summary>
    	/// Holds the same string as RmiName_Req_Login, the method whose ID, 10001, is the lowest
    	/// case in the dispatch switch.
    	/// </summary>
    	public const string RmiName_First = "Req_Login";

        /// <summary>
        /// Both profiling callbacks are invoked only when enableStubProfiling is set; the defaults
        /// do nothing, so leaving them unassigned changes no behaviour.
        /// </summary>
        public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = (summary => {}); // 모든 Rmi 처리가 끝난 후 불려집니다. Rmi 프로파일링에 유용합니다.
        public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = (summary => { }); // 각 Rmi 처리 직전에 불려집니다. Rmi 프로파일링에 유용합니다.
        /// <summary>
        /// Every default handler returns false. A method whose delegate is never replaced still has
        /// its arguments read, but then triggers core.ShowNotImplementedRmiWarning on each call.
        /// Assign a delegate that returns true once the method is really handled.
        /// </summary>
        public Stub.Req_LoginDelegate Req_Login = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.MessengerUserData userData, UnityEngine.RuntimePlatform platform, System.String os) { return false; };
        public Stub.Req_UserStateChangeDelegate Req_UserStateChange = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.MessengerUserData userData) { return false; };
        public Stub.Req_ChatDelegate Req_Chat = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ChatData chatData, System.Int64 target) { return false; };
        public Stub.Ack_ChatDelegate Ack_Chat = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, Packet.ChatData chatData, Packet.MessengerUserData receiverUserData) { return false; };
        public Stub.Not_ChatDelegate Not_Chat = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ChatData chatData) { return false; };
        public Stub.Req_StartWhisperDelegate Req_StartWhisper = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 target) { return false; };
        public Stub.Ack_StartWhisperDelegate Ack_StartWhisper = delegate (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err,Packet.MessengerUserData data) { return false; };

        // 이 클래스가 제공하는 프로토콜의 개수
        public override Nettention.Proud.RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }

    
        /// <summary>
        /// Every handler signature starts with the sending host and the RmiContext built for that
        /// message. The method's arguments follow in the same order the reader pulls them from the
        /// message. The bool result only decides whether the not-implemented warning is logged.
        /// </summary>
        public delegate bool Ack_ChatDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ErrorCode err, Packet.ChatData chatData, Packet.MessengerUserData receiverUserData);
        public delegate bool Ack_StartWhisperDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,Packet.ErrorCode err, Packet.MessengerUserData data);
        public delegate bool Not_ChatDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ChatData chatData);
        public delegate bool Req_ChatDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ChatData chatData, System.Int64 target);
        public delegate bool Req_LoginDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.MessengerUserData userData, UnityEngine.RuntimePlatform platform, System.String os);
        public delegate bool Req_StartWhisperDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 target);
        public delegate bool Req_UserStateChangeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.MessengerUserData userData);
    
    
    // 아래 함수는 수신받는 RMI를 처리하기 위해 적당한 핸들러를 부르는 작업을 합니다. 튜토리얼 코드를 수정하는 경우가 아니라면 함부로 수정하지 마십시오.
    public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa,object hostTag)
    {
    // A sender ID of HostID_None only produces a warning; the message is still dispatched with
    // that ID.
    var remote = pa.RemoteHostID;
    if (remote == Nettention.Proud.HostID.HostID_None)
        ShowUnknownHostIDWarning(remote);
    // The ID read below and every later argument read share this one read offset, each read
    // continuing where the previous one stopped.
    var __msg = pa.ReadOnlyMessage;
    int __msgOldPosition=__msg.ReadOffset; // Read 전에 읽기 offset을 백업.
    var __msgID = new Nettention.Proud.RmiID();
    // If not even the leading RMI ID can be read, the offset is put back. Returning false tells
    // the caller this stub did not process the message, which is left as it was received.
    if (!__msg.Read(out __msgID))
    {
        __msg.ReadOffset=__msgOldPosition; // 읽기 offset을 복원
        return false;  // 정상적으로는 들어올 수 없는 일이나 이런 경우가 생길 수 있는데...
    }
    // Each case passes on the message with its offset just past the ID, then returns true whatever
    // the handler returned. For example, an ID of 10003 goes to ProcessReceivedMessage_Req_Chat.
    switch ((UInt32)__msgID) // implicit casting은 지원을 하지 않으므로 casting
    {
    case 10001: // Req_Login
    ProcessReceivedMessage_Req_Login(__msg, pa, hostTag, remote);
    return true;
        
    case 10002: // Req_UserStateChange
    ProcessReceivedMessage_Req_UserStateChange(__msg, pa, hostTag, remote);
    return true;
        
    case 10003: // Req_Chat
    ProcessReceivedMessage_Req_Chat(__msg, pa, hostTag, remote);
    return true;
        
    case 10004: // Ack_Chat
    ProcessReceivedMessage_Ack_Chat(__msg, pa, hostTag, remote);
    return true;
        
    case 10005: // Not_Chat
    ProcessReceivedMessage_Not_Chat(__msg, pa, hostTag, remote);
    return true;
        
    case 10006: // Req_StartWhisper
    ProcessReceivedMessage_Req_StartWhisper(__msg, pa, hostTag, remote);
    return true;
        
    case 10007: // Ack_StartWhisper
    ProcessReceivedMessage_Ack_StartWhisper(__msg, pa, hostTag, remote);
    return true;
        
    // An ID outside 10001 to 10007 matches no method of this stub, so the offset is rewound to
    // before the ID and false is returned.
    default:
    	__msg.ReadOffset=__msgOldPosition; // 읽기 offset을 복원
        return false;
    }
    }
    
    	/// <summary>
    	/// Reads the user data, the platform and the OS string in that order, which has to match
    	/// the order the sender wrote them because each GSMarshal.Read continues from the previous
    	/// one's end.
    	/// </summary>
    	private void ProcessReceivedMessage_Req_Login(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    	{
    		// The context copies the sender, the relay flag, the host tag and the encryption and
    		// compression modes from the received message, so the handler can see how the call
    		// arrived.
    		var rmiContext = new Nettention.Proud.RmiContext();
    		// Both sentFrom and the separate remote argument come from pa.RemoteHostID, so the
    		// handler receives the same host twice.
    		rmiContext.sentFrom = pa.RemoteHostID;
    		rmiContext.relayed = pa.IsRelayed;
    		rmiContext.hostTag = hostTag;
    		rmiContext.encryptMode = pa.EncryptMode;
    		rmiContext.compressMode = pa.CompressMode;
    		
    		Packet.MessengerUserData a1;
    		GSMarshal.Read(__msg, out a1);
    		
    		UnityEngine.RuntimePlatform a2;
    		GSMarshal.Read(__msg, out a2);
    		
    		System.String a3;
    		GSMarshal.Read(__msg, out a3);
    		
    		// Runs after the last argument has been read, so the core is handed the message with
    		// its offset at the end of this method's data, and before any handler code runs.
    		core.PostCheckReadMessage(__msg, RmiName_Req_Login);
    		// With enableNotifyCallFromStub set, each argument's ToString is followed by a comma,
    		// so arguments x, y, z give "x,y,z," with a trailing comma.
    		if(enableNotifyCallFromStub)
    		{
    			String __notifyString = string.Empty;
    			__notifyString += a1.ToString() + ",";
    			__notifyString += a2.ToString() + ",";
    			__notifyString += a3.ToString() + ",";
    			NotifyCallFromStub((Nettention.Proud.RmiID)10001, RmiName_Req_Login, __notifyString);
    		}
    		// The before summary carries only ID, name, host and tag, and it is sent before the
    		// clock below starts.
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.BeforeRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10001;
    			profilingSummary.rmiName = RmiName_Req_Login;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			BeforeRmiInvocation(profilingSummary);
    		}
    		// The start time is taken after BeforeRmiInvocation, so elapsedTime covers the handler
    		// and any not-implemented warning, but not argument reading or the before callback.
    		long __stubStartTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
    		var __ret = Req_Login(remote, rmiContext, a1,a2,a3);
    			// Only a warning follows a false result: the arguments are already consumed, and
    			// ProcessReceivedMessage still returns true for this message.
    			if (!__ret)
    				core.ShowNotImplementedRmiWarning(RmiName_Req_Login);
    	
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.AfterRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10001;
    			profilingSummary.rmiName = RmiName_Req_Login;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			// Milliseconds from the same clock: a start of 1000 and an end of 1012 give an
    			// elapsedTime of 12.
    			profilingSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__stubStartTime;
    			AfterRmiInvocation(profilingSummary);
    		}
    	}
    	
    	/// <summary>
    	/// Same steps as the login reader, with one MessengerUserData argument and ID 10002.
    	/// </summary>
    	private void ProcessReceivedMessage_Req_UserStateChange(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    	{
    		var rmiContext = new Nettention.Proud.RmiContext();
    		rmiContext.sentFrom = pa.RemoteHostID;
    		rmiContext.relayed = pa.IsRelayed;
    		rmiContext.hostTag = hostTag;
    		rmiContext.encryptMode = pa.EncryptMode;
    		rmiContext.compressMode = pa.CompressMode;
    		
    		Packet.MessengerUserData a1;
    		GSMarshal.Read(__msg, out a1);
    		
    		core.PostCheckReadMessage(__msg, RmiName_Req_UserStateChange);
    		if(enableNotifyCallFromStub)
    		{
    			String __notifyString = string.Empty;
    			__notifyString += a1.ToString() + ",";
    			NotifyCallFromStub((Nettention.Proud.RmiID)10002, RmiName_Req_UserStateChange, __notifyString);
    		}
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.BeforeRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10002;
    			profilingSummary.rmiName = RmiName_Req_UserStateChange;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			BeforeRmiInvocation(profilingSummary);
    		}
    		long __stubStartTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
    		var __ret = Req_UserStateChange(remote, rmiContext, a1);
    			if (!__ret)
    				core.ShowNotImplementedRmiWarning(RmiName_Req_UserStateChange);
    	
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.AfterRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10002;
    			profilingSummary.rmiName = RmiName_Req_UserStateChange;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			profilingSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__stubStartTime;
    			AfterRmiInvocation(profilingSummary);
    		}
    	}
    	
    	/// <summary>
    	/// Same steps, reading a ChatData and then an Int64 target, with ID 10003.
    	/// </summary>
    	private void ProcessReceivedMessage_Req_Chat(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    	{
    		var rmiContext = new Nettention.Proud.RmiContext();
    		rmiContext.sentFrom = pa.RemoteHostID;
    		rmiContext.relayed = pa.IsRelayed;
    		rmiContext.hostTag = hostTag;
    		rmiContext.encryptMode = pa.EncryptMode;
    		rmiContext.compressMode = pa.CompressMode;
    		
    		Packet.ChatData a1;
    		GSMarshal.Read(__msg, out a1);
    		
    		System.Int64 a2;
    		GSMarshal.Read(__msg, out a2);
    		
    		core.PostCheckReadMessage(__msg, RmiName_Req_Chat);
    		if(enableNotifyCallFromStub)
    		{
    			String __notifyString = string.Empty;
    			__notifyString += a1.ToString() + ",";
    			__notifyString += a2.ToString() + ",";
    			NotifyCallFromStub((Nettention.Proud.RmiID)10003, RmiName_Req_Chat, __notifyString);
    		}
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.BeforeRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10003;
    			profilingSummary.rmiName = RmiName_Req_Chat;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			BeforeRmiInvocation(profilingSummary);
    		}
    		long __stubStartTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
    		var __ret = Req_Chat(remote, rmiContext, a1,a2);
    			if (!__ret)
    				core.ShowNotImplementedRmiWarning(RmiName_Req_Chat);
    	
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.AfterRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10003;
    			profilingSummary.rmiName = RmiName_Req_Chat;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			profilingSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__stubStartTime;
    			AfterRmiInvocation(profilingSummary);
    		}
    	}
    	
    	/// <summary>
    	/// Same steps, reading an ErrorCode, a ChatData and then the receiver's MessengerUserData,
    	/// with ID 10004.
    	/// </summary>
    	private void ProcessReceivedMessage_Ack_Chat(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    	{
    		var rmiContext = new Nettention.Proud.RmiContext();
    		rmiContext.sentFrom = pa.RemoteHostID;
    		rmiContext.relayed = pa.IsRelayed;
    		rmiContext.hostTag = hostTag;
    		rmiContext.encryptMode = pa.EncryptMode;
    		rmiContext.compressMode = pa.CompressMode;
    		
    		Packet.ErrorCode a1;
    		GSMarshal.Read(__msg, out a1);
    		
    		Packet.ChatData a2;
    		GSMarshal.Read(__msg, out a2);
    		
    		Packet.MessengerUserData a3;
    		GSMarshal.Read(__msg, out a3);
    		
    		core.PostCheckReadMessage(__msg, RmiName_Ack_Chat);
    		if(enableNotifyCallFromStub)
    		{
    			String __notifyString = string.Empty;
    			__notifyString += a1.ToString() + ",";
    			__notifyString += a2.ToString() + ",";
    			__notifyString += a3.ToString() + ",";
    			NotifyCallFromStub((Nettention.Proud.RmiID)10004, RmiName_Ack_Chat, __notifyString);
    		}
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.BeforeRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10004;
    			profilingSummary.rmiName = RmiName_Ack_Chat;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			BeforeRmiInvocation(profilingSummary);
    		}
    		long __stubStartTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
    		var __ret = Ack_Chat(remote, rmiContext, a1,a2,a3);
    			if (!__ret)
    				core.ShowNotImplementedRmiWarning(RmiName_Ack_Chat);
    	
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.AfterRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10004;
    			profilingSummary.rmiName = RmiName_Ack_Chat;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			profilingSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__stubStartTime;
    			AfterRmiInvocation(profilingSummary);
    		}
    	}
    	
    	/// <summary>
    	/// Same steps with a single ChatData argument and ID 10005.
    	/// </summary>
    	private void ProcessReceivedMessage_Not_Chat(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    	{
    		var rmiContext = new Nettention.Proud.RmiContext();
    		rmiContext.sentFrom = pa.RemoteHostID;
    		rmiContext.relayed = pa.IsRelayed;
    		rmiContext.hostTag = hostTag;
    		rmiContext.encryptMode = pa.EncryptMode;
    		rmiContext.compressMode = pa.CompressMode;
    		
    		Packet.ChatData a1;
    		GSMarshal.Read(__msg, out a1);
    		
    		core.PostCheckReadMessage(__msg, RmiName_Not_Chat);
    		if(enableNotifyCallFromStub)
    		{
    			String __notifyString = string.Empty;
    			__notifyString += a1.ToString() + ",";
    			NotifyCallFromStub((Nettention.Proud.RmiID)10005, RmiName_Not_Chat, __notifyString);
    		}
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.BeforeRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10005;
    			profilingSummary.rmiName = RmiName_Not_Chat;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			BeforeRmiInvocation(profilingSummary);
    		}
    		long __stubStartTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
    		var __ret = Not_Chat(remote, rmiContext, a1);
    			if (!__ret)
    				core.ShowNotImplementedRmiWarning(RmiName_Not_Chat);
    	
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.AfterRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10005;
    			profilingSummary.rmiName = RmiName_Not_Chat;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			profilingSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__stubStartTime;
    			AfterRmiInvocation(profilingSummary);
    		}
    	}
    	
    	/// <summary>
    	/// Same steps with a single Int64 target and ID 10006.
    	/// </summary>
    	private void ProcessReceivedMessage_Req_StartWhisper(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    	{
    		var rmiContext = new Nettention.Proud.RmiContext();
    		rmiContext.sentFrom = pa.RemoteHostID;
    		rmiContext.relayed = pa.IsRelayed;
    		rmiContext.hostTag = hostTag;
    		rmiContext.encryptMode = pa.EncryptMode;
    		rmiContext.compressMode = pa.CompressMode;
    		
    		System.Int64 a1;
    		GSMarshal.Read(__msg, out a1);
    		
    		core.PostCheckReadMessage(__msg, RmiName_Req_StartWhisper);
    		if(enableNotifyCallFromStub)
    		{
    			String __notifyString = string.Empty;
    			__notifyString += a1.ToString() + ",";
    			NotifyCallFromStub((Nettention.Proud.RmiID)10006, RmiName_Req_StartWhisper, __notifyString);
    		}
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.BeforeRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10006;
    			profilingSummary.rmiName = RmiName_Req_StartWhisper;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			BeforeRmiInvocation(profilingSummary);
    		}
    		long __stubStartTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
    		var __ret = Req_StartWhisper(remote, rmiContext, a1);
    			if (!__ret)
    				core.ShowNotImplementedRmiWarning(RmiName_Req_StartWhisper);
    	
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.AfterRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10006;
    			profilingSummary.rmiName = RmiName_Req_StartWhisper;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			profilingSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__stubStartTime;
    			AfterRmiInvocation(profilingSummary);
    		}
    	}
    	
    	/// <summary>
    	/// Same steps, reading an ErrorCode and then a MessengerUserData, with ID 10007.
    	/// </summary>
    	private void ProcessReceivedMessage_Ack_StartWhisper(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    	{
    		var rmiContext = new Nettention.Proud.RmiContext();
    		rmiContext.sentFrom = pa.RemoteHostID;
    		rmiContext.relayed = pa.IsRelayed;
    		rmiContext.hostTag = hostTag;
    		rmiContext.encryptMode = pa.EncryptMode;
    		rmiContext.compressMode = pa.CompressMode;
    		
    		Packet.ErrorCode a1;
    		GSMarshal.Read(__msg, out a1);
    		
    		Packet.MessengerUserData a2;
    		GSMarshal.Read(__msg, out a2);
    		
    		core.PostCheckReadMessage(__msg, RmiName_Ack_StartWhisper);
    		if(enableNotifyCallFromStub)
    		{
    			String __notifyString = string.Empty;
    			__notifyString += a1.ToString() + ",";
    			__notifyString += a2.ToString() + ",";
    			NotifyCallFromStub((Nettention.Proud.RmiID)10007, RmiName_Ack_StartWhisper, __notifyString);
    		}
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.BeforeRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10007;
    			profilingSummary.rmiName = RmiName_Ack_StartWhisper;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			BeforeRmiInvocation(profilingSummary);
    		}
    		long __stubStartTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
    		var __ret = Ack_StartWhisper(remote, rmiContext, a1,a2);
    			if (!__ret)
    				core.ShowNotImplementedRmiWarning(RmiName_Ack_StartWhisper);
    	
    		if(enableStubProfiling)
    		{
    			var profilingSummary = new Nettention.Proud.AfterRmiSummary();
    			profilingSummary.rmiID = (Nettention.Proud.RmiID)10007;
    			profilingSummary.rmiName = RmiName_Ack_StartWhisper;
    			profilingSummary.hostID = remote;
    			profilingSummary.hostTag = hostTag;
    			profilingSummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs()-__stubStartTime;
    			AfterRmiInvocation(profilingSummary);
    		}
    	}
    }
}
