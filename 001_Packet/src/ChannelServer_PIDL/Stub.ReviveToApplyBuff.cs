/*
 * Unpacks incoming remote calls with ids 9037 to 9050 and hands each one to the handler method of
 * the same name. Every ProcessReceivedMessage_ method follows the same path. It copies the receive
 * details from the ReceivedMessage into a fresh RmiContext and reads the parameters out of the
 * Message in a fixed order. It then calls core.PostCheckReadMessage, optionally logs the decoded
 * values and records a profiling summary before the call. Finally it invokes the handler, warns
 * through core if the handler returns false, and optionally records a second summary with the
 * elapsed milliseconds. The only state the methods share is the class's enableNotifyCallFromStub
 * and enableStubProfiling flags and the core object.
 */
using System.Collections.Generic;
using Nettention.Proud;
namespace ChannelServer_PIDL
{
	public partial class Stub : RmiStub
	{
		/// <summary>
		/// Decodes call 9037, which carries two long ids and a list of CharacterData, and passes
		/// them with the sender and context to Not_toDedicate_Revive.
		/// </summary>
		void ProcessReceivedMessage_Not_toDedicate_Revive(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			// The context gives the handler the sender id, relay flag, encryption mode and
			// compression mode of this message. The caller's remote id is passed to the handler
			// separately, as the first argument.
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			// Each read takes the next value from __msg, so the order here must match the order in
			// which the sender wrote the fields. Swapping or inserting a read would shift every
			// later field onto the wrong bytes.
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			long innerUniqueID;
			GSMarshal.Read( __msg, out innerUniqueID);
			List<CharacterData> items;
			GSMarshal.Read( __msg, out items);
			
			// Runs only after the last parameter has been read and before any logging or handler
			// call, so each method keeps the order of reading all fields, checking, then acting.
			core.PostCheckReadMessage(__msg, RmiName_Not_toDedicate_Revive);
			if (enableNotifyCallFromStub == true)
			{
				// The log text is each value's ToString() followed by a comma, so a trailing comma
				// is always left. For example, uniqueID 5 and innerUniqueID 7 give "5,7," and then
				// the list's own text and a comma.
				string strLog = string.Empty;
				strLog += uniqueID.ToString() + ",";
				strLog += innerUniqueID.ToString() + ",";
				strLog += items.ToString() + ",";
				NotifyCallFromStub((RmiID)9037, RmiName_Not_toDedicate_Revive, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				// The before summary holds only the id, name, remote host and tag, and has no
				// timing. Keep the numeric id and name in step with the ones used for logging and
				// in the after summary.
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9037;
				__profPack.rmiName = RmiName_Not_toDedicate_Revive;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			// The start time is taken even when profiling is off. Because the after summary reads
			// the clock only once the false-return check is done, the elapsed time includes any
			// not-implemented warning. For example, a start at 1000 ms and an end reading of 1004
			// ms give an elapsedTime of 4.
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			bool __fpret = Not_toDedicate_Revive(remote,__ctx, uniqueID, innerUniqueID, items);
			// A false return only triggers the warning. No exception is raised and nothing is
			// retried, and the after-profiling step below still runs.
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_toDedicate_Revive);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9037;
				__profPack.rmiName = RmiName_Not_toDedicate_Revive;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9038. It has the same leading three fields as call 9037, plus a Vector3
		/// read last, and it goes to Not_Revive.
		/// </summary>
		void ProcessReceivedMessage_Not_Revive(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			long innerUniqueID;
			GSMarshal.Read( __msg, out innerUniqueID);
			List<CharacterData> items;
			GSMarshal.Read( __msg, out items);
			// GenerationPoint is the fourth field on the wire, so it must stay after the list
			// read.
			UnityEngine.Vector3 GenerationPoint;
			GSMarshal.Read( __msg, out GenerationPoint);
			
			core.PostCheckReadMessage(__msg, RmiName_Not_Revive);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += uniqueID.ToString() + ",";
				strLog += innerUniqueID.ToString() + ",";
				strLog += items.ToString() + ",";
				strLog += GenerationPoint.ToString() + ",";
				NotifyCallFromStub((RmiID)9038, RmiName_Not_Revive, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9038;
				__profPack.rmiName = RmiName_Not_Revive;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			// Timing starts just before the handler call, so the message reads and logging above
			// are not counted in elapsedTime.
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			bool __fpret = Not_Revive(remote,__ctx, uniqueID, innerUniqueID, items, GenerationPoint);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_Revive);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9038;
				__profPack.rmiName = RmiName_Not_Revive;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9039 for Not_toDedicate_UpdateItems. The ItemChangeData comes third and
		/// accUniqueID comes fourth, and the handler receives them in that same order.
		/// </summary>
		void ProcessReceivedMessage_Not_toDedicate_UpdateItems(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			long innerUniqueID;
			GSMarshal.Read( __msg, out innerUniqueID);
			// The ItemChangeData is read whole by its own GSMarshal.Read overload, between the two
			// leading ids and accUniqueID.
			ItemChangeData param;
			GSMarshal.Read( __msg, out param);
			long accUniqueID;
			GSMarshal.Read( __msg, out accUniqueID);
			
			core.PostCheckReadMessage(__msg, RmiName_Not_toDedicate_UpdateItems);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += uniqueID.ToString() + ",";
				strLog += innerUniqueID.ToString() + ",";
				strLog += param.ToString() + ",";
				strLog += accUniqueID.ToString() + ",";
				NotifyCallFromStub((RmiID)9039, RmiName_Not_toDedicate_UpdateItems, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9039;
				__profPack.rmiName = RmiName_Not_toDedicate_UpdateItems;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			// The argument order matches the read order, so param comes before accUniqueID here as
			// it does on the wire.
			bool __fpret = Not_toDedicate_UpdateItems(remote,__ctx, uniqueID, innerUniqueID, param, accUniqueID);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_toDedicate_UpdateItems);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9039;
				__profPack.rmiName = RmiName_Not_toDedicate_UpdateItems;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9040 for Not_Attack. It carries the two ids followed by a string,
		/// animation_type.
		/// </summary>
		void ProcessReceivedMessage_Not_Attack(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			long innerUniqueID;
			GSMarshal.Read( __msg, out innerUniqueID);
			string animation_type;
			GSMarshal.Read( __msg, out animation_type);
			
			core.PostCheckReadMessage(__msg, RmiName_Not_Attack);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += uniqueID.ToString() + ",";
				strLog += innerUniqueID.ToString() + ",";
				// For a string, ToString() returns the same text, so the log shows animation_type
				// as it was received.
				strLog += animation_type.ToString() + ",";
				NotifyCallFromStub((RmiID)9040, RmiName_Not_Attack, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9040;
				__profPack.rmiName = RmiName_Not_Attack;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			bool __fpret = Not_Attack(remote,__ctx, uniqueID, innerUniqueID, animation_type);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_Attack);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9040;
				__profPack.rmiName = RmiName_Not_Attack;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9041 for Not_SocialAction. Its third field is an int, action_index, which
		/// is passed to the handler unchanged.
		/// </summary>
		void ProcessReceivedMessage_Not_SocialAction(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			long innerUniqueID;
			GSMarshal.Read( __msg, out innerUniqueID);
			int action_index;
			GSMarshal.Read( __msg, out action_index);
			
			core.PostCheckReadMessage(__msg, RmiName_Not_SocialAction);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += uniqueID.ToString() + ",";
				strLog += innerUniqueID.ToString() + ",";
				strLog += action_index.ToString() + ",";
				// The numeric id 9041 and RmiName_Not_SocialAction are paired here and in both
				// profiling summaries; changing one without the others would report mismatched
				// data.
				NotifyCallFromStub((RmiID)9041, RmiName_Not_SocialAction, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9041;
				__profPack.rmiName = RmiName_Not_SocialAction;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			bool __fpret = Not_SocialAction(remote,__ctx, uniqueID, innerUniqueID, action_index);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_SocialAction);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9041;
				__profPack.rmiName = RmiName_Not_SocialAction;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9042 for Not_HPMP_Regen. Unlike the calls above, its second field is
		/// accUniqueID, not innerUniqueID. Two floats, hp then mp, follow it.
		/// </summary>
		void ProcessReceivedMessage_Not_HPMP_Regen(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			long accUniqueID;
			GSMarshal.Read( __msg, out accUniqueID);
			float hp;
			GSMarshal.Read( __msg, out hp);
			float mp;
			GSMarshal.Read( __msg, out mp);
			
			core.PostCheckReadMessage(__msg, RmiName_Not_HPMP_Regen);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += uniqueID.ToString() + ",";
				strLog += accUniqueID.ToString() + ",";
				// float.ToString() with no arguments formats with the current culture's number
				// format, so the decimal separator in this log can differ from one machine to
				// another.
				strLog += hp.ToString() + ",";
				strLog += mp.ToString() + ",";
				NotifyCallFromStub((RmiID)9042, RmiName_Not_HPMP_Regen, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9042;
				__profPack.rmiName = RmiName_Not_HPMP_Regen;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			// The four decoded values reach the handler in wire order: uniqueID, accUniqueID, hp,
			// mp.
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			bool __fpret = Not_HPMP_Regen(remote,__ctx, uniqueID, accUniqueID, hp, mp);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_HPMP_Regen);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9042;
				__profPack.rmiName = RmiName_Not_HPMP_Regen;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9043, whose only field is uniqueID, and passes it to
		/// Req_toDedicate_UserState. With uniqueID 42, the log text is "42,".
		/// </summary>
		void ProcessReceivedMessage_Req_toDedicate_UserState(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			
			// Even with a single field, the check still comes after the read and before the
			// handler, as in every other method here.
			core.PostCheckReadMessage(__msg, RmiName_Req_toDedicate_UserState);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += uniqueID.ToString() + ",";
				NotifyCallFromStub((RmiID)9043, RmiName_Req_toDedicate_UserState, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9043;
				__profPack.rmiName = RmiName_Req_toDedicate_UserState;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			bool __fpret = Req_toDedicate_UserState(remote,__ctx, uniqueID);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Req_toDedicate_UserState);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9043;
				__profPack.rmiName = RmiName_Req_toDedicate_UserState;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9044 for Ack_toServer_UserState. Here a Packet.ErrorCode is read first,
		/// ahead of uniqueID, and hp and mp follow, so this layout differs from the calls where
		/// uniqueID leads.
		/// </summary>
		void ProcessReceivedMessage_Ack_toServer_UserState(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			Packet.ErrorCode err;
			// err has to be read before uniqueID; reading uniqueID first would take the bytes that
			// belong to the error code.
			GSMarshal.Read( __msg, out err);
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			float hp;
			GSMarshal.Read( __msg, out hp);
			float mp;
			GSMarshal.Read( __msg, out mp);
			
			core.PostCheckReadMessage(__msg, RmiName_Ack_toServer_UserState);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += err.ToString() + ",";
				strLog += uniqueID.ToString() + ",";
				strLog += hp.ToString() + ",";
				strLog += mp.ToString() + ",";
				NotifyCallFromStub((RmiID)9044, RmiName_Ack_toServer_UserState, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9044;
				__profPack.rmiName = RmiName_Ack_toServer_UserState;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			// The handler receives err as its first value argument, in the same position it held
			// in the message.
			bool __fpret = Ack_toServer_UserState(remote,__ctx, err, uniqueID, hp, mp);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_toServer_UserState);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9044;
				__profPack.rmiName = RmiName_Ack_toServer_UserState;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9045, a single Packet.ChatData, and passes it to Req_Chat.
		/// </summary>
		void ProcessReceivedMessage_Req_Chat(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			Packet.ChatData msg;
			GSMarshal.Read( __msg, out msg);
			
			core.PostCheckReadMessage(__msg, RmiName_Req_Chat);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += msg.ToString() + ",";
				NotifyCallFromStub((RmiID)9045, RmiName_Req_Chat, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9045;
				__profPack.rmiName = RmiName_Req_Chat;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			// The return value decides only whether the not-implemented warning is shown. Whatever
			// the handler does with msg is not visible to this method.
			bool __fpret = Req_Chat(remote,__ctx, msg);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Req_Chat);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9045;
				__profPack.rmiName = RmiName_Req_Chat;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9046. The payload is the same single ChatData as call 9045, but it has its
		/// own id, name and handler, Not_Chat, so the two stay distinct.
		/// </summary>
		void ProcessReceivedMessage_Not_Chat(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			Packet.ChatData msg;
			GSMarshal.Read( __msg, out msg);
			
			core.PostCheckReadMessage(__msg, RmiName_Not_Chat);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += msg.ToString() + ",";
				NotifyCallFromStub((RmiID)9046, RmiName_Not_Chat, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9046;
				__profPack.rmiName = RmiName_Not_Chat;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			// Any changes the handler makes to msg are not read back here, because the method ends
			// after profiling.
			bool __fpret = Not_Chat(remote,__ctx, msg);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_Chat);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9046;
				__profPack.rmiName = RmiName_Not_Chat;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9047 for Not_CreateDamage, which has ten fields. In wire order they are
		/// uniqueID, index, targetUniqueID, id, criticalChance, criticalDamage, damageUniqueID,
		/// position, targetPosition and spawnPortal.
		/// </summary>
		void ProcessReceivedMessage_Not_CreateDamage(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			int index;
			GSMarshal.Read( __msg, out index);
			long targetUniqueID;
			GSMarshal.Read( __msg, out targetUniqueID);
			int id;
			GSMarshal.Read( __msg, out id);
			// The two critical values are floats read one after the other. criticalChance comes
			// first, so their order decides which value each name receives.
			float criticalChance;
			GSMarshal.Read( __msg, out criticalChance);
			float criticalDamage;
			GSMarshal.Read( __msg, out criticalDamage);
			long damageUniqueID;
			GSMarshal.Read( __msg, out damageUniqueID);
			// position and targetPosition are UnityEngine.Vector2 values, each read as one unit by
			// its own overload.
			UnityEngine.Vector2 position;
			GSMarshal.Read( __msg, out position);
			UnityEngine.Vector2 targetPosition;
			GSMarshal.Read( __msg, out targetPosition);
			// spawnPortal is the last field. Any field added after it in the message would need a
			// read placed after this one and before the check.
			bool spawnPortal;
			GSMarshal.Read( __msg, out spawnPortal);
			
			core.PostCheckReadMessage(__msg, RmiName_Not_CreateDamage);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += uniqueID.ToString() + ",";
				strLog += index.ToString() + ",";
				strLog += targetUniqueID.ToString() + ",";
				strLog += id.ToString() + ",";
				strLog += criticalChance.ToString() + ",";
				strLog += criticalDamage.ToString() + ",";
				strLog += damageUniqueID.ToString() + ",";
				strLog += position.ToString() + ",";
				strLog += targetPosition.ToString() + ",";
				strLog += spawnPortal.ToString() + ",";
				NotifyCallFromStub((RmiID)9047, RmiName_Not_CreateDamage, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9047;
				__profPack.rmiName = RmiName_Not_CreateDamage;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			// The argument list repeats the read order exactly, so adding a field means changing
			// the reads, the log and this call together.
			bool __fpret = Not_CreateDamage(remote,__ctx, uniqueID, index, targetUniqueID, id, criticalChance, criticalDamage, damageUniqueID, position, targetPosition, spawnPortal);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_CreateDamage);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9047;
				__profPack.rmiName = RmiName_Not_CreateDamage;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9048 for Not_DestroyDamage. It reads only uniqueID and index, the same
		/// leading pair of types that call 9047 starts with.
		/// </summary>
		void ProcessReceivedMessage_Not_DestroyDamage(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			int index;
			GSMarshal.Read( __msg, out index);
			
			core.PostCheckReadMessage(__msg, RmiName_Not_DestroyDamage);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += uniqueID.ToString() + ",";
				// The log holds just the two values, for example uniqueID 3 and index 1 give
				// "3,1,".
				strLog += index.ToString() + ",";
				NotifyCallFromStub((RmiID)9048, RmiName_Not_DestroyDamage, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9048;
				__profPack.rmiName = RmiName_Not_DestroyDamage;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			bool __fpret = Not_DestroyDamage(remote,__ctx, uniqueID, index);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_DestroyDamage);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9048;
				__profPack.rmiName = RmiName_Not_DestroyDamage;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9049 for Not_SuccessDamage, which has six fields: uniqueID, index,
		/// damageUniqueID, a float damage, and then two bools, excute_skill and critical.
		/// </summary>
		void ProcessReceivedMessage_Not_SuccessDamage(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			int index;
			GSMarshal.Read( __msg, out index);
			long damageUniqueID;
			GSMarshal.Read( __msg, out damageUniqueID);
			float damage;
			GSMarshal.Read( __msg, out damage);
			// The two bools are read in sequence, so excute_skill must stay before critical to
			// keep each flag on its own value.
			bool excute_skill;
			GSMarshal.Read( __msg, out excute_skill);
			bool critical;
			GSMarshal.Read( __msg, out critical);
			
			core.PostCheckReadMessage(__msg, RmiName_Not_SuccessDamage);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += uniqueID.ToString() + ",";
				strLog += index.ToString() + ",";
				strLog += damageUniqueID.ToString() + ",";
				strLog += damage.ToString() + ",";
				strLog += excute_skill.ToString() + ",";
				strLog += critical.ToString() + ",";
				// bool.ToString() writes "True" or "False", so a log line could end
				// "...,True,False,".
				NotifyCallFromStub((RmiID)9049, RmiName_Not_SuccessDamage, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9049;
				__profPack.rmiName = RmiName_Not_SuccessDamage;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			bool __fpret = Not_SuccessDamage(remote,__ctx, uniqueID, index, damageUniqueID, damage, excute_skill, critical);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_SuccessDamage);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9049;
				__profPack.rmiName = RmiName_Not_SuccessDamage;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
		/// <summary>
		/// Decodes call 9050, the highest id in this set, for Not_ApplyBuff. It carries the two ids
		/// followed by a BuffInstance.
		/// </summary>
		void ProcessReceivedMessage_Not_ApplyBuff(Message __msg,ReceivedMessage pa,object hostTag,HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;
			
			long uniqueID;
			GSMarshal.Read( __msg, out uniqueID);
			long innerUniqueID;
			GSMarshal.Read( __msg, out innerUniqueID);
			BuffInstance buffInstance;
			// The BuffInstance is read whole by its own overload and is the last field, so the
			// check below comes right after it.
			GSMarshal.Read( __msg, out buffInstance);
			
			core.PostCheckReadMessage(__msg, RmiName_Not_ApplyBuff);
			if (enableNotifyCallFromStub == true)
			{
				string strLog = string.Empty;
				strLog += uniqueID.ToString() + ",";
				strLog += innerUniqueID.ToString() + ",";
				strLog += buffInstance.ToString() + ",";
				NotifyCallFromStub((RmiID)9050, RmiName_Not_ApplyBuff, strLog);
				
			}
			
			if (enableStubProfiling == true)
			{
				BeforeRmiSummary __profPack = new BeforeRmiSummary();
				__profPack.rmiID = (RmiID)9050;
				__profPack.rmiName = RmiName_Not_ApplyBuff;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				BeforeRmiInvocation(__profPack);
			}
			long __fpstartTime = PreciseCurrentTime.GetTimeMs();
			// As in the other methods, a false return only leads to the not-implemented warning,
			// and profiling still records the time taken.
			bool __fpret = Not_ApplyBuff(remote,__ctx, uniqueID, innerUniqueID, buffInstance);
			if (__fpret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_ApplyBuff);
			}
			
			if (enableStubProfiling == true)
			{
				AfterRmiSummary __profPack = new AfterRmiSummary();
				__profPack.rmiID = (RmiID)9050;
				__profPack.rmiName = RmiName_Not_ApplyBuff;
				__profPack.hostID = remote;
				__profPack.hostTag = hostTag;
				__profPack.elapsedTime = PreciseCurrentTime.GetTimeMs() - __fpstartTime;
				AfterRmiInvocation(__profPack);
			}
		}
	}
}
