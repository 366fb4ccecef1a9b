/*
 * Turns incoming server-to-client messages into typed calls on the Stub's handler methods, with
 * one private receive method per message kind, each for a friend, party, item colour, quest or
 * tutorial reply or notice. Every receive method follows the same path: it copies the delivery
 * details from the ReceivedMessage into a fresh RmiContext, reads each argument from the message
 * in turn with GSMarshal.Read, calls core.PostCheckReadMessage, and then runs optional call
 * logging and optional profiling around the call to the matching handler. The logging and
 * profiling flags, core and the RmiName strings are shared members of the class. A handler that
 * returns false makes core show a not-implemented warning; the profiling summaries are still sent.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using Nettention.Proud;

namespace GameServer_S2C 	// The outmost namespace for supporting versioning.
{

public partial class Stub : RmiStub
{
	/// <summary>
	/// Receives the reply to a friend accept. The payload is an ErrorCode followed by a FriendData,
	/// and both are passed to Ack_AcceptFriend along with the sender's HostID and a per-call
	/// context.
	/// </summary>
	private void ProcessReceivedMessage_Ack_AcceptFriend( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		// A new context is built for each message, so nothing a handler does to it carries over to
		// the next call.
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		// The encryption and compression modes are copied as well, so the handler can see how this
		// message actually travelled.
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The arguments are read one after another from the same message, so the order of these
		// reads is the order the payload must carry them; putting friendData first would misread
		// both values.
		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );
		Packet.FriendData friendData; GSMarshal.Read(__msg, out friendData );

		// This runs only after every argument has been read and before any logging or dispatch,
		// and it is passed this message's RmiName.
		core.PostCheckReadMessage(__msg, RmiName_Ack_AcceptFriend );
		// The log text is built only when this flag is on, so the ToString work costs nothing when
		// call logging is off.
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			// Each argument's text is followed by a comma, so two arguments give a string shaped
			// like "A,B," with a trailing comma.
			strLog += result.ToString() + ",";
			strLog += friendData.ToString() + ",";
			// The same RmiID is used here and in both profiling summaries below, so log and
			// profile entries for this message can be matched.
			NotifyCallFromStub((RmiID)4072, RmiName_Ack_AcceptFriend, strLog);
		}
		if(enableStubProfiling)
		{
			// The before-summary has no timing field; the time is measured separately and only the
			// after-summary carries the elapsed value.
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4072;
			beforeRmiSummary.rmiName = RmiName_Ack_AcceptFriend;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		// The start time is taken whether or not profiling is on, and it is read after the
		// before-hook so that hook's own work is not counted.
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// remote is passed as its own argument, while rmiContext.sentFrom comes from
		// pa.RemoteHostID; the handler receives both.
		bool ret = Ack_AcceptFriend( remote, rmiContext , result , friendData );
		// A false return only triggers the warning. The message is not read again and the
		// after-profiling block below still runs.
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_AcceptFriend);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4072;
			afterRmiSummary.rmiName = RmiName_Ack_AcceptFriend;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			// Elapsed time is whole milliseconds from the two GetTimeMs readings; a start of 5000
			// and an end of 5012 give 12. It covers the handler and any warning call.
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives a notice that a friend request was accepted. It carries a single FriendData and no
	/// ErrorCode, so the handler gets no success or failure code.
	/// </summary>
	private void ProcessReceivedMessage_Not_FriendAccepted( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// This single read makes up the whole payload, so PostCheckReadMessage is called straight
		// after it.
		Packet.FriendData friendData; GSMarshal.Read(__msg, out friendData );

		core.PostCheckReadMessage(__msg, RmiName_Not_FriendAccepted );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += friendData.ToString() + ",";
			// With one argument the log string is that argument's text plus one comma.
			NotifyCallFromStub((RmiID)4073, RmiName_Not_FriendAccepted, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4073;
			beforeRmiSummary.rmiName = RmiName_Not_FriendAccepted;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// The handler takes the context and the FriendData, with no result code.
		bool ret = Not_FriendAccepted( remote, rmiContext , friendData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_FriendAccepted);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4073;
			afterRmiSummary.rmiName = RmiName_Not_FriendAccepted;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives a notice that a friend's data changed. Its argument list is the same as the
	/// accepted notice, but it has its own RmiID and name and calls Not_FriendDataChanged.
	/// </summary>
	private void ProcessReceivedMessage_Not_FriendDataChanged( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.FriendData friendData; GSMarshal.Read(__msg, out friendData );

		// It is checked under this message's own name, so a mismatch is reported against the
		// friend-data-changed message and not the accepted one.
		core.PostCheckReadMessage(__msg, RmiName_Not_FriendDataChanged );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += friendData.ToString() + ",";
			NotifyCallFromStub((RmiID)4074, RmiName_Not_FriendDataChanged, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4074;
			beforeRmiSummary.rmiName = RmiName_Not_FriendDataChanged;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// The warning below uses the same name as the check above, which keeps both reports tied
		// to one message.
		bool ret = Not_FriendDataChanged( remote, rmiContext , friendData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_FriendDataChanged);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4074;
			afterRmiSummary.rmiName = RmiName_Not_FriendDataChanged;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives the reply to a friend-list refresh: an ErrorCode followed by a List of FriendData.
	/// </summary>
	private void ProcessReceivedMessage_Ack_RefreshFriendData( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );
		// The whole list is read by one call, after the result code.
		List<Packet.FriendData> friends; GSMarshal.Read(__msg, out friends );

		core.PostCheckReadMessage(__msg, RmiName_Ack_RefreshFriendData );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += result.ToString() + ",";
			// For a List, ToString returns the List's own text; in .NET this is the type name and
			// not the elements, so the log records no friend entries.
			strLog += friends.ToString() + ",";
			NotifyCallFromStub((RmiID)4075, RmiName_Ack_RefreshFriendData, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4075;
			beforeRmiSummary.rmiName = RmiName_Ack_RefreshFriendData;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// The list object read above is handed to the handler as is; the stub keeps no reference
		// to it after the call.
		bool ret = Ack_RefreshFriendData( remote, rmiContext , result , friends );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_RefreshFriendData);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4075;
			afterRmiSummary.rmiName = RmiName_Ack_RefreshFriendData;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives the reply to adding a friend through a link. Its payload matches the accept reply,
	/// an ErrorCode then a FriendData, but it goes to Ack_DynamicLinkAddToFriend under its own ID.
	/// </summary>
	private void ProcessReceivedMessage_Ack_DynamicLinkAddToFriend( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );
		Packet.FriendData friendData; GSMarshal.Read(__msg, out friendData );

		// Messages with matching argument types are still told apart only by their own name and ID
		// in these calls.
		core.PostCheckReadMessage(__msg, RmiName_Ack_DynamicLinkAddToFriend );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += result.ToString() + ",";
			strLog += friendData.ToString() + ",";
			NotifyCallFromStub((RmiID)4076, RmiName_Ack_DynamicLinkAddToFriend, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4076;
			beforeRmiSummary.rmiName = RmiName_Ack_DynamicLinkAddToFriend;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		bool ret = Ack_DynamicLinkAddToFriend( remote, rmiContext , result , friendData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_DynamicLinkAddToFriend);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4076;
			afterRmiSummary.rmiName = RmiName_Ack_DynamicLinkAddToFriend;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives the reply to equipping a colour: an ErrorCode followed by an ItemChangeData. It is
	/// the only message in this group whose second argument is an ItemChangeData.
	/// </summary>
	private void ProcessReceivedMessage_Ack_EquipColor( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );
		// ItemChangeData is written without the Packet prefix used for the other payload types, so
		// it resolves through the usings and namespace of this class.
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_EquipColor );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += result.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			NotifyCallFromStub((RmiID)4077, RmiName_Ack_EquipColor, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4077;
			beforeRmiSummary.rmiName = RmiName_Ack_EquipColor;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// Both read values reach the handler in the order they were read.
		bool ret = Ack_EquipColor( remote, rmiContext , result , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_EquipColor);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4077;
			afterRmiSummary.rmiName = RmiName_Ack_EquipColor;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives the reply for a quest attack success, whose payload is the ErrorCode alone.
	/// </summary>
	private void ProcessReceivedMessage_Ack_QuestAttackSuccess( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// A lone result code is read; the handler's outcome depends on that value only.
		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );

		core.PostCheckReadMessage(__msg, RmiName_Ack_QuestAttackSuccess );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += result.ToString() + ",";
			NotifyCallFromStub((RmiID)4078, RmiName_Ack_QuestAttackSuccess, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4078;
			beforeRmiSummary.rmiName = RmiName_Ack_QuestAttackSuccess;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// The handler call has no argument beyond the result code, so any further state must come
		// from elsewhere in the handler's class.
		bool ret = Ack_QuestAttackSuccess( remote, rmiContext , result );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_QuestAttackSuccess);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4078;
			afterRmiSummary.rmiName = RmiName_Ack_QuestAttackSuccess;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives the reply to rejecting a friend: an ErrorCode followed by a long dbId.
	/// </summary>
	private void ProcessReceivedMessage_Ack_RejectFriend( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );
		// The long is read straight after the result code.
		long dbId; GSMarshal.Read(__msg, out dbId );

		core.PostCheckReadMessage(__msg, RmiName_Ack_RejectFriend );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += result.ToString() + ",";
			// A long prints as its decimal value, so a dbId of 42 with a result that prints as R
			// logs as "R,42,".
			strLog += dbId.ToString() + ",";
			NotifyCallFromStub((RmiID)4079, RmiName_Ack_RejectFriend, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4079;
			beforeRmiSummary.rmiName = RmiName_Ack_RejectFriend;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// The handler gets the id as read, with no check on its value here.
		bool ret = Ack_RejectFriend( remote, rmiContext , result , dbId );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_RejectFriend);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4079;
			afterRmiSummary.rmiName = RmiName_Ack_RejectFriend;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives the reply to a friend search: an ErrorCode followed by a List of FriendData called
	/// searchedList.
	/// </summary>
	private void ProcessReceivedMessage_Ack_SearchFriend( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );
		List<Packet.FriendData> searchedList; GSMarshal.Read(__msg, out searchedList );

		core.PostCheckReadMessage(__msg, RmiName_Ack_SearchFriend );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += result.ToString() + ",";
			// As in the refresh reply, ToString on the List logs its type text and not the search
			// hits.
			strLog += searchedList.ToString() + ",";
			NotifyCallFromStub((RmiID)4080, RmiName_Ack_SearchFriend, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4080;
			beforeRmiSummary.rmiName = RmiName_Ack_SearchFriend;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// The list is passed on as read; the stub does not check its length.
		bool ret = Ack_SearchFriend( remote, rmiContext , result , searchedList );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_SearchFriend);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4080;
			afterRmiSummary.rmiName = RmiName_Ack_SearchFriend;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives the reply to a development command that clears all quests; the payload is only an
	/// ErrorCode.
	/// </summary>
	private void ProcessReceivedMessage_Dev_Ack_ClearAllQuest( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );

		core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_ClearAllQuest );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += result.ToString() + ",";
			// It logs under this message's own RmiID, which is one above the search reply's.
			NotifyCallFromStub((RmiID)4081, RmiName_Dev_Ack_ClearAllQuest, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4081;
			beforeRmiSummary.rmiName = RmiName_Dev_Ack_ClearAllQuest;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// Dev_Ack_ClearAllQuest gets the context and the result code only.
		bool ret = Dev_Ack_ClearAllQuest( remote, rmiContext , result );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_ClearAllQuest);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4081;
			afterRmiSummary.rmiName = RmiName_Dev_Ack_ClearAllQuest;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives the reply to a development command that clears tutorial progress, with the same
	/// ErrorCode-only payload as the quest clear.
	/// </summary>
	private void ProcessReceivedMessage_Dev_Ack_ClearTutorialProgress( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );

		core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_ClearTutorialProgress );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += result.ToString() + ",";
			// Only the RmiID and name tell these two development replies apart in the log.
			NotifyCallFromStub((RmiID)4082, RmiName_Dev_Ack_ClearTutorialProgress, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4082;
			beforeRmiSummary.rmiName = RmiName_Dev_Ack_ClearTutorialProgress;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// A false return here gives a warning under the tutorial message's name.
		bool ret = Dev_Ack_ClearTutorialProgress( remote, rmiContext , result );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_ClearTutorialProgress);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4082;
			afterRmiSummary.rmiName = RmiName_Dev_Ack_ClearTutorialProgress;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives the reply to a party invite. It is the only message here with three arguments: an
	/// ErrorCode, a long dbId and a PartyData.
	/// </summary>
	private void ProcessReceivedMessage_Ack_InviteParty( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );
		long dbId; GSMarshal.Read(__msg, out dbId );
		// The PartyData is read last, so it must come after the result and the id in the payload.
		Packet.PartyData newParty; GSMarshal.Read(__msg, out newParty );

		core.PostCheckReadMessage(__msg, RmiName_Ack_InviteParty );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += result.ToString() + ",";
			strLog += dbId.ToString() + ",";
			// All three arguments go into the log, giving three comma-ended parts.
			strLog += newParty.ToString() + ",";
			NotifyCallFromStub((RmiID)4083, RmiName_Ack_InviteParty, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4083;
			beforeRmiSummary.rmiName = RmiName_Ack_InviteParty;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// The three values reach the handler in the order they were read.
		bool ret = Ack_InviteParty( remote, rmiContext , result , dbId , newParty );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_InviteParty);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4083;
			afterRmiSummary.rmiName = RmiName_Ack_InviteParty;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives the reply to leaving a party; the payload is only an ErrorCode.
	/// </summary>
	private void ProcessReceivedMessage_Ack_LeaveParty( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );

		core.PostCheckReadMessage(__msg, RmiName_Ack_LeaveParty );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += result.ToString() + ",";
			NotifyCallFromStub((RmiID)4084, RmiName_Ack_LeaveParty, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4084;
			beforeRmiSummary.rmiName = RmiName_Ack_LeaveParty;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// No party data comes with this reply, so the handler has only the result code.
		bool ret = Ack_LeaveParty( remote, rmiContext , result );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_LeaveParty);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4084;
			afterRmiSummary.rmiName = RmiName_Ack_LeaveParty;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Receives the reply to dismissing a party member: an ErrorCode followed by a List of
	/// PartyMemberData.
	/// </summary>
	private void ProcessReceivedMessage_Ack_DismissPartyMember( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode result; GSMarshal.Read(__msg, out result );
		// The member list is read by one call, after the result code.
		List<Packet.PartyMemberData> partyMembers; GSMarshal.Read(__msg, out partyMembers );

		core.PostCheckReadMessage(__msg, RmiName_Ack_DismissPartyMember );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += result.ToString() + ",";
			// The List's ToString text is logged here as well, not each member.
			strLog += partyMembers.ToString() + ",";
			NotifyCallFromStub((RmiID)4085, RmiName_Ack_DismissPartyMember, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4085;
			beforeRmiSummary.rmiName = RmiName_Ack_DismissPartyMember;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();
		
		// The member list is handed to Ack_DismissPartyMember as read.
		bool ret = Ack_DismissPartyMember( remote, rmiContext , result , partyMembers );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_DismissPartyMember);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4085;
			afterRmiSummary.rmiName = RmiName_Ack_DismissPartyMember;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			// The timing covers this handler call, its warning if it returned false, and nothing
			// before the start time was taken.
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
}

} // GameServer_S2C namespace
