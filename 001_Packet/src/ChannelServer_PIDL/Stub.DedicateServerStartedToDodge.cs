/*
 * Unpacks fourteen incoming remote-procedure messages, RMI IDs 9010 through 9023, and passes each
 * one's fields to the member of this Stub that has the same name without the
 * ProcessReceivedMessage_ prefix. Every method here follows the same path. It copies the delivery
 * details from the ReceivedMessage into a fresh RmiContext, reads the arguments from the message
 * in a fixed order and lets core check the read. It may then log the call, and it wraps the
 * handler call in before and after profiling events. The only state these methods touch is
 * inherited: the enableNotifyCallFromStub and enableStubProfiling switches, the core object, and
 * the BeforeRmiInvocation and AfterRmiInvocation callbacks.
 */
using System;
using Nettention.Proud;

namespace ChannelServer_PIDL
{
	public partial class Stub:Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Decodes RMI 9010, whose whole payload is one Int32 channel number, and hands it to
		/// Req_fromDedicateServer_Started.
		/// </summary>
		void ProcessReceivedMessage_Req_fromDedicateServer_Started(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			// A new context is built for each message and is never shared between calls. It tells
			// the handler who sent the message and how it arrived (relayed or not, encryption
			// mode, compression mode), so the handler does not need the raw ReceivedMessage.
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Int32 channelNumber;
			// Each read consumes bytes from the message, so arguments must be read in exactly the
			// order the sender wrote them. A reordered, extra or missing read would shift every
			// later field.
			GSMarshal.Read(__msg,out channelNumber);
			// Called only after the last field is read, so core receives the message at its final
			// read position together with the RMI name.
			core.PostCheckReadMessage(__msg,RmiName_Req_fromDedicateServer_Started);

			// The log text is each argument's ToString followed by a comma, and the trailing comma
			// is kept. For example, channel number 7 gives "7,".
			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				__strBuilder=__strBuilder + channelNumber.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9010,RmiName_Req_fromDedicateServer_Started,__strBuilder);
			}
			// The before-event carries only the ID, name, host and tag. Argument values are
			// reported only through the notify string above.
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9010;
				summary.rmiName=RmiName_Req_fromDedicateServer_Started;
				// The summary's hostID comes from the remote parameter, while the handler's
				// context takes sentFrom from pa.RemoteHostID.
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			// Timing starts after decoding, so elapsedTime covers the handler call and any
			// not-implemented warning but not the reads. The timestamp is taken even when
			// profiling is off.
			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// A false return is treated only as "handler not implemented". This stub sends no
			// reply and raises no error either way.
			bool ret=Req_fromDedicateServer_Started((Nettention.Proud.HostID)remote,__rmiContext,channelNumber);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Req_fromDedicateServer_Started);
			}

			// The after-event is raised after the warning, so a profiler still sees it when the
			// handler returned false.
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9010;
				summary.rmiName=RmiName_Req_fromDedicateServer_Started;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9011 carries only a Packet.ErrorCode, which is read through the same GSMarshal.Read
		/// overload set as every other field.
		/// </summary>
		void ProcessReceivedMessage_Ack_toDedicateServer_Started(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			// Same per-message context as in the other methods: sender, relay flag, host tag,
			// encryption mode and compression mode.
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Packet.ErrorCode __errorcode;
			GSMarshal.Read(__msg,out __errorcode);
			// The error code is the only field, so this check follows directly after one read.
			core.PostCheckReadMessage(__msg,RmiName_Ack_toDedicateServer_Started);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				// The error code is logged through its own ToString, followed by a trailing comma.
				__strBuilder=__strBuilder + __errorcode.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9011,RmiName_Ack_toDedicateServer_Started,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9011;
				summary.rmiName=RmiName_Ack_toDedicateServer_Started;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The error code is passed through unchanged; this stub does not branch on its value.
			bool ret=Ack_toDedicateServer_Started((Nettention.Proud.HostID)remote,__rmiContext,__errorcode);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_toDedicateServer_Started);
			}

			// elapsedTime is the difference of two millisecond readings, so a very fast handler
			// reports 0.
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9011;
				summary.rmiName=RmiName_Ack_toDedicateServer_Started;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9012 has the largest payload in this set: six fields, three of them composite types
		/// whose wire layout is defined by their GSMarshal overloads.
		/// </summary>
		void ProcessReceivedMessage_Req_toDedicateServer_CreateChannel(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Int64 channelID;
			// The wire order is channelID, address, channelHostID, data, dungeonProgress,
			// dungeonChapter. The handler call below uses the same order, and both must change
			// together with the sender.
			GSMarshal.Read(__msg,out channelID);
			DungeonAddress address;
			GSMarshal.Read(__msg,out address);
			Packet.ChannelHostID channelHostID;
			GSMarshal.Read(__msg,out channelHostID);
			ChannelChampionMonsterData data;
			GSMarshal.Read(__msg,out data);
			// dungeonProgress and dungeonChapter are both Int32, so swapping their reads would
			// pass each value as the other without any type error.
			Int32 dungeonProgress;
			GSMarshal.Read(__msg,out dungeonProgress);
			Int32 dungeonChapter;
			GSMarshal.Read(__msg,out dungeonChapter);
			// The check runs only after all six reads, so it sees the position after
			// dungeonChapter.
			core.PostCheckReadMessage(__msg,RmiName_Req_toDedicateServer_CreateChannel);

			if (enableNotifyCallFromStub)
			{
				// With channelID 5, progress 2 and chapter 1, the string reads "5,A,H,D,2,1,",
				// where A, H and D are whatever the address, host ID and data types return from
				// ToString.
				string __strBuilder=string.Empty;
				__strBuilder=__strBuilder + channelID.ToString() + ",";
				__strBuilder=__strBuilder + address.ToString() + ",";
				__strBuilder=__strBuilder + channelHostID.ToString() + ",";
				__strBuilder=__strBuilder + data.ToString() + ",";
				__strBuilder=__strBuilder + dungeonProgress.ToString() + ",";
				__strBuilder=__strBuilder + dungeonChapter.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9012,RmiName_Req_toDedicateServer_CreateChannel,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9012;
				summary.rmiName=RmiName_Req_toDedicateServer_CreateChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The arguments are passed positionally in read order, after the remote host ID and
			// the context.
			bool ret=Req_toDedicateServer_CreateChannel((Nettention.Proud.HostID)remote,__rmiContext,channelID,address,channelHostID,data,dungeonProgress,dungeonChapter);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Req_toDedicateServer_CreateChannel);
			}

			// The after-event for 9012 includes the handler's time but not the decoding of the six
			// fields.
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9012;
				summary.rmiName=RmiName_Req_toDedicateServer_CreateChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9013 reads the error code before the channel ID, so the sender must write them in
		/// that order.
		/// </summary>
		void ProcessReceivedMessage_Ack_fromDedicateServer_CreateChannel(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Packet.ErrorCode __errorcode;
			GSMarshal.Read(__msg,out __errorcode);
			Int64 channelID;
			GSMarshal.Read(__msg,out channelID);
			// The check covers both fields. The error code comes first on the wire even though the
			// channel ID names the target.
			core.PostCheckReadMessage(__msg,RmiName_Ack_fromDedicateServer_CreateChannel);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				// The log lists the error code first, then the channel ID, matching the read
				// order. For example, code E and ID 5 give "E,5,".
				__strBuilder=__strBuilder + __errorcode.ToString() + ",";
				__strBuilder=__strBuilder + channelID.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9013,RmiName_Ack_fromDedicateServer_CreateChannel,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9013;
				summary.rmiName=RmiName_Ack_fromDedicateServer_CreateChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives the error code and the channel ID in wire order.
			bool ret=Ack_fromDedicateServer_CreateChannel((Nettention.Proud.HostID)remote,__rmiContext,__errorcode,channelID);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_fromDedicateServer_CreateChannel);
			}

			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9013;
				summary.rmiName=RmiName_Ack_fromDedicateServer_CreateChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9014 carries a single Int64 channel ID. As with the requests, its handler's bool
		/// result is used only to decide whether to show the not-implemented warning.
		/// </summary>
		void ProcessReceivedMessage_Not_toDedicateServer_RemoveChannel(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Int64 channelID;
			// An Int64 is read here, so the sender must write a 64-bit value. A 32-bit write would
			// leave the read short of data.
			GSMarshal.Read(__msg,out channelID);
			core.PostCheckReadMessage(__msg,RmiName_Not_toDedicateServer_RemoveChannel);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				__strBuilder=__strBuilder + channelID.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9014,RmiName_Not_toDedicateServer_RemoveChannel,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9014;
				summary.rmiName=RmiName_Not_toDedicateServer_RemoveChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// No result of the remove handler is used beyond the not-implemented check.
			bool ret=Not_toDedicateServer_RemoveChannel((Nettention.Proud.HostID)remote,__rmiContext,channelID);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_toDedicateServer_RemoveChannel);
			}

			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9014;
				summary.rmiName=RmiName_Not_toDedicateServer_RemoveChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9015 and RMI 9017 carry the same payload, an Int64 channel ID followed by a
		/// UnityEngine.Vector3, but they go to different handlers under different IDs.
		/// </summary>
		void ProcessReceivedMessage_Req_fromDedicateServer_LoadFinishChannel(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Int64 channelID;
			GSMarshal.Read(__msg,out channelID);
			UnityEngine.Vector3 position;
			// The position is read through the GSMarshal overload for Unity's Vector3 type, after
			// the channel ID.
			GSMarshal.Read(__msg,out position);
			core.PostCheckReadMessage(__msg,RmiName_Req_fromDedicateServer_LoadFinishChannel);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				__strBuilder=__strBuilder + channelID.ToString() + ",";
				// Vector3.ToString formats each component to a fixed number of decimals, so the
				// logged position may be rounded. The value passed to the handler is not rounded.
				__strBuilder=__strBuilder + position.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9015,RmiName_Req_fromDedicateServer_LoadFinishChannel,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9015;
				summary.rmiName=RmiName_Req_fromDedicateServer_LoadFinishChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The channel ID and position are handed on in read order.
			bool ret=Req_fromDedicateServer_LoadFinishChannel((Nettention.Proud.HostID)remote,__rmiContext,channelID,position);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Req_fromDedicateServer_LoadFinishChannel);
			}

			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9015;
				summary.rmiName=RmiName_Req_fromDedicateServer_LoadFinishChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9016 carries only an error code, the same payload shape as 9011.
		/// </summary>
		void ProcessReceivedMessage_Ack_toDedicateServer_LoadFinishChannel(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Packet.ErrorCode __errorcode;
			GSMarshal.Read(__msg,out __errorcode);
			// The check runs right after the single error-code read.
			core.PostCheckReadMessage(__msg,RmiName_Ack_toDedicateServer_LoadFinishChannel);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				__strBuilder=__strBuilder + __errorcode.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9016,RmiName_Ack_toDedicateServer_LoadFinishChannel,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9016;
				summary.rmiName=RmiName_Ack_toDedicateServer_LoadFinishChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler gets the remote host, the context and the error code, nothing else.
			bool ret=Ack_toDedicateServer_LoadFinishChannel((Nettention.Proud.HostID)remote,__rmiContext,__errorcode);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_toDedicateServer_LoadFinishChannel);
			}

			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9016;
				summary.rmiName=RmiName_Ack_toDedicateServer_LoadFinishChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9017 uses the same two-field payload as 9015, channel ID then position, under its
		/// own ID and name.
		/// </summary>
		void ProcessReceivedMessage_Not_LoadFinishChannel(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Int64 channelID;
			GSMarshal.Read(__msg,out channelID);
			UnityEngine.Vector3 position;
			GSMarshal.Read(__msg,out position);
			// The name passed here is RmiName_Not_LoadFinishChannel, so the check and the warnings
			// name this RMI and not 9015.
			core.PostCheckReadMessage(__msg,RmiName_Not_LoadFinishChannel);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				__strBuilder=__strBuilder + channelID.ToString() + ",";
				__strBuilder=__strBuilder + position.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9017,RmiName_Not_LoadFinishChannel,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9017;
				summary.rmiName=RmiName_Not_LoadFinishChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Same argument order as the 9015 handler: channel ID, then position.
			bool ret=Not_LoadFinishChannel((Nettention.Proud.HostID)remote,__rmiContext,channelID,position);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_LoadFinishChannel);
			}

			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9017;
				summary.rmiName=RmiName_Not_LoadFinishChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9018 carries a channel ID and a ChannelChampionMonsterData, the same data type that
		/// RMI 9012 carries when a channel is created.
		/// </summary>
		void ProcessReceivedMessage_Not_fromDedicateServer_UpdateChampionMonsterData(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Int64 channelID;
			GSMarshal.Read(__msg,out channelID);
			ChannelChampionMonsterData data;
			// The data is read after the channel ID, through the GSMarshal overload for
			// ChannelChampionMonsterData.
			GSMarshal.Read(__msg,out data);
			core.PostCheckReadMessage(__msg,RmiName_Not_fromDedicateServer_UpdateChampionMonsterData);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				__strBuilder=__strBuilder + channelID.ToString() + ",";
				// The data appears in the log through its own ToString, after the channel ID.
				__strBuilder=__strBuilder + data.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9018,RmiName_Not_fromDedicateServer_UpdateChampionMonsterData,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9018;
				summary.rmiName=RmiName_Not_fromDedicateServer_UpdateChampionMonsterData;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives the channel ID and the decoded data in wire order.
			bool ret=Not_fromDedicateServer_UpdateChampionMonsterData((Nettention.Proud.HostID)remote,__rmiContext,channelID,data);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_fromDedicateServer_UpdateChampionMonsterData);
			}

			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9018;
				summary.rmiName=RmiName_Not_fromDedicateServer_UpdateChampionMonsterData;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9019 reads two Int64 IDs before the position. Because both IDs have the same type,
		/// swapping the caster and receiver reads would pass the wrong ID to each parameter without
		/// any error.
		/// </summary>
		void ProcessReceivedMessage_Not_ResetPosition(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Int64 casterID;
			GSMarshal.Read(__msg,out casterID);
			Int64 receiverID;
			GSMarshal.Read(__msg,out receiverID);
			UnityEngine.Vector3 position;
			GSMarshal.Read(__msg,out position);
			// The check runs after three reads: caster ID, receiver ID, position.
			core.PostCheckReadMessage(__msg,RmiName_Not_ResetPosition);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				// The log lists the caster, the receiver and then the position. For example, IDs
				// 10 and 20 give "10,20,P,", where P is the Vector3 text.
				__strBuilder=__strBuilder + casterID.ToString() + ",";
				__strBuilder=__strBuilder + receiverID.ToString() + ",";
				__strBuilder=__strBuilder + position.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9019,RmiName_Not_ResetPosition,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9019;
				summary.rmiName=RmiName_Not_ResetPosition;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// No channel ID is part of this payload; the handler gets only the two IDs and the
			// position.
			bool ret=Not_ResetPosition((Nettention.Proud.HostID)remote,__rmiContext,casterID,receiverID,position);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_ResetPosition);
			}

			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9019;
				summary.rmiName=RmiName_Not_ResetPosition;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9020 and RMI 9021 both carry a channel ID followed by a character ID, both Int64,
		/// and differ only in ID, name and handler.
		/// </summary>
		void ProcessReceivedMessage_Not_toDedicateServer_LeaveChannel(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Int64 channelID;
			GSMarshal.Read(__msg,out channelID);
			Int64 characterID;
			// The character ID comes second. Since both fields are Int64, only this read order
			// tells them apart.
			GSMarshal.Read(__msg,out characterID);
			core.PostCheckReadMessage(__msg,RmiName_Not_toDedicateServer_LeaveChannel);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				__strBuilder=__strBuilder + channelID.ToString() + ",";
				__strBuilder=__strBuilder + characterID.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9020,RmiName_Not_toDedicateServer_LeaveChannel,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9020;
				summary.rmiName=RmiName_Not_toDedicateServer_LeaveChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The channel ID and character ID are passed in read order.
			bool ret=Not_toDedicateServer_LeaveChannel((Nettention.Proud.HostID)remote,__rmiContext,channelID,characterID);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_toDedicateServer_LeaveChannel);
			}

			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9020;
				summary.rmiName=RmiName_Not_toDedicateServer_LeaveChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9021 has the same layout as 9020, channel ID then character ID, dispatched to
		/// Not_LeaveChannel.
		/// </summary>
		void ProcessReceivedMessage_Not_LeaveChannel(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Int64 channelID;
			GSMarshal.Read(__msg,out channelID);
			Int64 characterID;
			GSMarshal.Read(__msg,out characterID);
			// The check names RmiName_Not_LeaveChannel, so any report from core points to 9021.
			core.PostCheckReadMessage(__msg,RmiName_Not_LeaveChannel);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				__strBuilder=__strBuilder + channelID.ToString() + ",";
				__strBuilder=__strBuilder + characterID.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9021,RmiName_Not_LeaveChannel,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9021;
				summary.rmiName=RmiName_Not_LeaveChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler is given the same two IDs that 9020 passes to its own handler.
			bool ret=Not_LeaveChannel((Nettention.Proud.HostID)remote,__rmiContext,channelID,characterID);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_LeaveChannel);
			}

			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9021;
				summary.rmiName=RmiName_Not_LeaveChannel;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9022 carries a channel ID and a SpawnedEnemyData, read in that order.
		/// </summary>
		void ProcessReceivedMessage_Not_SpawnEnemy(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Int64 channelID;
			GSMarshal.Read(__msg,out channelID);
			SpawnedEnemyData data;
			// SpawnedEnemyData is decoded by its own GSMarshal overload, and its field layout must
			// match what the sender wrote.
			GSMarshal.Read(__msg,out data);
			core.PostCheckReadMessage(__msg,RmiName_Not_SpawnEnemy);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				__strBuilder=__strBuilder + channelID.ToString() + ",";
				__strBuilder=__strBuilder + data.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9022,RmiName_Not_SpawnEnemy,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9022;
				summary.rmiName=RmiName_Not_SpawnEnemy;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler gets the channel ID and the decoded enemy data.
			bool ret=Not_SpawnEnemy((Nettention.Proud.HostID)remote,__rmiContext,channelID,data);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_SpawnEnemy);
			}

			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9022;
				summary.rmiName=RmiName_Not_SpawnEnemy;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}

		/// <summary>
		/// RMI 9023, the highest ID here, carries a channel ID, a player ID and two positions:
		/// start, then destination.
		/// </summary>
		void ProcessReceivedMessage_Not_Dodge(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			RmiContext __rmiContext=new RmiContext();
			__rmiContext.sentFrom=pa.RemoteHostID;
			__rmiContext.relayed=pa.IsRelayed;
			__rmiContext.hostTag=hostTag;
			__rmiContext.encryptMode=pa.EncryptMode;
			__rmiContext.compressMode=pa.CompressMode;
			Int64 channelID;
			GSMarshal.Read(__msg,out channelID);
			Int64 playerID;
			GSMarshal.Read(__msg,out playerID);
			UnityEngine.Vector3 start;
			GSMarshal.Read(__msg,out start);
			UnityEngine.Vector3 destination;
			// Both positions are Vector3, so only read order separates start from destination.
			// Swapping the two reads would reverse the movement the handler sees.
			GSMarshal.Read(__msg,out destination);
			core.PostCheckReadMessage(__msg,RmiName_Not_Dodge);

			if (enableNotifyCallFromStub)
			{
				string __strBuilder=string.Empty;
				__strBuilder=__strBuilder + channelID.ToString() + ",";
				__strBuilder=__strBuilder + playerID.ToString() + ",";
				__strBuilder=__strBuilder + start.ToString() + ",";
				// The log ends with start, then destination. For example, channel 5 and player 9
				// give "5,9,S,D,", where S and D are the two Vector3 texts.
				__strBuilder=__strBuilder + destination.ToString() + ",";
				NotifyCallFromStub((Nettention.Proud.RmiID)9023,RmiName_Not_Dodge,__strBuilder);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary summary=new Nettention.Proud.BeforeRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9023;
				summary.rmiName=RmiName_Not_Dodge;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				BeforeRmiInvocation.Invoke(summary);
			}

			long __stopWatch=Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The arguments follow wire order: channel ID, player ID, start, destination.
			bool ret=Not_Dodge((Nettention.Proud.HostID)remote,__rmiContext,channelID,playerID,start,destination);
			if (!ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_Dodge);
			}

			// As in every method here, the after-event fires whether or not the handler returned
			// true.
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary summary=new Nettention.Proud.AfterRmiSummary();
				summary.rmiID=(Nettention.Proud.RmiID)9023;
				summary.rmiName=RmiName_Not_Dodge;
				summary.hostID=remote;
				summary.hostTag=hostTag;
				summary.elapsedTime=Nettention.Proud.PreciseCurrentTime.GetTimeMs()- __stopWatch;
				AfterRmiInvocation.Invoke(summary);
			}
		}
	}
}
