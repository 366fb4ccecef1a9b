/*
 * Unpacks incoming server-to-client remote calls for the partial Stub class, with one method per
 * message kind and RMI IDs 4170 through 4183. Each method copies transport details from the
 * ReceivedMessage into a new RmiContext and reads its arguments out of the message in a fixed
 * order with GSMarshal.Read. It then calls core.PostCheckReadMessage before anything else sees the
 * values. When enableNotifyCallFromStub is set it logs the arguments, and when enableStubProfiling
 * is set it reports before and after summaries around the call to the matching handler method. A
 * handler that returns false causes core to show a not-implemented warning.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;

namespace GameServer_S2C
{
	public partial class Stub : RmiStub
	{
		/// <summary>
		/// Handles RMI 4170 by reading a single list of Packet.MailData and passing it, with the
		/// context and the remote host, to Not_NewMail.
		/// </summary>
		void ProcessReceivedMessage_Not_NewMail(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			// A fresh context is built for each call, so no state carries over between messages.
			// It records who sent the message, whether it was relayed, the host tag, and the
			// encryption and compression modes it arrived with.
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			List<Packet.MailData> MailList;
			// This list is the only argument, so the whole payload is consumed by this one read.
			GSMarshal.Read(__msg, out MailList);

			// Called only after every argument has been read, with the RMI name so that anything
			// the check reports is tied to this message.
			core.PostCheckReadMessage(__msg, RmiName_Not_NewMail);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				// List<T> does not override ToString, so this log entry shows the list's type name
				// rather than its items, followed by a comma.
				strLog += MailList + ",";
				NotifyCallFromStub((RmiID)4170, RmiName_Not_NewMail, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4170;
				sum.rmiName = RmiName_Not_NewMail;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				// Runs before the start time is taken, so time spent in this callback is not
				// counted in the elapsed figure reported afterwards.
				BeforeRmiInvocation(sum);
			}

			// The start time is captured even when profiling is off. It is only used inside the
			// later profiling block.
			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			bool __fn_ret = Not_NewMail(remote,__ctx,MailList);
			// A handler returns false when it has no real implementation for this message. The
			// warning is the only consequence, and the method still goes on to profiling.
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_NewMail);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4170;
				sum.rmiName = RmiName_Not_NewMail;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				// Elapsed milliseconds cover the handler call and any warning. For example, a
				// start of 1000 and a reading of 1012 here give 12.
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4171 by reading a list of InventoryItem followed by a bool, then calling
		/// Not_InventoryItems with both.
		/// </summary>
		void ProcessReceivedMessage_Not_InventoryItems(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			List<InventoryItem> ItemDataList;
			GSMarshal.Read(__msg, out ItemDataList);

			bool IsFirst;
			// The flag is read second because the sender writes it after the list. Swapping these
			// two reads would decode the message bytes into the wrong fields.
			GSMarshal.Read(__msg, out IsFirst);

			core.PostCheckReadMessage(__msg, RmiName_Not_InventoryItems);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += ItemDataList + ",";
				// A bool is added to the log as True or False, so a typical line reads as the
				// list's type name, a comma, then True or False and a comma.
				strLog += IsFirst + ",";
				NotifyCallFromStub((RmiID)4171, RmiName_Not_InventoryItems, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4171;
				sum.rmiName = RmiName_Not_InventoryItems;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			// Arguments reach the handler in the same order they were read from the wire.
			bool __fn_ret = Not_InventoryItems(remote,__ctx,ItemDataList,IsFirst);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_InventoryItems);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4171;
				sum.rmiName = RmiName_Not_InventoryItems;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4172 by reading a list of QuestUIDUpdateData and calling Not_QuestUIDUpdated
		/// with it.
		/// </summary>
		void ProcessReceivedMessage_Not_QuestUIDUpdated(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			List<QuestUIDUpdateData> UpdateDatas;
			GSMarshal.Read(__msg, out UpdateDatas);

			core.PostCheckReadMessage(__msg, RmiName_Not_QuestUIDUpdated);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += UpdateDatas + ",";
				// The ID 4172 appears here and in both profiling summaries. All three must stay
				// the same for the logs and profiles of this message to line up.
				NotifyCallFromStub((RmiID)4172, RmiName_Not_QuestUIDUpdated, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4172;
				sum.rmiName = RmiName_Not_QuestUIDUpdated;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			// The remote host ID given to the dispatcher is what the handler receives. The context
			// separately holds the sender ID taken from the received message.
			bool __fn_ret = Not_QuestUIDUpdated(remote,__ctx,UpdateDatas);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_QuestUIDUpdated);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4172;
				sum.rmiName = RmiName_Not_QuestUIDUpdated;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4173. The local is named like the one in the 4172 method, but here it is a
		/// list of QuestState and is passed to Not_QuestAccept.
		/// </summary>
		void ProcessReceivedMessage_Not_QuestAccept(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			List<QuestState> UpdateDatas;
			// The declared type chooses which GSMarshal.Read overload decodes the bytes, so
			// changing the type changes how the payload is read.
			GSMarshal.Read(__msg, out UpdateDatas);

			core.PostCheckReadMessage(__msg, RmiName_Not_QuestAccept);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += UpdateDatas + ",";
				NotifyCallFromStub((RmiID)4173, RmiName_Not_QuestAccept, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4173;
				sum.rmiName = RmiName_Not_QuestAccept;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			bool __fn_ret = Not_QuestAccept(remote,__ctx,UpdateDatas);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_QuestAccept);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4173;
				sum.rmiName = RmiName_Not_QuestAccept;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4174, which carries a Packet.ErrorCode and a ShopAge value, and forwards
		/// both to Ack_SelectShopAge.
		/// </summary>
		void ProcessReceivedMessage_Ack_SelectShopAge(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			Packet.ErrorCode ErrorCode;
			GSMarshal.Read(__msg, out ErrorCode);

			Packet.CommonEnum.ShopAge ShopAge;
			// The error code comes first on the wire, as it does in every reply of this kind in
			// the file, and the shop age follows it.
			GSMarshal.Read(__msg, out ShopAge);

			core.PostCheckReadMessage(__msg, RmiName_Ack_SelectShopAge);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += ErrorCode + ",";
				// Enum values are logged through Enum.ToString, which gives the member name, or
				// the number when the value matches no defined member.
				strLog += ShopAge + ",";
				NotifyCallFromStub((RmiID)4174, RmiName_Ack_SelectShopAge, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4174;
				sum.rmiName = RmiName_Ack_SelectShopAge;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			bool __fn_ret = Ack_SelectShopAge(remote,__ctx,ErrorCode,ShopAge);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_SelectShopAge);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4174;
				sum.rmiName = RmiName_Ack_SelectShopAge;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4175 by reading an error code and a CheckBuyCacheResult, then passing both
		/// to Ack_CheckBuyCacheItem.
		/// </summary>
		void ProcessReceivedMessage_Ack_CheckBuyCacheItem(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			Packet.ErrorCode ErrorCode;
			GSMarshal.Read(__msg, out ErrorCode);

			Packet.CommonEnum.CheckBuyCacheResult BuyCacheCheckResult;
			GSMarshal.Read(__msg, out BuyCacheCheckResult);

			core.PostCheckReadMessage(__msg, RmiName_Ack_CheckBuyCacheItem);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += ErrorCode + ",";
				strLog += BuyCacheCheckResult + ",";
				NotifyCallFromStub((RmiID)4175, RmiName_Ack_CheckBuyCacheItem, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4175;
				sum.rmiName = RmiName_Ack_CheckBuyCacheItem;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			// The handler gets the decoded result even when the error code reports a failure. This
			// method does not branch on either value.
			bool __fn_ret = Ack_CheckBuyCacheItem(remote,__ctx,ErrorCode,BuyCacheCheckResult);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_CheckBuyCacheItem);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4175;
				sum.rmiName = RmiName_Ack_CheckBuyCacheItem;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4176 by reading an error code and a 64-bit UID, then passing both to
		/// Ack_CancelFriendRequest.
		/// </summary>
		void ProcessReceivedMessage_Ack_CancelFriendRequest(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			Packet.ErrorCode ErrorCode;
			GSMarshal.Read(__msg, out ErrorCode);

			Int64 UID;
			// The UID is read as Int64, so it must be written as a 64-bit value on the sending
			// side for the read to stay in step.
			GSMarshal.Read(__msg, out UID);

			core.PostCheckReadMessage(__msg, RmiName_Ack_CancelFriendRequest);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += ErrorCode + ",";
				strLog += UID + ",";
				NotifyCallFromStub((RmiID)4176, RmiName_Ack_CancelFriendRequest, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4176;
				sum.rmiName = RmiName_Ack_CancelFriendRequest;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			bool __fn_ret = Ack_CancelFriendRequest(remote,__ctx,ErrorCode,UID);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_CancelFriendRequest);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4176;
				sum.rmiName = RmiName_Ack_CancelFriendRequest;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4177 by reading one Packet.ChatData and calling Not_Chat with it.
		/// </summary>
		void ProcessReceivedMessage_Not_Chat(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			Packet.ChatData ChatData;
			GSMarshal.Read(__msg, out ChatData);

			core.PostCheckReadMessage(__msg, RmiName_Not_Chat);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				// What this logs depends on whether ChatData overrides ToString; otherwise the
				// entry is just its type name.
				strLog += ChatData + ",";
				NotifyCallFromStub((RmiID)4177, RmiName_Not_Chat, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4177;
				sum.rmiName = RmiName_Not_Chat;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			bool __fn_ret = Not_Chat(remote,__ctx,ChatData);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_Chat);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4177;
				sum.rmiName = RmiName_Not_Chat;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4178, whose payload is only the error code, forwarded to Ack_DenyParty.
		/// </summary>
		void ProcessReceivedMessage_Ack_DenyParty(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			Packet.ErrorCode ErrorCode;
			GSMarshal.Read(__msg, out ErrorCode);

			// The check runs even though only one value was read, so a message carrying more data
			// than this is still subject to it.
			core.PostCheckReadMessage(__msg, RmiName_Ack_DenyParty);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += ErrorCode + ",";
				NotifyCallFromStub((RmiID)4178, RmiName_Ack_DenyParty, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4178;
				sum.rmiName = RmiName_Ack_DenyParty;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			bool __fn_ret = Ack_DenyParty(remote,__ctx,ErrorCode);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_DenyParty);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4178;
				sum.rmiName = RmiName_Ack_DenyParty;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4179. Its payload has the same shape as 4180, an error code then an
		/// AttendanceState, but it is routed to Dev_Ack_AttendanceDateShift.
		/// </summary>
		void ProcessReceivedMessage_Dev_Ack_AttendanceDateShift(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			Packet.ErrorCode ErrorCode;
			GSMarshal.Read(__msg, out ErrorCode);

			AttendanceState AttendanceData;
			GSMarshal.Read(__msg, out AttendanceData);

			core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_AttendanceDateShift);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += ErrorCode + ",";
				strLog += AttendanceData + ",";
				NotifyCallFromStub((RmiID)4179, RmiName_Dev_Ack_AttendanceDateShift, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4179;
				sum.rmiName = RmiName_Dev_Ack_AttendanceDateShift;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			// This handler is separate from Ack_AttendanceState, so each of the two IDs keeps its
			// own behaviour even though they decode identically.
			bool __fn_ret = Dev_Ack_AttendanceDateShift(remote,__ctx,ErrorCode,AttendanceData);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_AttendanceDateShift);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4179;
				sum.rmiName = RmiName_Dev_Ack_AttendanceDateShift;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4180 by reading an error code and an AttendanceState, then calling
		/// Ack_AttendanceState with both.
		/// </summary>
		void ProcessReceivedMessage_Ack_AttendanceState(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			Packet.ErrorCode ErrorCode;
			GSMarshal.Read(__msg, out ErrorCode);

			AttendanceState AttendanceData;
			GSMarshal.Read(__msg, out AttendanceData);

			core.PostCheckReadMessage(__msg, RmiName_Ack_AttendanceState);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += ErrorCode + ",";
				strLog += AttendanceData + ",";
				NotifyCallFromStub((RmiID)4180, RmiName_Ack_AttendanceState, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4180;
				sum.rmiName = RmiName_Ack_AttendanceState;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			bool __fn_ret = Ack_AttendanceState(remote,__ctx,ErrorCode,AttendanceData);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_AttendanceState);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4180;
				sum.rmiName = RmiName_Ack_AttendanceState;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4181, the largest payload in the file, and passes all six values in wire
		/// order to Ack_GachaReOpenOrDecision.
		/// </summary>
		void ProcessReceivedMessage_Ack_GachaReOpenOrDecision(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			Packet.ErrorCode ErrorCode;
			GSMarshal.Read(__msg, out ErrorCode);

			string GradeName;
			// The string is read second, between the error code and the item list. Each later read
			// depends on this one consuming exactly its own bytes.
			GSMarshal.Read(__msg, out GradeName);

			List<Packet.ItemGetResult> ItemBenefitList;
			GSMarshal.Read(__msg, out ItemBenefitList);

			ItemChangeData ItemData;
			GSMarshal.Read(__msg, out ItemData);

			ShopItemData ShopItemData;
			GSMarshal.Read(__msg, out ShopItemData);

			Packet.GachaOpenData BenefitData;
			// The last of the six reads. The post-read check below follows it, so the handler is
			// reached only after all six values are decoded.
			GSMarshal.Read(__msg, out BenefitData);

			core.PostCheckReadMessage(__msg, RmiName_Ack_GachaReOpenOrDecision);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += ErrorCode + ",";
				// Concatenating a null string in C# adds nothing, so a null grade name leaves only
				// the comma in the log.
				strLog += GradeName + ",";
				strLog += ItemBenefitList + ",";
				strLog += ItemData + ",";
				strLog += ShopItemData + ",";
				strLog += BenefitData + ",";
				NotifyCallFromStub((RmiID)4181, RmiName_Ack_GachaReOpenOrDecision, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4181;
				sum.rmiName = RmiName_Ack_GachaReOpenOrDecision;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			// The eight arguments are the remote host, the context, and the six decoded values, in
			// the order they were read.
			bool __fn_ret = Ack_GachaReOpenOrDecision(remote,__ctx,ErrorCode,GradeName,ItemBenefitList,ItemData,ShopItemData,BenefitData);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_GachaReOpenOrDecision);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4181;
				sum.rmiName = RmiName_Ack_GachaReOpenOrDecision;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4182 by reading an error code and an ItemChangeData, then calling
		/// Dev_Ack_ItemExpireDateShift.
		/// </summary>
		void ProcessReceivedMessage_Dev_Ack_ItemExpireDateShift(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			Packet.ErrorCode ErrorCode;
			GSMarshal.Read(__msg, out ErrorCode);

			ItemChangeData ItemData;
			// ItemChangeData is decoded here exactly as in the 4181 method, through the same
			// overload chosen by its type.
			GSMarshal.Read(__msg, out ItemData);

			core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_ItemExpireDateShift);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += ErrorCode + ",";
				strLog += ItemData + ",";
				NotifyCallFromStub((RmiID)4182, RmiName_Dev_Ack_ItemExpireDateShift, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4182;
				sum.rmiName = RmiName_Dev_Ack_ItemExpireDateShift;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			bool __fn_ret = Dev_Ack_ItemExpireDateShift(remote,__ctx,ErrorCode,ItemData);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_ItemExpireDateShift);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4182;
				sum.rmiName = RmiName_Dev_Ack_ItemExpireDateShift;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}

		/// <summary>
		/// Handles RMI 4183 by reading an error code and a list of TimerData, then passing both to
		/// Dev_Ack_AllTimerShift.
		/// </summary>
		void ProcessReceivedMessage_Dev_Ack_AllTimerShift(Nettention.Proud.Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext __ctx = new RmiContext();
			__ctx.sentFrom = pa.RemoteHostID;
			__ctx.relayed = pa.IsRelayed;
			__ctx.hostTag = hostTag;
			__ctx.encryptMode = pa.EncryptMode;
			__ctx.compressMode = pa.CompressMode;

			Packet.ErrorCode ErrorCode;
			GSMarshal.Read(__msg, out ErrorCode);

			List<TimerData> timerData;
			// The lower-case local name is used as it stands. Only the read order, not the name,
			// matters for decoding.
			GSMarshal.Read(__msg, out timerData);

			core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_AllTimerShift);

			if (enableNotifyCallFromStub)
			{
				string strLog = string.Empty;
				strLog += ErrorCode + ",";
				strLog += timerData + ",";
				NotifyCallFromStub((RmiID)4183, RmiName_Dev_Ack_AllTimerShift, strLog);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary sum = new BeforeRmiSummary();
				sum.rmiID = (RmiID)4183;
				sum.rmiName = RmiName_Dev_Ack_AllTimerShift;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				BeforeRmiInvocation(sum);
			}

			long elapsedTime = PreciseCurrentTime.GetTimeMs();
			bool __fn_ret = Dev_Ack_AllTimerShift(remote,__ctx,ErrorCode,timerData);
			if (!__fn_ret)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_AllTimerShift);
			}
		
			if (enableStubProfiling)
			{
				AfterRmiSummary sum = new AfterRmiSummary();
				sum.rmiID = (RmiID)4183;
				sum.rmiName = RmiName_Dev_Ack_AllTimerShift;
				sum.hostID = remote;
				sum.hostTag = hostTag;
				// As in the other methods, this timing measures only the handler and the warning,
				// not the reads or the logging done earlier.
				sum.elapsedTime = PreciseCurrentTime.GetTimeMs() - elapsedTime;
				AfterRmiInvocation(sum);
			}
		}
	}
}
