/*
 * Decodes incoming Proud RMI messages of several kinds and passes each one's arguments to the
 * same-named handler method on this Stub. Every ProcessReceivedMessage_ method follows one path.
 * It copies the receive metadata from pa into a fresh RmiContext, reads the arguments from __msg
 * in a fixed order with GSMarshal.Read, and calls core.PostCheckReadMessage. When enabled, it then
 * reports the call as a comma-joined string and raises before and after profiling summaries around
 * the handler. The methods share the enableNotifyCallFromStub and enableStubProfiling flags, the
 * core object and the BeforeRmiInvocation and AfterRmiInvocation delegates, and they keep no state
 * of their own between messages.
 */
namespace GameServer_S2C
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Decodes an Ack_AutoPlay message that carries a single Packet.ErrorCode and hands it to
		/// Ack_AutoPlay. Every sibling method below repeats this exact sequence with its own
		/// argument list, so the notes on ordering, timing and failure here apply to all of them.
		/// </summary>
		private void ProcessReceivedMessage_Ack_AutoPlay(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			// A new context is built for each message, so a handler that holds on to this object
			// never sees it overwritten by a later message.
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode code;
			// Read consumes fields from __msg in sequence. The read order must match the order in
			// which the sender wrote the fields, or every later field decodes from the wrong
			// position.
			GSMarshal.Read(__msg, out code);
			// This runs only after the last Read, so any new argument needs its Read placed above
			// this call.
			core.PostCheckReadMessage(__msg, RmiName_Ack_AutoPlay);
			// The notify text puts each argument's ToString() followed by a comma, so a code
			// printing as A yields "A,".
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				__stringTemp = __stringTemp + code.ToString() + ",";
				NotifyCallFromStub(Common.Ack_AutoPlay,RmiName_Ack_AutoPlay,__stringTemp);
			}
			// The before-summary names the call by Common.Ack_AutoPlay and RmiName_Ack_AutoPlay,
			// and its hostID is the remote parameter rather than pa.RemoteHostID.
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Ack_AutoPlay;
				bs.rmiName = RmiName_Ack_AutoPlay;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			// The timestamp is taken after decoding, notification and the before hook. The
			// reported time therefore covers only the handler call and the warning check.
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			bool ret = Ack_AutoPlay(remote,rmiContext,code) ;
			// A false return only triggers the not-implemented warning. The message is not retried
			// or rejected here, and the after-summary below still runs.
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_AutoPlay); 
			} 
			// If the handler throws, control leaves before this block, so no after-summary is
			// raised for that call.
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Ack_AutoPlay;
				n.rmiName = RmiName_Ack_AutoPlay;
				n.hostID = remote;
				n.hostTag = hostTag;
				// Elapsed time is end minus start in milliseconds: a start of 5000 and an end of
				// 5003 give 3.
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Ack_DrawSoulStone, which carries three fields: an error code, an ItemChangeData
		/// and a ShopItemData. It passes them to Ack_DrawSoulStone in the same order they are read.
		/// </summary>
		private void ProcessReceivedMessage_Ack_DrawSoulStone(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode code;
			// The code comes first, then changedData, then itemData. Swapping any two of these
			// Read calls would misread the payload.
			GSMarshal.Read(__msg, out code);
			ItemChangeData changedData;
			GSMarshal.Read(__msg, out changedData);
			ShopItemData itemData;
			GSMarshal.Read(__msg, out itemData);
			// The check runs after all three fields are consumed.
			core.PostCheckReadMessage(__msg, RmiName_Ack_DrawSoulStone);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				// With three fields the notify text takes the form "code,changedData,itemData,"
				// with a trailing comma after the last value.
				__stringTemp = __stringTemp + code.ToString() + ",";
				__stringTemp = __stringTemp + changedData.ToString() + ",";
				__stringTemp = __stringTemp + itemData.ToString() + ",";
				NotifyCallFromStub(Common.Ack_DrawSoulStone,RmiName_Ack_DrawSoulStone,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Ack_DrawSoulStone;
				bs.rmiName = RmiName_Ack_DrawSoulStone;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			// Timing starts after the three fields are decoded, so decode cost never appears in
			// elapsedTime.
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The arguments are passed in read order, matching the handler's parameter order.
			bool ret = Ack_DrawSoulStone(remote,rmiContext,code,changedData,itemData) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_DrawSoulStone); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Ack_DrawSoulStone;
				n.rmiName = RmiName_Ack_DrawSoulStone;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Not_GuildServer, whose only payload is a string named IP. Unlike the Ack_
		/// methods, it reads no ErrorCode before it.
		/// </summary>
		private void ProcessReceivedMessage_Not_GuildServer(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			string IP;
			// The single string is the whole payload; nothing else is read before the post-read
			// check.
			GSMarshal.Read(__msg, out IP);
			core.PostCheckReadMessage(__msg, RmiName_Not_GuildServer);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				// ToString() on a string returns the same text, so the notify entry is the IP text
				// followed by one comma.
				__stringTemp = __stringTemp + IP.ToString() + ",";
				NotifyCallFromStub(Common.Not_GuildServer,RmiName_Not_GuildServer,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Not_GuildServer;
				bs.rmiName = RmiName_Not_GuildServer;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives the decoded string as read, without any parsing or validation
			// in this method.
			bool ret = Not_GuildServer(remote,rmiContext,IP) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_GuildServer); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Not_GuildServer;
				n.rmiName = RmiName_Not_GuildServer;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Dev_Ack_RejectQuest: an error code followed by a long named idx, both forwarded
		/// to Dev_Ack_RejectQuest.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Ack_RejectQuest(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode code;
			GSMarshal.Read(__msg, out code);
			long idx;
			// idx is read as a 64-bit long. The sender must write the same width, or the post-read
			// check runs at a different position.
			GSMarshal.Read(__msg, out idx);
			core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_RejectQuest);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				__stringTemp = __stringTemp + code.ToString() + ",";
				// For an idx of 42 the notify text ends with "42,".
				__stringTemp = __stringTemp + idx.ToString() + ",";
				NotifyCallFromStub(Common.Dev_Ack_RejectQuest,RmiName_Dev_Ack_RejectQuest,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Dev_Ack_RejectQuest;
				bs.rmiName = RmiName_Dev_Ack_RejectQuest;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The code comes before idx in the handler call, mirroring the read order.
			bool ret = Dev_Ack_RejectQuest(remote,rmiContext,code,idx) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_RejectQuest); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Dev_Ack_RejectQuest;
				n.rmiName = RmiName_Dev_Ack_RejectQuest;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Ack_EquipPVPCharacter: an error code, a Packet.PVPRankData and an
		/// ItemChangeData, passed to Ack_EquipPVPCharacter in that order.
		/// </summary>
		private void ProcessReceivedMessage_Ack_EquipPVPCharacter(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode code;
			GSMarshal.Read(__msg, out code);
			Packet.PVPRankData data;
			// Here the rank data is read before changedData, unlike Ack_DrawSoulStone, where
			// changedData comes second. When copying a sibling method, keep each message's own
			// order.
			GSMarshal.Read(__msg, out data);
			ItemChangeData changedData;
			GSMarshal.Read(__msg, out changedData);
			core.PostCheckReadMessage(__msg, RmiName_Ack_EquipPVPCharacter);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				__stringTemp = __stringTemp + code.ToString() + ",";
				// The notify text lists code, data and changedData, each followed by a comma.
				__stringTemp = __stringTemp + data.ToString() + ",";
				__stringTemp = __stringTemp + changedData.ToString() + ",";
				NotifyCallFromStub(Common.Ack_EquipPVPCharacter,RmiName_Ack_EquipPVPCharacter,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Ack_EquipPVPCharacter;
				bs.rmiName = RmiName_Ack_EquipPVPCharacter;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler's argument order matches the three reads above.
			bool ret = Ack_EquipPVPCharacter(remote,rmiContext,code,data,changedData) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_EquipPVPCharacter); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Ack_EquipPVPCharacter;
				n.rmiName = RmiName_Ack_EquipPVPCharacter;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Ack_ChargePVPPlayCount: an error code and an ItemChangeData. Ack_BuyItem,
		/// Dev_Ack_RemoveItem and Ack_UseItemChargeExp read the same two fields, and only the
		/// Common ID, the RMI name and the handler differ.
		/// </summary>
		private void ProcessReceivedMessage_Ack_ChargePVPPlayCount(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode code;
			GSMarshal.Read(__msg, out code);
			ItemChangeData changedData;
			// The two reads must stay in this order, code then changedData.
			GSMarshal.Read(__msg, out changedData);
			core.PostCheckReadMessage(__msg, RmiName_Ack_ChargePVPPlayCount);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				__stringTemp = __stringTemp + code.ToString() + ",";
				// The notify text takes the form "code,changedData,".
				__stringTemp = __stringTemp + changedData.ToString() + ",";
				NotifyCallFromStub(Common.Ack_ChargePVPPlayCount,RmiName_Ack_ChargePVPPlayCount,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Ack_ChargePVPPlayCount;
				bs.rmiName = RmiName_Ack_ChargePVPPlayCount;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The decoded values go straight to the handler; this method does not inspect the
			// error code.
			bool ret = Ack_ChargePVPPlayCount(remote,rmiContext,code,changedData) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_ChargePVPPlayCount); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Ack_ChargePVPPlayCount;
				n.rmiName = RmiName_Ack_ChargePVPPlayCount;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Handles Not_ConnectByOtherDevice, which carries no arguments, so the handler receives
		/// only remote and the context.
		/// </summary>
		private void ProcessReceivedMessage_Not_ConnectByOtherDevice(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// The check runs with nothing read from __msg, because the message has no payload.
			core.PostCheckReadMessage(__msg, RmiName_Not_ConnectByOtherDevice);
			if(enableNotifyCallFromStub)
			{
				// No fields are appended, so the notify text passed on is the empty string.
				string __stringTemp = string.Empty;
				NotifyCallFromStub(Common.Not_ConnectByOtherDevice,RmiName_Not_ConnectByOtherDevice,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Not_ConnectByOtherDevice;
				bs.rmiName = RmiName_Not_ConnectByOtherDevice;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Timing and the not-implemented warning still apply even though there is no payload.
			bool ret = Not_ConnectByOtherDevice(remote,rmiContext) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_ConnectByOtherDevice); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Not_ConnectByOtherDevice;
				n.rmiName = RmiName_Not_ConnectByOtherDevice;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Dev_Ack_AcceptQuest: an error code and a List&lt;QuestState&gt;, forwarded to
		/// Dev_Ack_AcceptQuest.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Ack_AcceptQuest(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode code;
			GSMarshal.Read(__msg, out code);
			System.Collections.Generic.List<QuestState> questList;
			// The list is read as one field after the code, and GSMarshal.Read produces the whole
			// list.
			GSMarshal.Read(__msg, out questList);
			core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_AcceptQuest);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				__stringTemp = __stringTemp + code.ToString() + ",";
				// List<T>.ToString() returns the list's type name, not its elements. The notify
				// text therefore shows the type name here rather than the quests.
				__stringTemp = __stringTemp + questList.ToString() + ",";
				NotifyCallFromStub(Common.Dev_Ack_AcceptQuest,RmiName_Dev_Ack_AcceptQuest,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Dev_Ack_AcceptQuest;
				bs.rmiName = RmiName_Dev_Ack_AcceptQuest;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The list object from the read is passed to the handler as is.
			bool ret = Dev_Ack_AcceptQuest(remote,rmiContext,code,questList) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_AcceptQuest); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Dev_Ack_AcceptQuest;
				n.rmiName = RmiName_Dev_Ack_AcceptQuest;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Not_UpdatePowerRank: a PowerRankData followed by an int totalCount. There is no
		/// leading ErrorCode.
		/// </summary>
		private void ProcessReceivedMessage_Not_UpdatePowerRank(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			PowerRankData powerRank;
			GSMarshal.Read(__msg, out powerRank);
			int totalCount;
			// totalCount is a 32-bit int read after the rank data; reading it first would decode
			// the wrong bytes.
			GSMarshal.Read(__msg, out totalCount);
			core.PostCheckReadMessage(__msg, RmiName_Not_UpdatePowerRank);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				__stringTemp = __stringTemp + powerRank.ToString() + ",";
				// The notify text takes the form "powerRank,totalCount,".
				__stringTemp = __stringTemp + totalCount.ToString() + ",";
				NotifyCallFromStub(Common.Not_UpdatePowerRank,RmiName_Not_UpdatePowerRank,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Not_UpdatePowerRank;
				bs.rmiName = RmiName_Not_UpdatePowerRank;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Both values reach the handler in read order.
			bool ret = Not_UpdatePowerRank(remote,rmiContext,powerRank,totalCount) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_UpdatePowerRank); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Not_UpdatePowerRank;
				n.rmiName = RmiName_Not_UpdatePowerRank;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Ack_SelectPowerRanks, which has the largest payload here: code, rankListType,
		/// totalCount, a List&lt;PowerRankData&gt;, then myPowerData. All five go to
		/// Ack_SelectPowerRanks in that order.
		/// </summary>
		private void ProcessReceivedMessage_Ack_SelectPowerRanks(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode code;
			GSMarshal.Read(__msg, out code);
			RankListType rankListType;
			// rankListType is read second, directly after the code.
			GSMarshal.Read(__msg, out rankListType);
			int totalCount;
			// totalCount is an int read before the list. As a separate field from the list, it can
			// differ from the list's length.
			GSMarshal.Read(__msg, out totalCount);
			System.Collections.Generic.List<PowerRankData> powerRanks;
			GSMarshal.Read(__msg, out powerRanks);
			PowerRankData myPowerData;
			// myPowerData is the last field, and the post-read check follows immediately after it.
			GSMarshal.Read(__msg, out myPowerData);
			core.PostCheckReadMessage(__msg, RmiName_Ack_SelectPowerRanks);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				__stringTemp = __stringTemp + code.ToString() + ",";
				__stringTemp = __stringTemp + rankListType.ToString() + ",";
				__stringTemp = __stringTemp + totalCount.ToString() + ",";
				// As with any List<T>, this appends the type name rather than the rank entries.
				__stringTemp = __stringTemp + powerRanks.ToString() + ",";
				__stringTemp = __stringTemp + myPowerData.ToString() + ",";
				NotifyCallFromStub(Common.Ack_SelectPowerRanks,RmiName_Ack_SelectPowerRanks,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Ack_SelectPowerRanks;
				bs.rmiName = RmiName_Ack_SelectPowerRanks;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler gets all five values in the same order they were read.
			bool ret = Ack_SelectPowerRanks(remote,rmiContext,code,rankListType,totalCount,powerRanks,myPowerData) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_SelectPowerRanks); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Ack_SelectPowerRanks;
				n.rmiName = RmiName_Ack_SelectPowerRanks;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Ack_BuyItem: an error code and an ItemChangeData, the same payload shape as
		/// Ack_ChargePVPPlayCount.
		/// </summary>
		private void ProcessReceivedMessage_Ack_BuyItem(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode code;
			GSMarshal.Read(__msg, out code);
			ItemChangeData changedData;
			// changedData must be read after the code.
			GSMarshal.Read(__msg, out changedData);
			core.PostCheckReadMessage(__msg, RmiName_Ack_BuyItem);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				__stringTemp = __stringTemp + code.ToString() + ",";
				__stringTemp = __stringTemp + changedData.ToString() + ",";
				// The notify call uses Common.Ack_BuyItem. Since the payload matches the other
				// code-plus-changedData messages, this ID is what tells them apart in logs.
				NotifyCallFromStub(Common.Ack_BuyItem,RmiName_Ack_BuyItem,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Ack_BuyItem;
				bs.rmiName = RmiName_Ack_BuyItem;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The dispatch goes to Ack_BuyItem with both decoded values.
			bool ret = Ack_BuyItem(remote,rmiContext,code,changedData) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_BuyItem); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Ack_BuyItem;
				n.rmiName = RmiName_Ack_BuyItem;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Dev_Ack_RemoveItem: an error code and an ItemChangeData, forwarded to
		/// Dev_Ack_RemoveItem.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Ack_RemoveItem(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode code;
			GSMarshal.Read(__msg, out code);
			ItemChangeData changedData;
			// This is the same two-field read sequence as Ack_BuyItem.
			GSMarshal.Read(__msg, out changedData);
			core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_RemoveItem);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				__stringTemp = __stringTemp + code.ToString() + ",";
				__stringTemp = __stringTemp + changedData.ToString() + ",";
				NotifyCallFromStub(Common.Dev_Ack_RemoveItem,RmiName_Dev_Ack_RemoveItem,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Dev_Ack_RemoveItem;
				bs.rmiName = RmiName_Dev_Ack_RemoveItem;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// A false return here produces the warning under RmiName_Dev_Ack_RemoveItem.
			bool ret = Dev_Ack_RemoveItem(remote,rmiContext,code,changedData) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_RemoveItem); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Dev_Ack_RemoveItem;
				n.rmiName = RmiName_Dev_Ack_RemoveItem;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Ack_UseItemChargeExp: an error code and an ItemChangeData, forwarded to
		/// Ack_UseItemChargeExp.
		/// </summary>
		private void ProcessReceivedMessage_Ack_UseItemChargeExp(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode code;
			GSMarshal.Read(__msg, out code);
			ItemChangeData changedData;
			// The second and final field is read before the check.
			GSMarshal.Read(__msg, out changedData);
			core.PostCheckReadMessage(__msg, RmiName_Ack_UseItemChargeExp);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				__stringTemp = __stringTemp + code.ToString() + ",";
				__stringTemp = __stringTemp + changedData.ToString() + ",";
				NotifyCallFromStub(Common.Ack_UseItemChargeExp,RmiName_Ack_UseItemChargeExp,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Ack_UseItemChargeExp;
				bs.rmiName = RmiName_Ack_UseItemChargeExp;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler's result only decides whether the not-implemented warning is shown.
			bool ret = Ack_UseItemChargeExp(remote,rmiContext,code,changedData) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_UseItemChargeExp); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Ack_UseItemChargeExp;
				n.rmiName = RmiName_Ack_UseItemChargeExp;
				n.hostID = remote;
				n.hostTag = hostTag;
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
		/// <summary>
		/// Decodes Ack_PurchaseReserve: an error code, a string productID and a long reserveID,
		/// forwarded to Ack_PurchaseReserve.
		/// </summary>
		private void ProcessReceivedMessage_Ack_PurchaseReserve(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa,object hostTag,Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode code;
			GSMarshal.Read(__msg, out code);
			string productID;
			// productID is read as a string between the code and the 64-bit reserveID; the order
			// of all three must match the sender.
			GSMarshal.Read(__msg, out productID);
			long reserveID;
			GSMarshal.Read(__msg, out reserveID);
			core.PostCheckReadMessage(__msg, RmiName_Ack_PurchaseReserve);
			if(enableNotifyCallFromStub)
			{
				string __stringTemp = string.Empty;
				__stringTemp = __stringTemp + code.ToString() + ",";
				__stringTemp = __stringTemp + productID.ToString() + ",";
				// For a reserveID of 7 the notify text ends with "7,", after the productID text
				// and its comma.
				__stringTemp = __stringTemp + reserveID.ToString() + ",";
				NotifyCallFromStub(Common.Ack_PurchaseReserve,RmiName_Ack_PurchaseReserve,__stringTemp);
			}
			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary bs = new Nettention.Proud.BeforeRmiSummary();
				bs.rmiID = Common.Ack_PurchaseReserve;
				bs.rmiName = RmiName_Ack_PurchaseReserve;
				bs.hostID = remote;
				bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(bs);
			}
			long elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives code, productID and reserveID in read order.
			bool ret = Ack_PurchaseReserve(remote,rmiContext,code,productID,reserveID) ;
			if(ret==false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_PurchaseReserve); 
			} 
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary n = new Nettention.Proud.AfterRmiSummary();
				n.rmiID = Common.Ack_PurchaseReserve;
				n.rmiName = RmiName_Ack_PurchaseReserve;
				n.hostID = remote;
				n.hostTag = hostTag;
				// As in every method here, the after-summary's elapsed time covers the handler
				// call and the warning check, in milliseconds.
				n.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation.Invoke(n);
			}
		}
	}
}
