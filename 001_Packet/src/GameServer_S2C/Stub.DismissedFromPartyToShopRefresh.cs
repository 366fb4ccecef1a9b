/*
 * Unpacks incoming remote calls, with one private method per call kind, each ending in a call to
 * the handler method of the same name minus the ProcessReceivedMessage_ prefix. Every method takes
 * the same path: copy the sender details from the ReceivedMessage into a fresh RmiContext, read
 * the arguments from the Message in wire order, let core check the read, optionally log the
 * arguments and fire the before-hook, call the handler while timing it, warn when it returns
 * false, and fire the after-hook with the elapsed time. The shared flags enableNotifyCallFromStub
 * and enableStubProfiling switch logging and profiling on or off for all these methods together.
 * Each method uses one numeric RmiID literal in its log call and in both profiling summaries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;

namespace GameServer_S2C
{

public partial class Stub : RmiStub
{
	/// <summary>
	/// Handles a call that carries no arguments. Nothing is read from __msg, so
	/// PostCheckReadMessage runs right after the context is built, and the text handed to
	/// NotifyCallFromStub stays empty. The handler Not_DismissedFromParty receives only remote and
	/// rmiContext, so all it can learn about the call comes from the context fields set below.
	/// </summary>
	private void ProcessReceivedMessage_Not_DismissedFromParty( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		// A fresh RmiContext is built for each call, so no values from an earlier message carry
		// over. It tells the handler who sent the message, whether it was relayed, and which
		// encryption and compression modes it arrived with.
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		// hostTag comes from this method's own parameter, not from pa, so the context and both
		// profiling summaries carry the same tag object.
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;


		// Runs after every argument read and before any hook or handler, so the check covers the
		// message once this stub has finished reading it; here there were no reads, so it checks
		// an argument-free message.
		core.PostCheckReadMessage(__msg, RmiName_Not_DismissedFromParty );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			// 4086 identifies this call kind and appears again in both summaries below; all three
			// literals have to change together or the log and profiling records will disagree.
			NotifyCallFromStub((RmiID)4086, RmiName_Not_DismissedFromParty, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4086;
			beforeRmiSummary.rmiName = RmiName_Not_DismissedFromParty;
			// hostID is filled from the remote parameter, while rmiContext.sentFrom was filled
			// from pa.RemoteHostID, so the profiling record and the handler's context draw the
			// sender from two separate sources.
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		// Read after BeforeRmiInvocation returns, and taken even when profiling is off, so the
		// before-hook's own running time never counts toward elapsedTime.
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_DismissedFromParty( remote, rmiContext );
		// A false return from the handler only leads to a warning naming the call; nothing is
		// retried, and the after-hook below still runs.
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_DismissedFromParty);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4086;
			afterRmiSummary.rmiName = RmiName_Not_DismissedFromParty;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			// elapsedTime is the difference of two GetTimeMs readings: a start of 1000 and an end
			// of 1012 give 12, a span that covers the handler call and the warning check but not
			// the before-hook.
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one SimpleGroupData, inviterGroupData, and passes it to Not_PartyInvited as the
	/// handler's third argument. The stub itself does not inspect the value; its only other uses
	/// are the log text and, indirectly, the read check.
	/// </summary>
	private void ProcessReceivedMessage_Not_PartyInvited( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The single argument is read before PostCheckReadMessage, so the check runs with this
		// value already consumed from __msg.
		Packet.SimpleGroupData inviterGroupData; GSMarshal.Read(__msg, out inviterGroupData );

		core.PostCheckReadMessage(__msg, RmiName_Not_PartyInvited );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			// Every argument adds its text followed by a comma, so a single argument yields
			// "text," and the trailing comma is kept rather than trimmed.
			strLog += inviterGroupData.ToString() + ",";
			NotifyCallFromStub((RmiID)4087, RmiName_Not_PartyInvited, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4087;
			beforeRmiSummary.rmiName = RmiName_Not_PartyInvited;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_PartyInvited( remote, rmiContext , inviterGroupData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PartyInvited);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4087;
			afterRmiSummary.rmiName = RmiName_Not_PartyInvited;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and then a PartyData and hands both to Ack_AcceptParty in that order. The
	/// stub passes partyData along whatever err holds, since it never looks at err; any decision
	/// based on the error code belongs to the handler.
	/// </summary>
	private void ProcessReceivedMessage_Ack_AcceptParty( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// Each Read takes the next value from __msg, so err must be read first and partyData
		// second; swapping these two lines would decode the bytes as the wrong types.
		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		Packet.PartyData partyData; GSMarshal.Read(__msg, out partyData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_AcceptParty );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += partyData.ToString() + ",";
			// With two arguments the log text is err's text, a comma, partyData's text and a
			// closing comma, in the same order as the reads.
			NotifyCallFromStub((RmiID)4088, RmiName_Ack_AcceptParty, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4088;
			beforeRmiSummary.rmiName = RmiName_Ack_AcceptParty;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_AcceptParty( remote, rmiContext , err , partyData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_AcceptParty);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4088;
			afterRmiSummary.rmiName = RmiName_Ack_AcceptParty;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one List of PartyMemberData and passes that list object straight to
	/// Not_PartyMemberInvited. The stub does not look at the list's count, so an empty list is
	/// handed to the handler just like a full one.
	/// </summary>
	private void ProcessReceivedMessage_Not_PartyMemberInvited( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The list type is spelled out in full here; it is the same List type that appears with a
		// shorter name elsewhere in this class through the using directive.
		System.Collections.Generic.List<Packet.PartyMemberData> members; GSMarshal.Read(__msg, out members );

		core.PostCheckReadMessage(__msg, RmiName_Not_PartyMemberInvited );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			// List.ToString returns the list's type name, so this log entry names the list type
			// rather than listing the members.
			strLog += members.ToString() + ",";
			NotifyCallFromStub((RmiID)4089, RmiName_Not_PartyMemberInvited, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4089;
			beforeRmiSummary.rmiName = RmiName_Not_PartyMemberInvited;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_PartyMemberInvited( remote, rmiContext , members );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PartyMemberInvited);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4089;
			afterRmiSummary.rmiName = RmiName_Not_PartyMemberInvited;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Same payload shape as the invited-member call, a single List of PartyMemberData, but sent to
	/// Not_PartyMemberLeaved and tagged 4090. The two methods can only be told apart by their
	/// RmiName constant, their ID literal and their handler, so copying one into the other means
	/// changing all three.
	/// </summary>
	private void ProcessReceivedMessage_Not_PartyMemberLeaved( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// Read with the same element type as the invited-member call, so both handlers receive the
		// same kind of member list.
		System.Collections.Generic.List<Packet.PartyMemberData> members; GSMarshal.Read(__msg, out members );

		core.PostCheckReadMessage(__msg, RmiName_Not_PartyMemberLeaved );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += members.ToString() + ",";
			// Both the name constant and the literal 4090 here must match the two summaries below
			// for this call's log and profiling records to line up.
			NotifyCallFromStub((RmiID)4090, RmiName_Not_PartyMemberLeaved, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4090;
			beforeRmiSummary.rmiName = RmiName_Not_PartyMemberLeaved;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_PartyMemberLeaved( remote, rmiContext , members );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PartyMemberLeaved);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4090;
			afterRmiSummary.rmiName = RmiName_Not_PartyMemberLeaved;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Another call with no arguments: no Read runs, the check follows the context setup directly,
	/// and Not_PartyIsBroken gets only remote and rmiContext.
	/// </summary>
	private void ProcessReceivedMessage_Not_PartyIsBroken( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;


		core.PostCheckReadMessage(__msg, RmiName_Not_PartyIsBroken );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			// The log text stays empty because there are no arguments to append, yet
			// NotifyCallFromStub is still called so the call itself is recorded.
			NotifyCallFromStub((RmiID)4091, RmiName_Not_PartyIsBroken, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4091;
			beforeRmiSummary.rmiName = RmiName_Not_PartyIsBroken;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler's boolean is the only result this stub uses; there is no payload for it to
		// act on besides the context.
		bool ret = Not_PartyIsBroken( remote, rmiContext );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PartyIsBroken);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4091;
			afterRmiSummary.rmiName = RmiName_Not_PartyIsBroken;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one PartyData and gives it to Not_PartyDataRefreshed. This is the same PartyData type
	/// that Ack_AcceptParty receives after its error code, but here it arrives without any error
	/// code in front of it.
	/// </summary>
	private void ProcessReceivedMessage_Not_PartyDataRefreshed( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// With no ErrorCode ahead of it, partyData is the first value in __msg.
		Packet.PartyData partyData; GSMarshal.Read(__msg, out partyData );

		core.PostCheckReadMessage(__msg, RmiName_Not_PartyDataRefreshed );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += partyData.ToString() + ",";
			NotifyCallFromStub((RmiID)4092, RmiName_Not_PartyDataRefreshed, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4092;
			beforeRmiSummary.rmiName = RmiName_Not_PartyDataRefreshed;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler receives the freshly read object; this stub keeps no copy of it after the
		// call.
		bool ret = Not_PartyDataRefreshed( remote, rmiContext , partyData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PartyDataRefreshed);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4092;
			afterRmiSummary.rmiName = RmiName_Not_PartyDataRefreshed;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode followed by a List of PartyMemberData and calls Ack_PromoteToPartyLeader
	/// with both. The list arrives whatever err says; the stub leaves it to the handler to decide
	/// how an error affects the list.
	/// </summary>
	private void ProcessReceivedMessage_Ack_PromoteToPartyLeader( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// Declared with the short List name; it is the same generic List of PartyMemberData that
		// the other party calls read.
		List<Packet.PartyMemberData> members; GSMarshal.Read(__msg, out members );

		core.PostCheckReadMessage(__msg, RmiName_Ack_PromoteToPartyLeader );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			// The members entry shows the list's type name, since List.ToString does not print the
			// elements.
			strLog += members.ToString() + ",";
			NotifyCallFromStub((RmiID)4093, RmiName_Ack_PromoteToPartyLeader, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4093;
			beforeRmiSummary.rmiName = RmiName_Ack_PromoteToPartyLeader;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_PromoteToPartyLeader( remote, rmiContext , err , members );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_PromoteToPartyLeader);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4093;
			afterRmiSummary.rmiName = RmiName_Ack_PromoteToPartyLeader;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and a Boolean flag and forwards both to Ack_SetPartyInviteOption. The
	/// flag is passed on as read; this stub does not compare it against any value held elsewhere.
	/// </summary>
	private void ProcessReceivedMessage_Ack_SetPartyInviteOption( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// The flag follows err in the message, so it is the second value read from __msg.
		System.Boolean isAnyoneCanInvite; GSMarshal.Read(__msg, out isAnyoneCanInvite );

		core.PostCheckReadMessage(__msg, RmiName_Ack_SetPartyInviteOption );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			// Boolean.ToString gives "True" or "False", so a true flag logs as err's text, a
			// comma, then "True,".
			strLog += isAnyoneCanInvite.ToString() + ",";
			NotifyCallFromStub((RmiID)4094, RmiName_Ack_SetPartyInviteOption, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4094;
			beforeRmiSummary.rmiName = RmiName_Ack_SetPartyInviteOption;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_SetPartyInviteOption( remote, rmiContext , err , isAnyoneCanInvite );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_SetPartyInviteOption);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4094;
			afterRmiSummary.rmiName = RmiName_Ack_SetPartyInviteOption;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads a List of PartyMemberData, the third call kind in this class with that exact payload,
	/// and sends it to Not_PartyLeaderChanged under ID 4095.
	/// </summary>
	private void ProcessReceivedMessage_Not_PartyLeaderChanged( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The whole member list is read here; this stub does not pick out a leader from it.
		System.Collections.Generic.List<Packet.PartyMemberData> members; GSMarshal.Read(__msg, out members );

		core.PostCheckReadMessage(__msg, RmiName_Not_PartyLeaderChanged );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += members.ToString() + ",";
			NotifyCallFromStub((RmiID)4095, RmiName_Not_PartyLeaderChanged, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4095;
			beforeRmiSummary.rmiName = RmiName_Not_PartyLeaderChanged;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler gets the list as read; the stub changes nothing in it before or after the
		// call.
		bool ret = Not_PartyLeaderChanged( remote, rmiContext , members );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PartyLeaderChanged);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4095;
			afterRmiSummary.rmiName = RmiName_Not_PartyLeaderChanged;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads a single bool and passes it to Not_PartyInvitePolicyChanged. Unlike
	/// Ack_SetPartyInviteOption, this call carries no ErrorCode, so the flag is the first and only
	/// value in the message.
	/// </summary>
	private void ProcessReceivedMessage_Not_PartyInvitePolicyChanged( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The keyword bool here names the same Boolean type that Ack_SetPartyInviteOption spells
		// as System.Boolean, so both read the value the same way.
		bool isAnyoneCanInvite; GSMarshal.Read(__msg, out isAnyoneCanInvite );

		core.PostCheckReadMessage(__msg, RmiName_Not_PartyInvitePolicyChanged );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += isAnyoneCanInvite.ToString() + ",";
			// The ID 4096 sits right after 4095 in this run of literals; it has to stay unique
			// among these methods for the profiling records to be told apart.
			NotifyCallFromStub((RmiID)4096, RmiName_Not_PartyInvitePolicyChanged, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4096;
			beforeRmiSummary.rmiName = RmiName_Not_PartyInvitePolicyChanged;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_PartyInvitePolicyChanged( remote, rmiContext , isAnyoneCanInvite );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PartyInvitePolicyChanged);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4096;
			afterRmiSummary.rmiName = RmiName_Not_PartyInvitePolicyChanged;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and a 64-bit value named removedgroupuid and forwards both to
	/// Ack_RemoveFriend. The stub does not check whether the value is zero or negative; any such
	/// check belongs to the handler.
	/// </summary>
	private void ProcessReceivedMessage_Ack_RemoveFriend( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// Read as Int64, so the full signed 64-bit range comes through; reading it as a narrower
		// type would leave bytes behind and misalign every later read.
		System.Int64 removedgroupuid; GSMarshal.Read(__msg, out removedgroupuid );

		core.PostCheckReadMessage(__msg, RmiName_Ack_RemoveFriend );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			// A 64-bit integer logs in decimal, so a value of 42 adds "42," after err's text.
			strLog += removedgroupuid.ToString() + ",";
			NotifyCallFromStub((RmiID)4097, RmiName_Ack_RemoveFriend, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4097;
			beforeRmiSummary.rmiName = RmiName_Ack_RemoveFriend;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_RemoveFriend( remote, rmiContext , err , removedgroupuid );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_RemoveFriend);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4097;
			afterRmiSummary.rmiName = RmiName_Ack_RemoveFriend;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one SimpleGroupData, the same type the party-invite call reads, and passes it to
	/// Not_FriendDataUpdated. Only the call ID and the handler separate this from the invite call
	/// on the receiving side.
	/// </summary>
	private void ProcessReceivedMessage_Not_FriendDataUpdated( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// As the only argument, it starts at the front of the payload.
		Packet.SimpleGroupData simpleGroupData; GSMarshal.Read(__msg, out simpleGroupData );

		core.PostCheckReadMessage(__msg, RmiName_Not_FriendDataUpdated );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += simpleGroupData.ToString() + ",";
			NotifyCallFromStub((RmiID)4098, RmiName_Not_FriendDataUpdated, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4098;
			beforeRmiSummary.rmiName = RmiName_Not_FriendDataUpdated;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler's third parameter receives this value; its return value decides only whether
		// a warning is shown.
		bool ret = Not_FriendDataUpdated( remote, rmiContext , simpleGroupData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_FriendDataUpdated);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4098;
			afterRmiSummary.rmiName = RmiName_Not_FriendDataUpdated;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads three values, an ErrorCode, an ItemChangeData and an ItemSimple named result, and
	/// calls Ack_Manufacture with five arguments: remote, the context, then the three reads in
	/// message order.
	/// </summary>
	private void ProcessReceivedMessage_Ack_Manufacture( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The read order err, itemChangeData, result must match the order in which the values sit
		// in the message; each Read consumes the next value.
		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );
		ItemSimple result; GSMarshal.Read(__msg, out result );

		core.PostCheckReadMessage(__msg, RmiName_Ack_Manufacture );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			// The log text joins all three values with commas, ending in a trailing comma, for
			// example "errText,changeText,resultText,".
			strLog += result.ToString() + ",";
			NotifyCallFromStub((RmiID)4099, RmiName_Ack_Manufacture, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4099;
			beforeRmiSummary.rmiName = RmiName_Ack_Manufacture;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// All three values reach the handler even when err reports a failure; this stub does not
		// drop or empty any of them.
		bool ret = Ack_Manufacture( remote, rmiContext , err , itemChangeData , result );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_Manufacture);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4099;
			afterRmiSummary.rmiName = RmiName_Ack_Manufacture;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads only an ErrorCode and passes it to Ack_ApplyBuff. Nothing about the buff itself is in
	/// this message; that arrives separately through the Not_ApplyBuff call handled below.
	/// </summary>
	private void ProcessReceivedMessage_Ack_ApplyBuff( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The lone ErrorCode is both the first and the last value in the message.
		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );

		core.PostCheckReadMessage(__msg, RmiName_Ack_ApplyBuff );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			NotifyCallFromStub((RmiID)4100, RmiName_Ack_ApplyBuff, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4100;
			beforeRmiSummary.rmiName = RmiName_Ack_ApplyBuff;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// With a single argument the handler's whole input is err plus the context.
		bool ret = Ack_ApplyBuff( remote, rmiContext , err );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_ApplyBuff);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4100;
			afterRmiSummary.rmiName = RmiName_Ack_ApplyBuff;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one BuffInstance, named applyedBuff, and passes it to Not_ApplyBuff. The stub neither
	/// checks nor stores the buff; it only logs and times the handler call.
	/// </summary>
	private void ProcessReceivedMessage_Not_ApplyBuff( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// Read as a BuffInstance, the same type that Not_RemoveBuff reads, so both calls decode
		// their payload the same way.
		BuffInstance applyedBuff; GSMarshal.Read(__msg, out applyedBuff );

		core.PostCheckReadMessage(__msg, RmiName_Not_ApplyBuff );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += applyedBuff.ToString() + ",";
			NotifyCallFromStub((RmiID)4101, RmiName_Not_ApplyBuff, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4101;
			beforeRmiSummary.rmiName = RmiName_Not_ApplyBuff;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_ApplyBuff( remote, rmiContext , applyedBuff );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_ApplyBuff);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4101;
			afterRmiSummary.rmiName = RmiName_Not_ApplyBuff;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Mirrors Not_ApplyBuff with the same single BuffInstance payload, but under ID 4102 and with
	/// the Not_RemoveBuff handler, which receives the value as removedBuff.
	/// </summary>
	private void ProcessReceivedMessage_Not_RemoveBuff( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The only value in this message; it is read before the check so that PostCheckReadMessage
		// sees the payload consumed.
		BuffInstance removedBuff; GSMarshal.Read(__msg, out removedBuff );

		core.PostCheckReadMessage(__msg, RmiName_Not_RemoveBuff );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += removedBuff.ToString() + ",";
			NotifyCallFromStub((RmiID)4102, RmiName_Not_RemoveBuff, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4102;
			beforeRmiSummary.rmiName = RmiName_Not_RemoveBuff;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// What removal means is left entirely to the handler; this stub just delivers the
		// instance.
		bool ret = Not_RemoveBuff( remote, rmiContext , removedBuff );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_RemoveBuff);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4102;
			afterRmiSummary.rmiName = RmiName_Not_RemoveBuff;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads the largest payload among the item calls here: an ErrorCode, an ItemChangeData, a List
	/// of CharacterData and a CharacterEquipType. Ack_EquipCharacter is then called with six
	/// arguments in that same order after remote and the context.
	/// </summary>
	private void ProcessReceivedMessage_Ack_EquipCharacter( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The four reads must stay in this order, because each Read takes the next value from
		// __msg and the types differ at every position.
		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );
		List<CharacterData> characterDatas; GSMarshal.Read(__msg, out characterDatas );
		// equiptype is the last value read, so it sits at the end of the message.
		CharacterEquipType equiptype; GSMarshal.Read(__msg, out equiptype );

		core.PostCheckReadMessage(__msg, RmiName_Ack_EquipCharacter );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			// The characterDatas entry logs the List type name rather than its elements.
			strLog += characterDatas.ToString() + ",";
			strLog += equiptype.ToString() + ",";
			NotifyCallFromStub((RmiID)4103, RmiName_Ack_EquipCharacter, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4103;
			beforeRmiSummary.rmiName = RmiName_Ack_EquipCharacter;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_EquipCharacter( remote, rmiContext , err , itemChangeData , characterDatas , equiptype );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_EquipCharacter);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4103;
			afterRmiSummary.rmiName = RmiName_Ack_EquipCharacter;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and an ItemChangeData for Ack_UnequipCharacter. Unlike the equip call, no
	/// character list or equip type follows, so the payload ends after the change data.
	/// </summary>
	private void ProcessReceivedMessage_Ack_UnequipCharacter( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// The second and final read; PostCheckReadMessage runs right after it.
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_UnequipCharacter );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			NotifyCallFromStub((RmiID)4104, RmiName_Ack_UnequipCharacter, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4104;
			beforeRmiSummary.rmiName = RmiName_Ack_UnequipCharacter;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler gets err and the change data together and decides alone how to apply them.
		bool ret = Ack_UnequipCharacter( remote, rmiContext , err , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_UnequipCharacter);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4104;
			afterRmiSummary.rmiName = RmiName_Ack_UnequipCharacter;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode, a Byte level and an ItemChangeData and calls Ack_InventoryLevelUp with
	/// them in that order. The level sits between the other two values in the message.
	/// </summary>
	private void ProcessReceivedMessage_Ack_InventoryLevelUp( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// A Byte holds only 0 to 255, so the level reaches the handler within that range; the stub
		// applies no further bounds.
		System.Byte level; GSMarshal.Read(__msg, out level );
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_InventoryLevelUp );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			// A byte logs in decimal, so a level of 7 adds "7," between err's and itemChangeData's
			// text.
			strLog += level.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			NotifyCallFromStub((RmiID)4105, RmiName_Ack_InventoryLevelUp, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4105;
			beforeRmiSummary.rmiName = RmiName_Ack_InventoryLevelUp;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_InventoryLevelUp( remote, rmiContext , err , level , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_InventoryLevelUp);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4105;
			afterRmiSummary.rmiName = RmiName_Ack_InventoryLevelUp;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads four values, ErrorCode, Int32 buffID, a List of Int64 characteruids and
	/// ItemChangeData, and calls Ack_RevivalPenalty with all four after remote and the context.
	/// </summary>
	private void ProcessReceivedMessage_Ack_RevivalPenalty( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// The buff id is a 32-bit value, while the character uids that follow are 64-bit; the two
		// widths differ, so the read types must not be swapped.
		System.Int32 buffID; GSMarshal.Read(__msg, out buffID );
		// The whole list is read in one call; an empty list is passed on the same way as a full
		// one.
		List<System.Int64> characteruids; GSMarshal.Read(__msg, out characteruids );
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_RevivalPenalty );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += buffID.ToString() + ",";
			// As with the other lists, this adds the List type name to the log rather than the
			// uids.
			strLog += characteruids.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			NotifyCallFromStub((RmiID)4106, RmiName_Ack_RevivalPenalty, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4106;
			beforeRmiSummary.rmiName = RmiName_Ack_RevivalPenalty;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_RevivalPenalty( remote, rmiContext , err , buffID , characteruids , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_RevivalPenalty);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4106;
			afterRmiSummary.rmiName = RmiName_Ack_RevivalPenalty;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one TimerData and passes it to Not_TimerUpdate. The stub does not compare the timer
	/// with any local clock; it only logs and times the handler.
	/// </summary>
	private void ProcessReceivedMessage_Not_TimerUpdate( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The only value in this message, read as TimerData.
		TimerData timer; GSMarshal.Read(__msg, out timer );

		core.PostCheckReadMessage(__msg, RmiName_Not_TimerUpdate );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += timer.ToString() + ",";
			NotifyCallFromStub((RmiID)4107, RmiName_Not_TimerUpdate, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4107;
			beforeRmiSummary.rmiName = RmiName_Not_TimerUpdate;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler's result matters only for the not-implemented warning that follows.
		bool ret = Not_TimerUpdate( remote, rmiContext , timer );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_TimerUpdate);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4107;
			afterRmiSummary.rmiName = RmiName_Not_TimerUpdate;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode followed by a List of QuestState and gives both to Ack_ResetContents. The
	/// quest list is passed along whatever err holds.
	/// </summary>
	private void ProcessReceivedMessage_Ack_ResetContents( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// Read as a whole list in one call; how many states it holds is up to the sender.
		List<QuestState> quests; GSMarshal.Read(__msg, out quests );

		core.PostCheckReadMessage(__msg, RmiName_Ack_ResetContents );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += quests.ToString() + ",";
			NotifyCallFromStub((RmiID)4108, RmiName_Ack_ResetContents, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4108;
			beforeRmiSummary.rmiName = RmiName_Ack_ResetContents;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// Returning true suppresses the warning; returning false leaves the quests handled in
		// whatever way the handler chose, and the stub only warns.
		bool ret = Ack_ResetContents( remote, rmiContext , err , quests );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_ResetContents);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4108;
			afterRmiSummary.rmiName = RmiName_Ack_ResetContents;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode, a String npcguid and a List of BoardQuest, then calls Ack_BoardQuestList
	/// with them in that order.
	/// </summary>
	private void ProcessReceivedMessage_Ack_BoardQuestList( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// The string comes between err and the list, so moving this read would shift the list read
		// onto the string's bytes.
		System.String npcguid; GSMarshal.Read(__msg, out npcguid );
		List<BoardQuest> boardQuests; GSMarshal.Read(__msg, out boardQuests );

		core.PostCheckReadMessage(__msg, RmiName_Ack_BoardQuestList );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			// The string's own ToString returns the same text, so the log shows the npcguid value
			// itself, followed by a comma.
			strLog += npcguid.ToString() + ",";
			strLog += boardQuests.ToString() + ",";
			NotifyCallFromStub((RmiID)4109, RmiName_Ack_BoardQuestList, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4109;
			beforeRmiSummary.rmiName = RmiName_Ack_BoardQuestList;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_BoardQuestList( remote, rmiContext , err , npcguid , boardQuests );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_BoardQuestList);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4109;
			afterRmiSummary.rmiName = RmiName_Ack_BoardQuestList;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and an Int64 questuid and passes both to Ack_ForgiveQuest. The stub
	/// forwards the uid without looking it up anywhere.
	/// </summary>
	private void ProcessReceivedMessage_Ack_ForgiveQuest( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// The uid is 64-bit, the same width as the quest uid in Ack_QuestTracking.
		System.Int64 questuid; GSMarshal.Read(__msg, out questuid );

		core.PostCheckReadMessage(__msg, RmiName_Ack_ForgiveQuest );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			// The uid logs in decimal after err's text, each followed by a comma.
			strLog += questuid.ToString() + ",";
			NotifyCallFromStub((RmiID)4110, RmiName_Ack_ForgiveQuest, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4110;
			beforeRmiSummary.rmiName = RmiName_Ack_ForgiveQuest;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_ForgiveQuest( remote, rmiContext , err , questuid );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_ForgiveQuest);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4110;
			afterRmiSummary.rmiName = RmiName_Ack_ForgiveQuest;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one DateTime and passes it to Not_ServerTime. The stub does no time conversion, so the
	/// handler receives the value exactly as GSMarshal decoded it.
	/// </summary>
	private void ProcessReceivedMessage_Not_ServerTime( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The server time is the only value read from this message.
		System.DateTime serverTime; GSMarshal.Read(__msg, out serverTime );

		core.PostCheckReadMessage(__msg, RmiName_Not_ServerTime );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			// DateTime.ToString formats with the current culture, so the same time can log
			// differently on machines with different regional settings.
			strLog += serverTime.ToString() + ",";
			NotifyCallFromStub((RmiID)4111, RmiName_Not_ServerTime, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4111;
			beforeRmiSummary.rmiName = RmiName_Not_ServerTime;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_ServerTime( remote, rmiContext , serverTime );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_ServerTime);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4111;
			afterRmiSummary.rmiName = RmiName_Not_ServerTime;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode, an Int64 questuid and a Boolean tracking flag, and calls
	/// Ack_QuestTracking with the three in that order.
	/// </summary>
	private void ProcessReceivedMessage_Ack_QuestTracking( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		System.Int64 questuid; GSMarshal.Read(__msg, out questuid );
		// The flag comes last; with a uid of 5 and tracking on, the log reads err's text, then
		// "5,True,".
		System.Boolean tracking; GSMarshal.Read(__msg, out tracking );

		core.PostCheckReadMessage(__msg, RmiName_Ack_QuestTracking );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += questuid.ToString() + ",";
			strLog += tracking.ToString() + ",";
			NotifyCallFromStub((RmiID)4112, RmiName_Ack_QuestTracking, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4112;
			beforeRmiSummary.rmiName = RmiName_Ack_QuestTracking;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler gets both the uid and the flag, so it can tell which quest the flag belongs
		// to.
		bool ret = Ack_QuestTracking( remote, rmiContext , err , questuid , tracking );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_QuestTracking);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4112;
			afterRmiSummary.rmiName = RmiName_Ack_QuestTracking;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one SimpleGroupData, named groupData, and passes it to Not_PartyGroupData. It is the
	/// third call kind in this class that carries a lone SimpleGroupData.
	/// </summary>
	private void ProcessReceivedMessage_Not_PartyGroupData( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// A single read with nothing before or after it in the payload.
		Packet.SimpleGroupData groupData; GSMarshal.Read(__msg, out groupData );

		core.PostCheckReadMessage(__msg, RmiName_Not_PartyGroupData );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += groupData.ToString() + ",";
			NotifyCallFromStub((RmiID)4113, RmiName_Not_PartyGroupData, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4113;
			beforeRmiSummary.rmiName = RmiName_Not_PartyGroupData;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler's third parameter gets the group data; remote and the context come first as
		// in every call here.
		bool ret = Not_PartyGroupData( remote, rmiContext , groupData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PartyGroupData);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4113;
			afterRmiSummary.rmiName = RmiName_Not_PartyGroupData;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode, a DungeonAddress and an ItemChangeData and calls Ack_MoveToStageOfTarget
	/// with them in that order.
	/// </summary>
	private void ProcessReceivedMessage_Ack_MoveToStageOfTarget( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// The address is read between err and the change data; this order must match how the
		// values sit in the message.
		DungeonAddress address; GSMarshal.Read(__msg, out address );
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_MoveToStageOfTarget );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += address.ToString() + ",";
			// All three values are written into the log in read order, each followed by a comma.
			strLog += itemChangeData.ToString() + ",";
			NotifyCallFromStub((RmiID)4114, RmiName_Ack_MoveToStageOfTarget, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4114;
			beforeRmiSummary.rmiName = RmiName_Ack_MoveToStageOfTarget;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_MoveToStageOfTarget( remote, rmiContext , err , address , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_MoveToStageOfTarget);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4114;
			afterRmiSummary.rmiName = RmiName_Ack_MoveToStageOfTarget;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and an ItemChangeData for Ack_CardGradeUp. Its ID literal is 4142, so the
	/// IDs used in this class do not run as one unbroken sequence; each method's own literal is
	/// what ties its log and profiling records together.
	/// </summary>
	private void ProcessReceivedMessage_Ack_CardGradeUp( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// The change data is the last value in the message and is read right before the check.
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_CardGradeUp );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			// 4142 appears here and in both summaries; all three must match.
			NotifyCallFromStub((RmiID)4142, RmiName_Ack_CardGradeUp, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4142;
			beforeRmiSummary.rmiName = RmiName_Ack_CardGradeUp;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_CardGradeUp( remote, rmiContext , err , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_CardGradeUp);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4142;
			afterRmiSummary.rmiName = RmiName_Ack_CardGradeUp;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Same payload shape as Ack_InventoryLevelUp, an ErrorCode, a Byte level and an
	/// ItemChangeData, but routed to Ack_CardInventoryLevelUp under ID 4143.
	/// </summary>
	private void ProcessReceivedMessage_Ack_CardInventoryLevelUp( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// Byte again limits the level to 0 through 255 as it arrives.
		System.Byte level; GSMarshal.Read(__msg, out level );
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_CardInventoryLevelUp );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += level.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			NotifyCallFromStub((RmiID)4143, RmiName_Ack_CardInventoryLevelUp, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4143;
			beforeRmiSummary.rmiName = RmiName_Ack_CardInventoryLevelUp;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler sees err, level and change data in the same order in which they were read.
		bool ret = Ack_CardInventoryLevelUp( remote, rmiContext , err , level , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_CardInventoryLevelUp);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4143;
			afterRmiSummary.rmiName = RmiName_Ack_CardInventoryLevelUp;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and an ItemChangeData and passes both to Ack_BuyCostume. This is the same
	/// two-value shape as the card grade-up, costume removal and color reset replies.
	/// </summary>
	private void ProcessReceivedMessage_Ack_BuyCostume( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// err leads the payload, as in most of the Ack_ calls here.
		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_BuyCostume );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			NotifyCallFromStub((RmiID)4144, RmiName_Ack_BuyCostume, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4144;
			beforeRmiSummary.rmiName = RmiName_Ack_BuyCostume;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// Whether the purchase succeeded is read from err by the handler; the stub passes the
		// change data either way.
		bool ret = Ack_BuyCostume( remote, rmiContext , err , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_BuyCostume);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4144;
			afterRmiSummary.rmiName = RmiName_Ack_BuyCostume;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and an ItemChangeData for Ack_RemoveCostume under ID 4145; its payload
	/// matches the costume purchase call exactly.
	/// </summary>
	private void ProcessReceivedMessage_Ack_RemoveCostume( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// Second and final read before the check.
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_RemoveCostume );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			NotifyCallFromStub((RmiID)4145, RmiName_Ack_RemoveCostume, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4145;
			beforeRmiSummary.rmiName = RmiName_Ack_RemoveCostume;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler alone decides what the change data means for removal.
		bool ret = Ack_RemoveCostume( remote, rmiContext , err , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_RemoveCostume);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4145;
			afterRmiSummary.rmiName = RmiName_Ack_RemoveCostume;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and an ItemChangeData for Ack_ResetColor under ID 4146, the last of the
	/// four consecutive calls with this two-value payload.
	/// </summary>
	private void ProcessReceivedMessage_Ack_ResetColor( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// The change data follows err, as in the calls just above.
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_ResetColor );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			NotifyCallFromStub((RmiID)4146, RmiName_Ack_ResetColor, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4146;
			beforeRmiSummary.rmiName = RmiName_Ack_ResetColor;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// A false result triggers only the named warning; the change data has already been handed
		// over.
		bool ret = Ack_ResetColor( remote, rmiContext , err , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_ResetColor);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4146;
			afterRmiSummary.rmiName = RmiName_Ack_ResetColor;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one List of NotificationData and passes it to Not_Notification. The same payload type
	/// is read by Not_OtherUserActionNotification, so only the ID and the handler separate the two.
	/// </summary>
	private void ProcessReceivedMessage_Not_Notification( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The notification list is read whole in one call.
		System.Collections.Generic.List<Packet.NotificationData> notificationDatas; GSMarshal.Read(__msg, out notificationDatas );

		core.PostCheckReadMessage(__msg, RmiName_Not_Notification );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			// The entry is the List type name, not the notification contents.
			strLog += notificationDatas.ToString() + ",";
			NotifyCallFromStub((RmiID)4147, RmiName_Not_Notification, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4147;
			beforeRmiSummary.rmiName = RmiName_Not_Notification;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_Notification( remote, rmiContext , notificationDatas );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_Notification);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4147;
			afterRmiSummary.rmiName = RmiName_Not_Notification;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one ErrorCode and passes it to Not_ForceDisconnect. The stub does not close or change
	/// the connection itself; any disconnect comes from the handler or elsewhere.
	/// </summary>
	private void ProcessReceivedMessage_Not_ForceDisconnect( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The error code is the only value this message carries.
		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );

		core.PostCheckReadMessage(__msg, RmiName_Not_ForceDisconnect );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			NotifyCallFromStub((RmiID)4148, RmiName_Not_ForceDisconnect, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4148;
			beforeRmiSummary.rmiName = RmiName_Not_ForceDisconnect;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler still runs the normal path, and the after-hook still records the elapsed
		// time.
		bool ret = Not_ForceDisconnect( remote, rmiContext , err );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_ForceDisconnect);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4148;
			afterRmiSummary.rmiName = RmiName_Not_ForceDisconnect;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads a TowerRankData named myrankdata and then an int totalrank, and calls
	/// Not_UpdateTowerRank with both. Unlike Ack_SelectTowerRanks, no ErrorCode precedes them.
	/// </summary>
	private void ProcessReceivedMessage_Not_UpdateTowerRank( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		TowerRankData myrankdata; GSMarshal.Read(__msg, out myrankdata );
		// totalrank comes after myrankdata; with the record first, the int is the last four-byte
		// value in the payload as GSMarshal reads it.
		int totalrank; GSMarshal.Read(__msg, out totalrank );

		core.PostCheckReadMessage(__msg, RmiName_Not_UpdateTowerRank );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += myrankdata.ToString() + ",";
			// An int logs in decimal, so a total of 250 adds "250," after the record's text.
			strLog += totalrank.ToString() + ",";
			NotifyCallFromStub((RmiID)4149, RmiName_Not_UpdateTowerRank, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4149;
			beforeRmiSummary.rmiName = RmiName_Not_UpdateTowerRank;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_UpdateTowerRank( remote, rmiContext , myrankdata , totalrank );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_UpdateTowerRank);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4149;
			afterRmiSummary.rmiName = RmiName_Not_UpdateTowerRank;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads five values, an ErrorCode, a RankListType, an Int32 totalrank, a List of TowerRankData
	/// and one more TowerRankData, and calls Ack_SelectTowerRanks with seven arguments. It has the
	/// longest argument list of any call in this class.
	/// </summary>
	private void ProcessReceivedMessage_Ack_SelectTowerRanks( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		RankListType type; GSMarshal.Read(__msg, out type );
		// totalrank is read before the list, so the count of ranks reaches the handler separately
		// from the list object itself.
		System.Int32 totalrank; GSMarshal.Read(__msg, out totalrank );
		List<TowerRankData> rankdatas; GSMarshal.Read(__msg, out rankdatas );
		// The single record read after the list is myrankdata, the same type as the list elements
		// but a separate value.
		TowerRankData myrankdata; GSMarshal.Read(__msg, out myrankdata );

		core.PostCheckReadMessage(__msg, RmiName_Ack_SelectTowerRanks );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += type.ToString() + ",";
			strLog += totalrank.ToString() + ",";
			strLog += rankdatas.ToString() + ",";
			strLog += myrankdata.ToString() + ",";
			NotifyCallFromStub((RmiID)4150, RmiName_Ack_SelectTowerRanks, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4150;
			beforeRmiSummary.rmiName = RmiName_Ack_SelectTowerRanks;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// Argument order here mirrors the read order: err, type, totalrank, rankdatas, myrankdata.
		bool ret = Ack_SelectTowerRanks( remote, rmiContext , err , type , totalrank , rankdatas , myrankdata );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_SelectTowerRanks);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4150;
			afterRmiSummary.rmiName = RmiName_Ack_SelectTowerRanks;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one List of PenaltyData and passes it to Not_PenaltyUpdated. The stub does not merge
	/// it with any earlier list; each call delivers a fresh list read from its own message.
	/// </summary>
	private void ProcessReceivedMessage_Not_PenaltyUpdated( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The whole penalty list is the only value read.
		System.Collections.Generic.List<Packet.PenaltyData> penalties; GSMarshal.Read(__msg, out penalties );

		core.PostCheckReadMessage(__msg, RmiName_Not_PenaltyUpdated );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += penalties.ToString() + ",";
			NotifyCallFromStub((RmiID)4151, RmiName_Not_PenaltyUpdated, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4151;
			beforeRmiSummary.rmiName = RmiName_Not_PenaltyUpdated;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler gets the list as decoded, with nothing filtered out.
		bool ret = Not_PenaltyUpdated( remote, rmiContext , penalties );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PenaltyUpdated);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4151;
			afterRmiSummary.rmiName = RmiName_Not_PenaltyUpdated;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and a String reviewState and calls Ack_ChangeReviewState with both. The
	/// state is kept as text; the stub does not parse it.
	/// </summary>
	private void ProcessReceivedMessage_Ack_ChangeReviewState( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// The review state string follows err in the message.
		System.String reviewState; GSMarshal.Read(__msg, out reviewState );

		core.PostCheckReadMessage(__msg, RmiName_Ack_ChangeReviewState );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			// ToString on a string returns the string itself, so the log shows the state text as
			// sent.
			strLog += reviewState.ToString() + ",";
			NotifyCallFromStub((RmiID)4152, RmiName_Ack_ChangeReviewState, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4152;
			beforeRmiSummary.rmiName = RmiName_Ack_ChangeReviewState;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Ack_ChangeReviewState( remote, rmiContext , err , reviewState );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_ChangeReviewState);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4152;
			afterRmiSummary.rmiName = RmiName_Ack_ChangeReviewState;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and two Strings, id then code, and calls Ack_AccountCode with them in
	/// that order.
	/// </summary>
	private void ProcessReceivedMessage_Ack_AccountCode( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// id and code have the same type, so swapping these two reads would not fail; the handler
		// would silently receive each value in the other's place.
		System.String id; GSMarshal.Read(__msg, out id );
		System.String code; GSMarshal.Read(__msg, out code );

		core.PostCheckReadMessage(__msg, RmiName_Ack_AccountCode );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += id.ToString() + ",";
			strLog += code.ToString() + ",";
			NotifyCallFromStub((RmiID)4153, RmiName_Ack_AccountCode, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4153;
			beforeRmiSummary.rmiName = RmiName_Ack_AccountCode;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The order id then code here matches the read order and the log order.
		bool ret = Ack_AccountCode( remote, rmiContext , err , id , code );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_AccountCode);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4153;
			afterRmiSummary.rmiName = RmiName_Ack_AccountCode;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one ErrorCode and passes it to Ack_AccountChange; the outcome of the change reaches
	/// the handler only through err.
	/// </summary>
	private void ProcessReceivedMessage_Ack_AccountChange( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The single value in this reply.
		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );

		core.PostCheckReadMessage(__msg, RmiName_Ack_AccountChange );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			NotifyCallFromStub((RmiID)4154, RmiName_Ack_AccountChange, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4154;
			beforeRmiSummary.rmiName = RmiName_Ack_AccountChange;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// With only err to go on, the handler gets no account data from this message.
		bool ret = Ack_AccountChange( remote, rmiContext , err );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_AccountChange);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4154;
			afterRmiSummary.rmiName = RmiName_Ack_AccountChange;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads a List of NotificationData, the same payload as Not_Notification, and sends it to
	/// Not_OtherUserActionNotification under ID 4155.
	/// </summary>
	private void ProcessReceivedMessage_Not_OtherUserActionNotification( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// Decoded exactly as in Not_Notification; only the handler that receives it differs.
		System.Collections.Generic.List<Packet.NotificationData> notificationDatas; GSMarshal.Read(__msg, out notificationDatas );

		core.PostCheckReadMessage(__msg, RmiName_Not_OtherUserActionNotification );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += notificationDatas.ToString() + ",";
			NotifyCallFromStub((RmiID)4155, RmiName_Not_OtherUserActionNotification, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4155;
			beforeRmiSummary.rmiName = RmiName_Not_OtherUserActionNotification;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// A separate handler from Not_Notification, so the two lists can be treated differently on
		// the receiving side.
		bool ret = Not_OtherUserActionNotification( remote, rmiContext , notificationDatas );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_OtherUserActionNotification);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4155;
			afterRmiSummary.rmiName = RmiName_Not_OtherUserActionNotification;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one ChampionMonsterProgressData and passes it to
	/// Not_UpdateChampionMonsterProgressData. Nothing about the progress is checked in this stub.
	/// </summary>
	private void ProcessReceivedMessage_Not_UpdateChampionMonsterProgressData( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The only value in this message.
		Packet.ChampionMonsterProgressData data; GSMarshal.Read(__msg, out data );

		core.PostCheckReadMessage(__msg, RmiName_Not_UpdateChampionMonsterProgressData );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += data.ToString() + ",";
			NotifyCallFromStub((RmiID)4156, RmiName_Not_UpdateChampionMonsterProgressData, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4156;
			beforeRmiSummary.rmiName = RmiName_Not_UpdateChampionMonsterProgressData;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler gets the decoded record as its third argument.
		bool ret = Not_UpdateChampionMonsterProgressData( remote, rmiContext , data );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_UpdateChampionMonsterProgressData);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4156;
			afterRmiSummary.rmiName = RmiName_Not_UpdateChampionMonsterProgressData;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads only an ErrorCode and passes it to Ack_EnterPartyDungeon; no dungeon data is in this
	/// message.
	/// </summary>
	private void ProcessReceivedMessage_Ack_EnterPartyDungeon( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// err is the whole payload of this reply.
		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );

		core.PostCheckReadMessage(__msg, RmiName_Ack_EnterPartyDungeon );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			NotifyCallFromStub((RmiID)4157, RmiName_Ack_EnterPartyDungeon, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4157;
			beforeRmiSummary.rmiName = RmiName_Ack_EnterPartyDungeon;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler decides on entry from err alone.
		bool ret = Ack_EnterPartyDungeon( remote, rmiContext , err );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_EnterPartyDungeon);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4157;
			afterRmiSummary.rmiName = RmiName_Ack_EnterPartyDungeon;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads only an ErrorCode for Ack_StartDirectPartyDungeon under ID 4158; the payload matches
	/// the entry reply just above.
	/// </summary>
	private void ProcessReceivedMessage_Ack_StartDirectPartyDungeon( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// Single value, read before the check.
		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );

		core.PostCheckReadMessage(__msg, RmiName_Ack_StartDirectPartyDungeon );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			NotifyCallFromStub((RmiID)4158, RmiName_Ack_StartDirectPartyDungeon, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4158;
			beforeRmiSummary.rmiName = RmiName_Ack_StartDirectPartyDungeon;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// As with the other error-only replies, the handler gets err and the context and nothing
		// else.
		bool ret = Ack_StartDirectPartyDungeon( remote, rmiContext , err );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_StartDirectPartyDungeon);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4158;
			afterRmiSummary.rmiName = RmiName_Ack_StartDirectPartyDungeon;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one MatchingGroupData and passes it to Not_StartEnterPartyDungeon. The stub does not
	/// inspect the group it describes.
	/// </summary>
	private void ProcessReceivedMessage_Not_StartEnterPartyDungeon( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The group data is the only value in the payload.
		MatchingGroupData matchingGroupData; GSMarshal.Read(__msg, out matchingGroupData );

		core.PostCheckReadMessage(__msg, RmiName_Not_StartEnterPartyDungeon );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += matchingGroupData.ToString() + ",";
			NotifyCallFromStub((RmiID)4159, RmiName_Not_StartEnterPartyDungeon, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4159;
			beforeRmiSummary.rmiName = RmiName_Not_StartEnterPartyDungeon;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler receives the matching data as decoded.
		bool ret = Not_StartEnterPartyDungeon( remote, rmiContext , matchingGroupData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_StartEnterPartyDungeon);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4159;
			afterRmiSummary.rmiName = RmiName_Not_StartEnterPartyDungeon;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode, an int state and a long groupuid and calls Not_UpdatePartyDungeonState
	/// with them. Although this is a Not_ call, it still carries an error code, which comes first.
	/// </summary>
	private void ProcessReceivedMessage_Not_UpdatePartyDungeonState( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// state is a 32-bit int and groupuid a 64-bit long; each has a different width, so the
		// read types must keep this order.
		int state; GSMarshal.Read(__msg, out state );
		long groupuid; GSMarshal.Read(__msg, out groupuid );

		core.PostCheckReadMessage(__msg, RmiName_Not_UpdatePartyDungeonState );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += state.ToString() + ",";
			// A state of 2 and a group uid of 9 log as err's text, then "2,9,".
			strLog += groupuid.ToString() + ",";
			NotifyCallFromStub((RmiID)4160, RmiName_Not_UpdatePartyDungeonState, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4160;
			beforeRmiSummary.rmiName = RmiName_Not_UpdatePartyDungeonState;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_UpdatePartyDungeonState( remote, rmiContext , err , state , groupuid );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_UpdatePartyDungeonState);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4160;
			afterRmiSummary.rmiName = RmiName_Not_UpdatePartyDungeonState;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads two ints, dungeonid then stageid, and calls Req_PlayPartyDungeon with them. The
	/// payload carries no ErrorCode.
	/// </summary>
	private void ProcessReceivedMessage_Req_PlayPartyDungeon( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		int dungeonid; GSMarshal.Read(__msg, out dungeonid );
		// Both values are ints, so a swapped read would go unnoticed; stageid must stay second to
		// match the message.
		int stageid; GSMarshal.Read(__msg, out stageid );

		core.PostCheckReadMessage(__msg, RmiName_Req_PlayPartyDungeon );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += dungeonid.ToString() + ",";
			// With dungeon 3 and stage 1 the log text is "3,1,".
			strLog += stageid.ToString() + ",";
			NotifyCallFromStub((RmiID)4161, RmiName_Req_PlayPartyDungeon, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4161;
			beforeRmiSummary.rmiName = RmiName_Req_PlayPartyDungeon;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Req_PlayPartyDungeon( remote, rmiContext , dungeonid , stageid );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Req_PlayPartyDungeon);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4161;
			afterRmiSummary.rmiName = RmiName_Req_PlayPartyDungeon;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads two bools, clear then fail, and passes both to Not_PartyDungeonResult. The stub does
	/// not check them against each other, so any combination, including both true or both false,
	/// reaches the handler.
	/// </summary>
	private void ProcessReceivedMessage_Not_PartyDungeonResult( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		bool clear; GSMarshal.Read(__msg, out clear );
		// Same type as clear, so only the read order tells the two flags apart.
		bool fail; GSMarshal.Read(__msg, out fail );

		core.PostCheckReadMessage(__msg, RmiName_Not_PartyDungeonResult );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += clear.ToString() + ",";
			// clear true and fail false log as "True,False,".
			strLog += fail.ToString() + ",";
			NotifyCallFromStub((RmiID)4162, RmiName_Not_PartyDungeonResult, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4162;
			beforeRmiSummary.rmiName = RmiName_Not_PartyDungeonResult;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_PartyDungeonResult( remote, rmiContext , clear , fail );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PartyDungeonResult);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4162;
			afterRmiSummary.rmiName = RmiName_Not_PartyDungeonResult;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads a long groupuid, an int regionid and a string mainCharItemGuid, and calls
	/// Not_PartyDungeonCharacterState with them in that order.
	/// </summary>
	private void ProcessReceivedMessage_Not_PartyDungeonCharacterState( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		long groupuid; GSMarshal.Read(__msg, out groupuid );
		// regionid is read as an int between the long and the string, so its position fixes where
		// the string begins.
		int regionid; GSMarshal.Read(__msg, out regionid );
		string mainCharItemGuid; GSMarshal.Read(__msg, out mainCharItemGuid );

		core.PostCheckReadMessage(__msg, RmiName_Not_PartyDungeonCharacterState );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += groupuid.ToString() + ",";
			strLog += regionid.ToString() + ",";
			// The string logs as its own text, after the two numbers.
			strLog += mainCharItemGuid.ToString() + ",";
			NotifyCallFromStub((RmiID)4163, RmiName_Not_PartyDungeonCharacterState, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4163;
			beforeRmiSummary.rmiName = RmiName_Not_PartyDungeonCharacterState;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_PartyDungeonCharacterState( remote, rmiContext , groupuid , regionid , mainCharItemGuid );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PartyDungeonCharacterState);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4163;
			afterRmiSummary.rmiName = RmiName_Not_PartyDungeonCharacterState;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an int regionid and then two bools, clear and fail, and calls
	/// Not_PartyDungeonStageResult with them. It has the same two flags as Not_PartyDungeonResult,
	/// plus a region id in front.
	/// </summary>
	private void ProcessReceivedMessage_Not_PartyDungeonStageResult( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		int regionid; GSMarshal.Read(__msg, out regionid );
		// The two flags follow regionid in the same clear-then-fail order as in the whole-dungeon
		// result.
		bool clear; GSMarshal.Read(__msg, out clear );
		bool fail; GSMarshal.Read(__msg, out fail );

		core.PostCheckReadMessage(__msg, RmiName_Not_PartyDungeonStageResult );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += regionid.ToString() + ",";
			strLog += clear.ToString() + ",";
			strLog += fail.ToString() + ",";
			NotifyCallFromStub((RmiID)4164, RmiName_Not_PartyDungeonStageResult, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4164;
			beforeRmiSummary.rmiName = RmiName_Not_PartyDungeonStageResult;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler receives the region with its flags, so per-stage results can be told apart.
		bool ret = Not_PartyDungeonStageResult( remote, rmiContext , regionid , clear , fail );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_PartyDungeonStageResult);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4164;
			afterRmiSummary.rmiName = RmiName_Not_PartyDungeonStageResult;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads only an ErrorCode and passes it to Ack_CancelAccount; the account outcome is carried
	/// by err alone.
	/// </summary>
	private void ProcessReceivedMessage_Ack_CancelAccount( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The one value in this reply.
		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );

		core.PostCheckReadMessage(__msg, RmiName_Ack_CancelAccount );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			NotifyCallFromStub((RmiID)4165, RmiName_Ack_CancelAccount, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4165;
			beforeRmiSummary.rmiName = RmiName_Ack_CancelAccount;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// Nothing else about the account is passed to the handler.
		bool ret = Ack_CancelAccount( remote, rmiContext , err );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_CancelAccount);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4165;
			afterRmiSummary.rmiName = RmiName_Ack_CancelAccount;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads one ItemChangeData and passes it to Not_ExpiredItem. Unlike most item replies here, no
	/// ErrorCode precedes the change data.
	/// </summary>
	private void ProcessReceivedMessage_Not_ExpiredItem( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// The change data is the first and only value in the message.
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Not_ExpiredItem );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += itemChangeData.ToString() + ",";
			NotifyCallFromStub((RmiID)4166, RmiName_Not_ExpiredItem, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4166;
			beforeRmiSummary.rmiName = RmiName_Not_ExpiredItem;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler receives the change as decoded and applies it however it chooses.
		bool ret = Not_ExpiredItem( remote, rmiContext , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_ExpiredItem);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4166;
			afterRmiSummary.rmiName = RmiName_Not_ExpiredItem;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode and a List of ShopData and calls Not_RefreshProductInfo with both. It has
	/// a list of shop entries, while Ack_ShopRefresh below carries a single ShopData.
	/// </summary>
	private void ProcessReceivedMessage_Not_RefreshProductInfo( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// The full type name is spelled out; it is the same generic List as elsewhere.
		System.Collections.Generic.List<ShopData> shopItems; GSMarshal.Read(__msg, out shopItems );

		core.PostCheckReadMessage(__msg, RmiName_Not_RefreshProductInfo );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			// The shop list logs as its type name, not its entries.
			strLog += shopItems.ToString() + ",";
			NotifyCallFromStub((RmiID)4167, RmiName_Not_RefreshProductInfo, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4167;
			beforeRmiSummary.rmiName = RmiName_Not_RefreshProductInfo;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		bool ret = Not_RefreshProductInfo( remote, rmiContext , err , shopItems );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Not_RefreshProductInfo);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4167;
			afterRmiSummary.rmiName = RmiName_Not_RefreshProductInfo;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads only an ErrorCode and passes it to Ack_RemoveBuff; the removed buff itself arrives
	/// through Not_RemoveBuff instead.
	/// </summary>
	private void ProcessReceivedMessage_Ack_RemoveBuff( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		// err is the whole payload.
		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );

		core.PostCheckReadMessage(__msg, RmiName_Ack_RemoveBuff );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			NotifyCallFromStub((RmiID)4168, RmiName_Ack_RemoveBuff, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4168;
			beforeRmiSummary.rmiName = RmiName_Ack_RemoveBuff;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// The handler learns the outcome only from err.
		bool ret = Ack_RemoveBuff( remote, rmiContext , err );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_RemoveBuff);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4168;
			afterRmiSummary.rmiName = RmiName_Ack_RemoveBuff;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
	/// <summary>
	/// Reads an ErrorCode, one ShopData and an ItemChangeData and calls Ack_ShopRefresh with them
	/// in that order, ending this class's set of handlers.
	/// </summary>
	private void ProcessReceivedMessage_Ack_ShopRefresh( Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
	{
		RmiContext rmiContext = new RmiContext();
		rmiContext.sentFrom = pa.RemoteHostID;
		rmiContext.relayed = pa.IsRelayed;
		rmiContext.hostTag = hostTag;
		rmiContext.encryptMode = pa.EncryptMode;
		rmiContext.compressMode = pa.CompressMode;

		Packet.ErrorCode err; GSMarshal.Read(__msg, out err );
		// A single ShopData sits between err and the change data; it is not a list, unlike the
		// payload of Not_RefreshProductInfo.
		ShopData shopdata; GSMarshal.Read(__msg, out shopdata );
		ItemChangeData itemChangeData; GSMarshal.Read(__msg, out itemChangeData );

		core.PostCheckReadMessage(__msg, RmiName_Ack_ShopRefresh );
		if(enableNotifyCallFromStub)
		{
			string strLog = string.Empty;
			strLog += err.ToString() + ",";
			strLog += shopdata.ToString() + ",";
			strLog += itemChangeData.ToString() + ",";
			NotifyCallFromStub((RmiID)4169, RmiName_Ack_ShopRefresh, strLog);
		}
		if(enableStubProfiling)
		{
			BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
			beforeRmiSummary.rmiID = (RmiID)4169;
			beforeRmiSummary.rmiName = RmiName_Ack_ShopRefresh;
			beforeRmiSummary.hostID = remote;
			beforeRmiSummary.hostTag = hostTag;
			BeforeRmiInvocation(beforeRmiSummary);
		}
		long RmiStub_profilingStartTime = PreciseCurrentTime.GetTimeMs();

		// All three values reach the handler in read order, whatever err holds.
		bool ret = Ack_ShopRefresh( remote, rmiContext , err , shopdata , itemChangeData );
		if(ret==false)
			core.ShowNotImplementedRmiWarning(RmiName_Ack_ShopRefresh);

		if(enableStubProfiling)
		{
			AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
			afterRmiSummary.rmiID = (RmiID)4169;
			afterRmiSummary.rmiName = RmiName_Ack_ShopRefresh;
			afterRmiSummary.hostID = remote;
			afterRmiSummary.hostTag = hostTag;
			afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - RmiStub_profilingStartTime;
			AfterRmiInvocation(afterRmiSummary);
		}
	}
}

}
