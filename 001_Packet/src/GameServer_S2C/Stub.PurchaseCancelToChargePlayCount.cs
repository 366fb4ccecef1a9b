/*
 * Decodes incoming remote-call messages about purchases, events, attendance, instance dungeons and
 * tower play, and passes their fields to per-call handler methods of the partial Stub class. Each
 * private ProcessReceivedMessage_ method follows the same path. It builds an RmiContext from the
 * received packet and reads the arguments from the message in a fixed order through
 * GSMarshal.Read. It then lets core check the read, optionally emits a trace string and a
 * before-profiling summary, calls the handler, warns when the handler returns false, and
 * optionally emits an after-profiling summary with the elapsed time. Every method reads the shared
 * flags enableNotifyCallFromStub and enableStubProfiling and the shared core object, and uses one
 * RmiID value in all three of its trace and profiling records.
 */
namespace GameServer_S2C
{
	/** 
	\~korean 서버에서 클라이언트 쪽으로의 remote call들의 stub. 
	
	\~english Stub for all S2C remote calls.
	\~chinese 从服务器到客户端的远程调用的stub。
	\~japanese サーバからクライアント方向へのremote callのstubです。
	 */
	public partial class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Handles the purchase cancel acknowledgement. The payload is an error code followed by a
		/// long receipt id, and both are passed unchanged to Ack_PurchaseCancel after the sender
		/// and context.
		/// </summary>
		private void ProcessReceivedMessage_Ack_PurchaseCancel(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			// The context copies the sender host, relay flag, encryption mode and compression mode
			// from the packet, plus the hostTag argument, so the handler can tell how the message
			// arrived without receiving pa itself.
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// The reads must run in exactly the order the sender wrote the fields, because each
			// GSMarshal.Read takes the next value from the same message. Swapping these two reads
			// would make each value be decoded from the other value's bytes.
			Packet.ErrorCode error_code;
			GSMarshal.Read(__msg, out error_code);
			long receipt_id;
			GSMarshal.Read(__msg, out receipt_id);
			// Called only after every argument has been read and before any of them is used, and
			// passed this call's name so that anything core reports is tied to Ack_PurchaseCancel.
			core.PostCheckReadMessage(__msg, RmiName_Ack_PurchaseCancel);
			// The trace text is each argument's ToString followed by a comma, and the last field
			// also ends with a comma. For example, receipt id 42 contributes "42," after the error
			// code's text and its comma.
			if(enableNotifyCallFromStub)
			{
				string tick_Ack_PurchaseCancel = string.Empty;
				tick_Ack_PurchaseCancel += error_code.ToString()+",";
				tick_Ack_PurchaseCancel += receipt_id.ToString()+",";
				// The same cast RmiID value appears here and in both profiling summaries of this
				// method. Changing one without the others would make the trace and the profiling
				// records name different calls.
				NotifyCallFromStub((Nettention.Proud.RmiID)4129, RmiName_Ack_PurchaseCancel, tick_Ack_PurchaseCancel);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4129;
				before_summary.rmiName = RmiName_Ack_PurchaseCancel;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			// Read whether or not profiling is on, and only after reading and tracing, so
			// elapsedTime covers just the handler call. For a start reading of 1000 and an end
			// reading of 1012, elapsedTime is 12.
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// A false return is treated as the handler not being implemented and only produces a
			// core warning. Control still reaches the after-profiling block.
			bool ret = Ack_PurchaseCancel(remote,rmiContext, error_code, receipt_id);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_PurchaseCancel);
			}

			// The after summary repeats the ID, name, host and tag of the before summary so the
			// two records can be paired. If the handler throws, this block is not reached, because
			// there is no try or finally around the call.
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4129;
				after_summary.rmiName = RmiName_Ack_PurchaseCancel;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles the purchase receipt acknowledgement, which carries the widest payload in this
		/// group. The fields are an error code, a long receipt id, a string signature, item change
		/// data, a list of Packet.ItemGetResult and shop item data, read in that order and
		/// forwarded in the same order to Ack_PurchaseReceipt.
		/// </summary>
		private void ProcessReceivedMessage_Ack_PurchaseReceipt(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode error_code;
			GSMarshal.Read(__msg, out error_code);
			long receipt_id;
			GSMarshal.Read(__msg, out receipt_id);
			string signature;
			GSMarshal.Read(__msg, out signature);
			ItemChangeData item_change_data;
			GSMarshal.Read(__msg, out item_change_data);
			System.Collections.Generic.List<Packet.ItemGetResult> item_get_result_list;
			// The whole list comes back from one GSMarshal.Read call. Its element count is
			// whatever the message encodes, and an empty list is passed to the handler without any
			// check.
			GSMarshal.Read(__msg, out item_get_result_list);
			ShopItemData shop_item_data;
			GSMarshal.Read(__msg, out shop_item_data);
			core.PostCheckReadMessage(__msg, RmiName_Ack_PurchaseReceipt);
			if(enableNotifyCallFromStub)
			{
				// List<T> does not override ToString, so the item_get_result_list entry in this
				// trace shows the list's type name rather than its elements. The other object
				// fields show whatever their own ToString returns.
				string tick_Ack_PurchaseReceipt = string.Empty;
				tick_Ack_PurchaseReceipt += error_code.ToString()+",";
				tick_Ack_PurchaseReceipt += receipt_id.ToString()+",";
				tick_Ack_PurchaseReceipt += signature.ToString()+",";
				tick_Ack_PurchaseReceipt += item_change_data.ToString()+",";
				tick_Ack_PurchaseReceipt += item_get_result_list.ToString()+",";
				tick_Ack_PurchaseReceipt += shop_item_data.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4130, RmiName_Ack_PurchaseReceipt, tick_Ack_PurchaseReceipt);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4130;
				before_summary.rmiName = RmiName_Ack_PurchaseReceipt;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Arguments are passed by position, so the handler's parameter order must match this
			// call, which in turn follows the wire order of the reads above.
			bool ret = Ack_PurchaseReceipt(remote,rmiContext, error_code, receipt_id, signature, item_change_data, item_get_result_list, shop_item_data);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_PurchaseReceipt);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4130;
				after_summary.rmiName = RmiName_Ack_PurchaseReceipt;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles an event list notice whose only payload is a list of EventInfo. Unlike the Ack_
		/// methods, it reads no error code first.
		/// </summary>
		private void ProcessReceivedMessage_Not_EventList(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Collections.Generic.List<EventInfo> event_info_list;
			GSMarshal.Read(__msg, out event_info_list);
			core.PostCheckReadMessage(__msg, RmiName_Not_EventList);
			if(enableNotifyCallFromStub)
			{
				string tick_Not_EventList = string.Empty;
				// With a single list argument, the trace is the list's ToString plus one trailing
				// comma, so it names the list type but not the events it holds.
				tick_Not_EventList += event_info_list.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4131, RmiName_Not_EventList, tick_Not_EventList);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4131;
				before_summary.rmiName = RmiName_Not_EventList;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Like every handler call here, this one receives remote and rmiContext ahead of the
			// decoded fields.
			bool ret = Not_EventList(remote,rmiContext, event_info_list);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_EventList);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4131;
				after_summary.rmiName = RmiName_Not_EventList;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles the Dev_ quest completion acknowledgement. It reads an error code and then a
		/// string into present_name, and forwards both to Dev_Ack_SetQuestCompleted.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Ack_SetQuestCompleted(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode error_code;
			GSMarshal.Read(__msg, out error_code);
			string present_name;
			GSMarshal.Read(__msg, out present_name);
			core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_SetQuestCompleted);
			if(enableNotifyCallFromStub)
			{
				string tick_Dev_Ack_SetQuestCompleted = string.Empty;
				tick_Dev_Ack_SetQuestCompleted += error_code.ToString()+",";
				// present_name is a string in this method, so its ToString is its own text. A
				// value of "abcde" adds "abcde," to the trace.
				tick_Dev_Ack_SetQuestCompleted += present_name.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4132, RmiName_Dev_Ack_SetQuestCompleted, tick_Dev_Ack_SetQuestCompleted);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4132;
				before_summary.rmiName = RmiName_Dev_Ack_SetQuestCompleted;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			bool ret = Dev_Ack_SetQuestCompleted(remote,rmiContext, error_code, present_name);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_SetQuestCompleted);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4132;
				after_summary.rmiName = RmiName_Dev_Ack_SetQuestCompleted;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles the attendance list acknowledgement. It reads an error code and then a list of
		/// AttendanceState, and forwards them in that order.
		/// </summary>
		private void ProcessReceivedMessage_Ack_AttendanceList(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode error_code;
			GSMarshal.Read(__msg, out error_code);
			System.Collections.Generic.List<AttendanceState> attendance_state_list;
			GSMarshal.Read(__msg, out attendance_state_list);
			core.PostCheckReadMessage(__msg, RmiName_Ack_AttendanceList);
			if(enableNotifyCallFromStub)
			{
				string tick_Ack_AttendanceList = string.Empty;
				tick_Ack_AttendanceList += error_code.ToString()+",";
				// The attendance entries are not expanded in the trace, because the list
				// contributes only its type name.
				tick_Ack_AttendanceList += attendance_state_list.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4133, RmiName_Ack_AttendanceList, tick_Ack_AttendanceList);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4133;
				before_summary.rmiName = RmiName_Ack_AttendanceList;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			bool ret = Ack_AttendanceList(remote,rmiContext, error_code, attendance_state_list);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_AttendanceList);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4133;
				after_summary.rmiName = RmiName_Ack_AttendanceList;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles the attendance reward acknowledgement. Here present_name is read as an int,
		/// unlike the string of the same name in the quest method, so the wire layout is the error
		/// code, an int attendance_id and an int present_name.
		/// </summary>
		private void ProcessReceivedMessage_Ack_AttendanceReward(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode error_code;
			GSMarshal.Read(__msg, out error_code);
			int attendance_id;
			GSMarshal.Read(__msg, out attendance_id);
			int present_name;
			GSMarshal.Read(__msg, out present_name);
			core.PostCheckReadMessage(__msg, RmiName_Ack_AttendanceReward);
			if(enableNotifyCallFromStub)
			{
				// For attendance_id 7 and present_name 2, the trace ends with "7,2," after the
				// error code's text and its comma.
				string tick_Ack_AttendanceReward = string.Empty;
				tick_Ack_AttendanceReward += error_code.ToString()+",";
				tick_Ack_AttendanceReward += attendance_id.ToString()+",";
				tick_Ack_AttendanceReward += present_name.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4134, RmiName_Ack_AttendanceReward, tick_Ack_AttendanceReward);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4134;
				before_summary.rmiName = RmiName_Ack_AttendanceReward;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// The two ints are passed as attendance_id and then present_name. Because both have
			// the same type, swapping the reads above would swap the values silently, with no type
			// mismatch to reveal it.
			bool ret = Ack_AttendanceReward(remote,rmiContext, error_code, attendance_id, present_name);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_AttendanceReward);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4134;
				after_summary.rmiName = RmiName_Ack_AttendanceReward;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles the tower monster info notice. It reads an int stage and then a list of
		/// Packet.InfinityTowerPlaying_Monster, with no error code.
		/// </summary>
		private void ProcessReceivedMessage_Not_InfinityTowerPlayMonsterInfo(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			int stage;
			GSMarshal.Read(__msg, out stage);
			System.Collections.Generic.List<Packet.InfinityTowerPlaying_Monster> monsters;
			GSMarshal.Read(__msg, out monsters);
			core.PostCheckReadMessage(__msg, RmiName_Not_InfinityTowerPlayMonsterInfo);
			if(enableNotifyCallFromStub)
			{
				string tick_Not_InfinityTowerPlayMonsterInfo = string.Empty;
				// For stage 3 the trace begins "3,", followed by the list's type-name text and a
				// comma.
				tick_Not_InfinityTowerPlayMonsterInfo += stage.ToString()+",";
				tick_Not_InfinityTowerPlayMonsterInfo += monsters.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4135, RmiName_Not_InfinityTowerPlayMonsterInfo, tick_Not_InfinityTowerPlayMonsterInfo);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4135;
				before_summary.rmiName = RmiName_Not_InfinityTowerPlayMonsterInfo;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			bool ret = Not_InfinityTowerPlayMonsterInfo(remote,rmiContext, stage, monsters);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_InfinityTowerPlayMonsterInfo);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4135;
				after_summary.rmiName = RmiName_Not_InfinityTowerPlayMonsterInfo;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles the instance dungeon entry acknowledgement, whose payload is only an error code,
		/// so the read, check, trace and handler call each involve that one field.
		/// </summary>
		private void ProcessReceivedMessage_Ack_EnterInstanceDungeon(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode error_code;
			GSMarshal.Read(__msg, out error_code);
			core.PostCheckReadMessage(__msg, RmiName_Ack_EnterInstanceDungeon);
			if(enableNotifyCallFromStub)
			{
				string tick_Ack_EnterInstanceDungeon = string.Empty;
				tick_Ack_EnterInstanceDungeon += error_code.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4136, RmiName_Ack_EnterInstanceDungeon, tick_Ack_EnterInstanceDungeon);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4136;
				before_summary.rmiName = RmiName_Ack_EnterInstanceDungeon;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Even with a single field, the handler still receives remote and rmiContext first, so
			// its signature has three parameters.
			bool ret = Ack_EnterInstanceDungeon(remote,rmiContext, error_code);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_EnterInstanceDungeon);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4136;
				after_summary.rmiName = RmiName_Ack_EnterInstanceDungeon;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles the instance dungeon result acknowledgement. The fields are an error code, a
		/// Packet.InstanceDungeonClear, a list of Packet.InfinityTowerPlaying_Character read into
		/// monsters_info, a list of ItemSimple read into clear_reward, and item change data.
		/// </summary>
		private void ProcessReceivedMessage_Ack_ResultInstanceDungeon(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode error_code;
			GSMarshal.Read(__msg, out error_code);
			Packet.InstanceDungeonClear idungeon_clear;
			GSMarshal.Read(__msg, out idungeon_clear);
			// monsters_info is declared as a character list, not the monster list type used by the
			// tower monster notice. The out parameter's declared type selects which GSMarshal.Read
			// overload runs, so this declaration must match what the sender wrote.
			System.Collections.Generic.List<Packet.InfinityTowerPlaying_Character> monsters_info;
			GSMarshal.Read(__msg, out monsters_info);
			System.Collections.Generic.List<ItemSimple> clear_reward;
			GSMarshal.Read(__msg, out clear_reward);
			ItemChangeData item_change_data;
			GSMarshal.Read(__msg, out item_change_data);
			core.PostCheckReadMessage(__msg, RmiName_Ack_ResultInstanceDungeon);
			if(enableNotifyCallFromStub)
			{
				string tick_Ack_ResultInstanceDungeon = string.Empty;
				tick_Ack_ResultInstanceDungeon += error_code.ToString()+",";
				// Five fields give five comma-terminated entries. The two list entries show type
				// names, and the other entries show whatever their types' ToString produces.
				tick_Ack_ResultInstanceDungeon += idungeon_clear.ToString()+",";
				tick_Ack_ResultInstanceDungeon += monsters_info.ToString()+",";
				tick_Ack_ResultInstanceDungeon += clear_reward.ToString()+",";
				tick_Ack_ResultInstanceDungeon += item_change_data.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4137, RmiName_Ack_ResultInstanceDungeon, tick_Ack_ResultInstanceDungeon);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4137;
				before_summary.rmiName = RmiName_Ack_ResultInstanceDungeon;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// The handler receives the fields in wire order, so clear_reward comes before
			// item_change_data here as well.
			bool ret = Ack_ResultInstanceDungeon(remote,rmiContext, error_code, idungeon_clear, monsters_info, clear_reward, item_change_data);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_ResultInstanceDungeon);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4137;
				after_summary.rmiName = RmiName_Ack_ResultInstanceDungeon;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles the reward selection acknowledgement. It reads an error code, a list of
		/// ItemSimple and item change data, and forwards them to Ack_SelectInstanceDungeonReward.
		/// </summary>
		private void ProcessReceivedMessage_Ack_SelectInstanceDungeonReward(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode error_code;
			GSMarshal.Read(__msg, out error_code);
			// reward_list uses the same ItemSimple element type as clear_reward in the dungeon
			// result method, so both lists go through the same GSMarshal.Read overload.
			System.Collections.Generic.List<ItemSimple> reward_list;
			GSMarshal.Read(__msg, out reward_list);
			ItemChangeData item_change_data;
			GSMarshal.Read(__msg, out item_change_data);
			core.PostCheckReadMessage(__msg, RmiName_Ack_SelectInstanceDungeonReward);
			if(enableNotifyCallFromStub)
			{
				string tick_Ack_SelectInstanceDungeonReward = string.Empty;
				tick_Ack_SelectInstanceDungeonReward += error_code.ToString()+",";
				tick_Ack_SelectInstanceDungeonReward += reward_list.ToString()+",";
				tick_Ack_SelectInstanceDungeonReward += item_change_data.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4138, RmiName_Ack_SelectInstanceDungeonReward, tick_Ack_SelectInstanceDungeonReward);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4138;
				before_summary.rmiName = RmiName_Ack_SelectInstanceDungeonReward;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			bool ret = Ack_SelectInstanceDungeonReward(remote,rmiContext, error_code, reward_list, item_change_data);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_SelectInstanceDungeonReward);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4138;
				after_summary.rmiName = RmiName_Ack_SelectInstanceDungeonReward;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles the tower character info acknowledgement. It reads an error code, an int
		/// totalCurCoupon and then a list of Packet.InfinityTowerPlaying_Character.
		/// </summary>
		private void ProcessReceivedMessage_Ack_InfinityTowerPlayCharacterInfo(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode error_code;
			GSMarshal.Read(__msg, out error_code);
			int totalCurCoupon;
			GSMarshal.Read(__msg, out totalCurCoupon);
			System.Collections.Generic.List<Packet.InfinityTowerPlaying_Character> playCharacterInfo;
			GSMarshal.Read(__msg, out playCharacterInfo);
			core.PostCheckReadMessage(__msg, RmiName_Ack_InfinityTowerPlayCharacterInfo);
			if(enableNotifyCallFromStub)
			{
				string tick_Ack_InfinityTowerPlayCharacterInfo = string.Empty;
				tick_Ack_InfinityTowerPlayCharacterInfo += error_code.ToString()+",";
				// For totalCurCoupon 15, this adds "15," between the error code's text and the
				// list's type-name text.
				tick_Ack_InfinityTowerPlayCharacterInfo += totalCurCoupon.ToString()+",";
				tick_Ack_InfinityTowerPlayCharacterInfo += playCharacterInfo.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4139, RmiName_Ack_InfinityTowerPlayCharacterInfo, tick_Ack_InfinityTowerPlayCharacterInfo);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4139;
				before_summary.rmiName = RmiName_Ack_InfinityTowerPlayCharacterInfo;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			bool ret = Ack_InfinityTowerPlayCharacterInfo(remote,rmiContext, error_code, totalCurCoupon, playCharacterInfo);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_InfinityTowerPlayCharacterInfo);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4139;
				after_summary.rmiName = RmiName_Ack_InfinityTowerPlayCharacterInfo;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles the tower clear acknowledgement. It reads an error code, an int point and a
		/// Packet.InstanceDungeonClear, the same clear type that the dungeon result method reads.
		/// </summary>
		private void ProcessReceivedMessage_Ack_ClearInfinityTowerPlay(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode error_code;
			GSMarshal.Read(__msg, out error_code);
			int point;
			GSMarshal.Read(__msg, out point);
			Packet.InstanceDungeonClear idungeonClear;
			GSMarshal.Read(__msg, out idungeonClear);
			core.PostCheckReadMessage(__msg, RmiName_Ack_ClearInfinityTowerPlay);
			if(enableNotifyCallFromStub)
			{
				string tick_Ack_ClearInfinityTowerPlay = string.Empty;
				tick_Ack_ClearInfinityTowerPlay += error_code.ToString()+",";
				// For point 250 the trace holds "250," between the error code entry and the clear
				// data entry.
				tick_Ack_ClearInfinityTowerPlay += point.ToString()+",";
				tick_Ack_ClearInfinityTowerPlay += idungeonClear.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4140, RmiName_Ack_ClearInfinityTowerPlay, tick_Ack_ClearInfinityTowerPlay);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4140;
				before_summary.rmiName = RmiName_Ack_ClearInfinityTowerPlay;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// The point value goes to the handler before idungeonClear, matching the read order
			// above.
			bool ret = Ack_ClearInfinityTowerPlay(remote,rmiContext, error_code, point, idungeonClear);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_ClearInfinityTowerPlay);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4140;
				after_summary.rmiName = RmiName_Ack_ClearInfinityTowerPlay;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
		/// <summary>
		/// Handles the play count charge acknowledgement. It reads an error code and item change
		/// data, and forwards both to Ack_ChargePlayCount.
		/// </summary>
		private void ProcessReceivedMessage_Ack_ChargePlayCount(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ErrorCode error_code;
			GSMarshal.Read(__msg, out error_code);
			ItemChangeData item_change_data;
			GSMarshal.Read(__msg, out item_change_data);
			core.PostCheckReadMessage(__msg, RmiName_Ack_ChargePlayCount);
			if(enableNotifyCallFromStub)
			{
				string tick_Ack_ChargePlayCount = string.Empty;
				tick_Ack_ChargePlayCount += error_code.ToString()+",";
				tick_Ack_ChargePlayCount += item_change_data.ToString()+",";
				NotifyCallFromStub((Nettention.Proud.RmiID)4141, RmiName_Ack_ChargePlayCount, tick_Ack_ChargePlayCount);
			}

			if(enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary before_summary = new Nettention.Proud.BeforeRmiSummary();
				before_summary.rmiID = (Nettention.Proud.RmiID)4141;
				before_summary.rmiName = RmiName_Ack_ChargePlayCount;
				before_summary.hostID = remote;
				before_summary.hostTag = hostTag;
				BeforeRmiInvocation(before_summary);
			}
			// As in the other methods, the timer starts after the trace string is built, so a slow
			// ToString on item_change_data does not count toward the elapsed time.
			long stubProfilingStartTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			bool ret = Ack_ChargePlayCount(remote,rmiContext, error_code, item_change_data);
			if(ret == false)
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_ChargePlayCount);
			}

			// The after summary is emitted only when the handler returns normally, including when
			// it returns false and the warning has already been shown.
			if(enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary after_summary = new Nettention.Proud.AfterRmiSummary();
				after_summary.rmiID = (Nettention.Proud.RmiID)4141;
				after_summary.rmiName = RmiName_Ack_ChargePlayCount;
				after_summary.hostID = remote;
				after_summary.hostTag = hostTag;
				after_summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - stubProfilingStartTime;
				AfterRmiInvocation(after_summary);
			}
		}
	}
}
