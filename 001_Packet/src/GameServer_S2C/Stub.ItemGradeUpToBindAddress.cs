/*
 * Unpacks server-to-client replies and notices for a group of remote calls and hands each one to
 * its matching handler on the stub. Every routine follows the same path. It copies the sender,
 * relay flag, host tag and encryption and compression modes from the received packet into a fresh
 * RmiContext, reads the call's arguments from the message in wire order, and lets the core check
 * the read. It then optionally emits a trace line and a before-call profiling record, calls the
 * handler, and warns when the handler returns false. With profiling on, it finishes with an
 * after-call record holding the elapsed milliseconds. Each routine reads the stub's core object
 * and its trace and profiling switches, and keeps nothing between calls.
 */
namespace GameServer_S2C
{
#pragma warning disable 1591

	using global::System;
	using global::System.Net;
	using global::System.Runtime.InteropServices;
	using global::Nettention.Proud;


	public partial class Stub : Nettention.Proud.RmiStub
	{
		#region Main message-dispatching function
		/// <summary>
		/// Decodes the item-grade-up reply, an error code followed by an ItemChangeData, and
		/// dispatches it to Ack_ItemGradeUp under RmiID 4016. The routines below repeat these same
		/// steps with their own argument lists and RmiID numbers.
		/// </summary>
		void ProcessReceivedMessage_Ack_ItemGradeUp(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			// A new context is built for each message, so the handler sees this packet's sender,
			// relay flag, host tag and encryption and compression modes, and no values carry over
			// from an earlier call.
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			// Arguments are read one after another from the same message, so this order (error
			// code first, then change data) has to match the order the sender wrote them. Swapping
			// the two reads would decode bytes into the wrong types.
			Packet.ErrorCode result;
			GSMarshal.Read( __msg, out result );
			ItemChangeData story;
			GSMarshal.Read( __msg, out story );

			// This runs after the last argument read, so the check sees the message in its fully
			// consumed state for this RMI name.
			core.PostCheckReadMessage( __msg, RmiName_Ack_ItemGradeUp );
			// The trace text joins each argument's ToString with a trailing comma. If the error
			// code prints as A and the change data as B, the text becomes "A,B,". It is built only
			// when tracing is switched on, so that cost is skipped otherwise.
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				__text += result.ToString() + ","; 
				__text += story.ToString() + ","; 
				NotifyCallFromStub((RmiID)4016, RmiName_Ack_ItemGradeUp, __text);
			}
			// The before-call summary carries the RMI id, name, remote host and host tag but no
			// timing, because the handler has not run yet.
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4016;
				s.rmiName = RmiName_Ack_ItemGradeUp;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			// The start time is taken whether or not profiling is on. It is used only by the
			// after-call summary.
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			bool __ret__ = Ack_ItemGradeUp( remote, __rmiContext , result, story );
			// A false return means the handler did not take the call. The core is then asked to
			// warn that this RMI name has no implementation, and the message is not processed
			// again.
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Ack_ItemGradeUp );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4016;
				s.rmiName = RmiName_Ack_ItemGradeUp;
				s.hostID = remote;
				s.hostTag = hostTag;
				// Elapsed time spans the handler and any not-implemented warning. For a start of
				// 1000 ms and an end of 1004 ms, the summary records 4.
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Learn-skill reply under RmiID 4017. It reads an error code named ack, then an
		/// ItemChangeData, and passes both to Ack_LearnSkill, following the same steps as the
		/// item-grade-up routine.
		/// </summary>
		void ProcessReceivedMessage_Ack_LearnSkill(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			// Positional reads: the error code must come before the change data, matching the
			// sender's write order.
			Packet.ErrorCode ack;
			GSMarshal.Read( __msg, out ack );
			ItemChangeData story;
			GSMarshal.Read( __msg, out story );

			core.PostCheckReadMessage( __msg, RmiName_Ack_LearnSkill );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				__text += ack.ToString() + ","; 
				__text += story.ToString() + ","; 
				NotifyCallFromStub((RmiID)4017, RmiName_Ack_LearnSkill, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4017;
				s.rmiName = RmiName_Ack_LearnSkill;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			// The handler receives the remote host from the dispatcher's parameter, while the
			// context's sentFrom comes from pa.RemoteHostID; these are two separate sources.
			bool __ret__ = Ack_LearnSkill( remote, __rmiContext , ack, story );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Ack_LearnSkill );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4017;
				s.rmiName = RmiName_Ack_LearnSkill;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Accept-quest reply under RmiID 4018. It reads an error code and then a list of
		/// QuestState values, and passes both to Ack_AcceptQuest.
		/// </summary>
		void ProcessReceivedMessage_Ack_AcceptQuest(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode ack;
			GSMarshal.Read( __msg, out ack );
			// The list arrives as an out value from GSMarshal.Read, and the handler receives that
			// same list object.
			System.Collections.Generic.List<QuestState> stateList;
			GSMarshal.Read( __msg, out stateList );

			core.PostCheckReadMessage( __msg, RmiName_Ack_AcceptQuest );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				__text += ack.ToString() + ","; 
				// List<T>.ToString yields the list's type name, so the trace shows the type rather
				// than the quest states inside it.
				__text += stateList.ToString() + ","; 
				NotifyCallFromStub((RmiID)4018, RmiName_Ack_AcceptQuest, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4018;
				s.rmiName = RmiName_Ack_AcceptQuest;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			bool __ret__ = Ack_AcceptQuest( remote, __rmiContext , ack, stateList );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Ack_AcceptQuest );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4018;
				s.rmiName = RmiName_Ack_AcceptQuest;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Complete-quest reply under RmiID 4019, with three arguments: an error code, a reward
		/// gold amount and a reward ItemChangeData, all handed to Ack_CompleteQuest.
		/// </summary>
		void ProcessReceivedMessage_Ack_CompleteQuest(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode result;
			GSMarshal.Read( __msg, out result );
			// The gold amount is read as a 64-bit long between the error code and the reward item.
			// That middle position is fixed by the sender's write order.
			long rewardGold;
			GSMarshal.Read( __msg, out rewardGold );
			ItemChangeData rewardItem;
			GSMarshal.Read( __msg, out rewardItem );

			core.PostCheckReadMessage( __msg, RmiName_Ack_CompleteQuest );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				__text += result.ToString() + ","; 
				// With three arguments the trace has three comma-terminated parts. With rewardGold
				// at 250 it reads "A,250,B,".
				__text += rewardGold.ToString() + ","; 
				__text += rewardItem.ToString() + ","; 
				NotifyCallFromStub((RmiID)4019, RmiName_Ack_CompleteQuest, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4019;
				s.rmiName = RmiName_Ack_CompleteQuest;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			// The arguments are passed in the order they were read, after the remote host and
			// context.
			bool __ret__ = Ack_CompleteQuest( remote, __rmiContext , result, rewardGold, rewardItem );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Ack_CompleteQuest );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4019;
				s.rmiName = RmiName_Ack_CompleteQuest;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Reply for Dev_Ack_AddItem under RmiID 4020. It has the same shape as the item-grade-up
		/// routine: an error code, then an ItemChangeData.
		/// </summary>
		void ProcessReceivedMessage_Dev_Ack_AddItem(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode ack;
			GSMarshal.Read( __msg, out ack );
			ItemChangeData story;
			GSMarshal.Read( __msg, out story );

			core.PostCheckReadMessage( __msg, RmiName_Dev_Ack_AddItem );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				__text += ack.ToString() + ","; 
				__text += story.ToString() + ","; 
				NotifyCallFromStub((RmiID)4020, RmiName_Dev_Ack_AddItem, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4020;
				s.rmiName = RmiName_Dev_Ack_AddItem;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			// The decoded error code and change data go to Dev_Ack_AddItem, and a false return
			// triggers the not-implemented warning below.
			bool __ret__ = Dev_Ack_AddItem( remote, __rmiContext , ack, story );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Dev_Ack_AddItem );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4020;
				s.rmiName = RmiName_Dev_Ack_AddItem;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Unlike the replies above, this notice carries no error code. It reads a list of
		/// QuestState entries and then a list of long values named removedStates, in that order,
		/// for Not_QuestUpdated under RmiID 4021.
		/// </summary>
		void ProcessReceivedMessage_Not_QuestUpdated(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			System.Collections.Generic.List<QuestState> states;
			GSMarshal.Read( __msg, out states );
			System.Collections.Generic.List<long> removedStates;
			GSMarshal.Read( __msg, out removedStates );

			core.PostCheckReadMessage( __msg, RmiName_Not_QuestUpdated );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				// Both lists print their type names in the trace, not their contents.
				__text += states.ToString() + ","; 
				__text += removedStates.ToString() + ","; 
				NotifyCallFromStub((RmiID)4021, RmiName_Not_QuestUpdated, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4021;
				s.rmiName = RmiName_Not_QuestUpdated;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			// Both lists go to the handler as read, and an empty list is passed through unchanged.
			bool __ret__ = Not_QuestUpdated( remote, __rmiContext , states, removedStates );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Not_QuestUpdated );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4021;
				s.rmiName = RmiName_Not_QuestUpdated;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Handles a call with no arguments under RmiID 4022. Nothing is read from the message, but
		/// the post-read check, tracing and profiling steps still run.
		/// </summary>
		void ProcessReceivedMessage_Not_ExceptionOccured(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;

			core.PostCheckReadMessage( __msg, RmiName_Not_ExceptionOccured );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				// With no arguments there is nothing to append, so the trace text passed along is
				// the empty string rather than a comma list.
				NotifyCallFromStub((RmiID)4022, RmiName_Not_ExceptionOccured, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4022;
				s.rmiName = RmiName_Not_ExceptionOccured;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			// The handler gets only the remote host and the context.
			bool __ret__ = Not_ExceptionOccured( remote, __rmiContext );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Not_ExceptionOccured );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4022;
				s.rmiName = RmiName_Not_ExceptionOccured;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Tutorial-state reply under RmiID 4023, carrying a single error code that is passed to
		/// Ack_UpdateTutorialState.
		/// </summary>
		void ProcessReceivedMessage_Ack_UpdateTutorialState(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode ack;
			GSMarshal.Read( __msg, out ack );

			core.PostCheckReadMessage( __msg, RmiName_Ack_UpdateTutorialState );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				// A single argument gives a trace such as "A," with one trailing comma.
				__text += ack.ToString() + ","; 
				NotifyCallFromStub((RmiID)4023, RmiName_Ack_UpdateTutorialState, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4023;
				s.rmiName = RmiName_Ack_UpdateTutorialState;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			bool __ret__ = Ack_UpdateTutorialState( remote, __rmiContext , ack );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Ack_UpdateTutorialState );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4023;
				s.rmiName = RmiName_Ack_UpdateTutorialState;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Quest-list reply under RmiID 4024, with the same shape as the accept-quest routine: an
		/// error code, then a QuestState list.
		/// </summary>
		void ProcessReceivedMessage_Ack_QuestList(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode ack;
			GSMarshal.Read( __msg, out ack );
			System.Collections.Generic.List<QuestState> stateList;
			GSMarshal.Read( __msg, out stateList );

			core.PostCheckReadMessage( __msg, RmiName_Ack_QuestList );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				__text += ack.ToString() + ","; 
				// As with the other list arguments, the trace records the list's type name only.
				__text += stateList.ToString() + ","; 
				NotifyCallFromStub((RmiID)4024, RmiName_Ack_QuestList, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4024;
				s.rmiName = RmiName_Ack_QuestList;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			bool __ret__ = Ack_QuestList( remote, __rmiContext , ack, stateList );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Ack_QuestList );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4024;
				s.rmiName = RmiName_Ack_QuestList;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Absorb-item reply under RmiID 4025. It reads an error code, a long named DBIDX_INVEN and
		/// an ItemChangeData, in that order.
		/// </summary>
		void ProcessReceivedMessage_Ack_AbsorbItem(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode ack;
			GSMarshal.Read( __msg, out ack );
			long DBIDX_INVEN;
			GSMarshal.Read( __msg, out DBIDX_INVEN );
			ItemChangeData story;
			GSMarshal.Read( __msg, out story );

			core.PostCheckReadMessage( __msg, RmiName_Ack_AbsorbItem );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				__text += ack.ToString() + ","; 
				// A long prints as its decimal digits, so a DBIDX_INVEN of 12 appears as "12," in
				// the trace.
				__text += DBIDX_INVEN.ToString() + ","; 
				__text += story.ToString() + ","; 
				NotifyCallFromStub((RmiID)4025, RmiName_Ack_AbsorbItem, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4025;
				s.rmiName = RmiName_Ack_AbsorbItem;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			// The three values reach Ack_AbsorbItem in read order.
			bool __ret__ = Ack_AbsorbItem( remote, __rmiContext , ack, DBIDX_INVEN, story );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Ack_AbsorbItem );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4025;
				s.rmiName = RmiName_Ack_AbsorbItem;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Sell-item reply under RmiID 4026. It has the same two-argument shape as the learn-skill
		/// routine.
		/// </summary>
		void ProcessReceivedMessage_Ack_SellItem(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode ack;
			GSMarshal.Read( __msg, out ack );
			ItemChangeData story;
			GSMarshal.Read( __msg, out story );

			core.PostCheckReadMessage( __msg, RmiName_Ack_SellItem );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				__text += ack.ToString() + ","; 
				__text += story.ToString() + ","; 
				NotifyCallFromStub((RmiID)4026, RmiName_Ack_SellItem, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4026;
				s.rmiName = RmiName_Ack_SellItem;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			// The error code and change data go to Ack_SellItem, and a false return leads to the
			// core's not-implemented warning.
			bool __ret__ = Ack_SellItem( remote, __rmiContext , ack, story );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Ack_SellItem );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4026;
				s.rmiName = RmiName_Ack_SellItem;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Talk reply under RmiID 4027. It reads an error code followed by a DungeonAddress.
		/// </summary>
		void ProcessReceivedMessage_Ack_Talk(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode result;
			GSMarshal.Read( __msg, out result );
			DungeonAddress dunAddr;
			GSMarshal.Read( __msg, out dunAddr );

			core.PostCheckReadMessage( __msg, RmiName_Ack_Talk );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				__text += result.ToString() + ","; 
				// The DungeonAddress appears in the trace through its own ToString.
				__text += dunAddr.ToString() + ","; 
				NotifyCallFromStub((RmiID)4027, RmiName_Ack_Talk, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4027;
				s.rmiName = RmiName_Ack_Talk;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			// Both decoded values go to Ack_Talk, with timing measured around the call.
			bool __ret__ = Ack_Talk( remote, __rmiContext , result, dunAddr );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Ack_Talk );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4027;
				s.rmiName = RmiName_Ack_Talk;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Use-item reply under RmiID 4028, the widest call here with eight arguments. It reads an
		/// error code, two long values, an ItemEffect.ECharacterTiming value, an ItemChangeData,
		/// two UnityEngine.Vector3 values and a bool.
		/// </summary>
		void ProcessReceivedMessage_Ack_UseItem(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode result;
			GSMarshal.Read( __msg, out result );
			long DBIDX_INVEN;
			GSMarshal.Read( __msg, out DBIDX_INVEN );
			long DBIDX_ITEM;
			GSMarshal.Read( __msg, out DBIDX_ITEM );
			// The ECharacterTiming value is read fourth, after the two long values. Inserting or
			// moving any field would shift every later read.
			ItemEffect.ECharacterTiming CHR;
			GSMarshal.Read( __msg, out CHR );
			ItemChangeData story;
			GSMarshal.Read( __msg, out story );
			// The two Vector3 values and the flag come last and must stay after the change data,
			// because each read starts where the previous one stopped.
			UnityEngine.Vector3 startPoint;
			GSMarshal.Read( __msg, out startPoint );
			UnityEngine.Vector3 Direction;
			GSMarshal.Read( __msg, out Direction );
			bool isFlip;
			GSMarshal.Read( __msg, out isFlip );

			core.PostCheckReadMessage( __msg, RmiName_Ack_UseItem );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				__text += result.ToString() + ","; 
				__text += DBIDX_INVEN.ToString() + ","; 
				__text += DBIDX_ITEM.ToString() + ","; 
				__text += CHR.ToString() + ","; 
				__text += story.ToString() + ","; 
				__text += startPoint.ToString() + ","; 
				__text += Direction.ToString() + ","; 
				// bool.ToString gives True or False, so a full trace line ends with something like
				// ",False,".
				__text += isFlip.ToString() + ","; 
				NotifyCallFromStub((RmiID)4028, RmiName_Ack_UseItem, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4028;
				s.rmiName = RmiName_Ack_UseItem;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			// All eight values are passed in read order. Changing the handler's parameter order
			// without changing this call would hand values to the wrong parameters.
			bool __ret__ = Ack_UseItem( remote, __rmiContext , result, DBIDX_INVEN, DBIDX_ITEM, CHR, story, startPoint, Direction, isFlip );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Ack_UseItem );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4028;
				s.rmiName = RmiName_Ack_UseItem;
				s.hostID = remote;
				s.hostTag = hostTag;
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		/// <summary>
		/// Bind-address reply under RmiID 4029. It has the same error-code-plus-DungeonAddress
		/// shape as the talk routine.
		/// </summary>
		void ProcessReceivedMessage_Ack_BindAddress(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode result;
			GSMarshal.Read( __msg, out result );
			DungeonAddress dunAddr;
			GSMarshal.Read( __msg, out dunAddr );

			core.PostCheckReadMessage( __msg, RmiName_Ack_BindAddress );
			if(enableNotifyCallFromStub) {
				string __text = string.Empty;
				__text += result.ToString() + ","; 
				__text += dunAddr.ToString() + ","; 
				NotifyCallFromStub((RmiID)4029, RmiName_Ack_BindAddress, __text);
			}
			if(enableStubProfiling) {
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4029;
				s.rmiName = RmiName_Ack_BindAddress;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}
			long __ppc__ = PreciseCurrentTime.GetTimeMs();
			// Ack_BindAddress gets the result and address, and a false return triggers the
			// warning.
			bool __ret__ = Ack_BindAddress( remote, __rmiContext , result, dunAddr );
			if( __ret__ == false )
			{
				core.ShowNotImplementedRmiWarning( RmiName_Ack_BindAddress );
			}
			if(enableStubProfiling) {
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4029;
				s.rmiName = RmiName_Ack_BindAddress;
				s.hostID = remote;
				s.hostTag = hostTag;
				// The elapsed milliseconds are the end time minus the start taken before the
				// handler call.
				s.elapsedTime = PreciseCurrentTime.GetTimeMs() - __ppc__;
				AfterRmiInvocation(s);
			}
		}
		#endregion
	}

#pragma warning restore 1591
}
