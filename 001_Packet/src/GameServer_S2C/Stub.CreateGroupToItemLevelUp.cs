#pragma warning disable 1591



namespace GameServer_S2C
{
    // Stub class of GameServer::S2C
    public partial class Stub : Nettention.Proud.RmiStub
    {
        /// <summary>
        /// Handles RMI 4002. It reads an ErrorCode followed by a GroupData and hands both to the
        /// Ack_CreateGroup delegate, together with the remote host and a context built from pa.
        /// </summary>
        private void ProcessReceivedMessage_Ack_CreateGroup(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    // The context is built fresh for each call from pa. The delegate therefore sees the
		    // sender, whether the message was relayed, the host tag, and the encryption and
		    // compression modes this particular message arrived with.
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			// Arguments are read one after another from the same message, so this order (error
			// first, then groupData) must match the order in which the sending side wrote them.
			// Swapping the two reads would misparse both values.
			Packet.ErrorCode error;
			GSMarshal.Read( __msg, out error );

			Packet.GroupData groupData;
			GSMarshal.Read( __msg, out groupData );



			// Comes only after every argument has been read. It hands core the message and the RMI
			// name so the read can be checked once the whole payload is consumed.
			base.core.PostCheckReadMessage(__msg, RmiName_Ack_CreateGroup);
			// When enabled, the arguments are joined as text with a comma after each one: an error
			// value E and a group G give "E,G,". That string is reported with ID 4002 and the RMI
			// name.
			if (this.enableNotifyCallFromStub)
			{
				string comment = string.Empty;
				comment = comment + (error.ToString()) + ",";
				comment = comment + (groupData.ToString()) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4002, RmiName_Ack_CreateGroup, comment);
			}

			// The before-summary carries the RMI ID, name, remote host and tag but no timing. The
			// clock is read only after this hook returns, so time spent inside the hook is not
			// counted in elapsedTime.
			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4002;
				__bsummary.rmiName = RmiName_Ack_CreateGroup;
				// hostID comes from the remote parameter, while the context's sentFrom comes from
				// pa.RemoteHostID. The two are filled from separate sources.
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				// The hook is invoked with no null check in this handler, so whatever turns on
				// enableStubProfiling needs BeforeRmiInvocation and AfterRmiInvocation assigned.
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			// The start time is read whether or not profiling is on, but only the after-summary
			// uses it.
			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Ack_CreateGroup.Invoke(remote, __rmiContext , error, groupData );
			// A false return from the delegate makes core show its not-implemented warning for
			// this RMI name. Processing then continues, and the after-hook still runs.
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Ack_CreateGroup);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4002;
				__asummary.rmiName = RmiName_Ack_CreateGroup;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				// elapsedTime is the millisecond difference between the clock read before the
				// delegate and the read here, so it also covers the warning call. A start of 1000
				// and an end of 1004 give 4.
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4003 with the same layout as 4002: an ErrorCode, then a GroupData. It
        /// dispatches to Ack_SelectGroup and reports under ID 4003.
        /// </summary>
        private void ProcessReceivedMessage_Ack_SelectGroup(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			Packet.ErrorCode error;
			GSMarshal.Read( __msg, out error );

			Packet.GroupData groupData;
			GSMarshal.Read( __msg, out groupData );



			// The name constant passed to core, the notification and both summaries all go with
			// the literal ID 4003 used below. Changing one without the others would label
			// notifications and profiling data inconsistently.
			base.core.PostCheckReadMessage(__msg, RmiName_Ack_SelectGroup);
			if (this.enableNotifyCallFromStub)
			{
				string comment = string.Empty;
				comment = comment + (error.ToString()) + ",";
				comment = comment + (groupData.ToString()) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4003, RmiName_Ack_SelectGroup, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4003;
				__bsummary.rmiName = RmiName_Ack_SelectGroup;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Ack_SelectGroup.Invoke(remote, __rmiContext , error, groupData );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Ack_SelectGroup);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4003;
				__asummary.rmiName = RmiName_Ack_SelectGroup;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4004, which carries two lists: QuestState entries and then string IDs. They
        /// are read in that order and passed on to Not_QuestState.
        /// </summary>
        private void ProcessReceivedMessage_Not_QuestState(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			// Each list comes from GSMarshal.Read through an out variable. This handler adds no
			// count or content check of its own, so whatever the read yields, empty lists
			// included, reaches the delegate as is.
			System.Collections.Generic.List<QuestState> states;
			GSMarshal.Read( __msg, out states );

			System.Collections.Generic.List<string> clearIDs;
			GSMarshal.Read( __msg, out clearIDs );



			base.core.PostCheckReadMessage(__msg, RmiName_Not_QuestState);
			if (this.enableNotifyCallFromStub)
			{
				string comment = string.Empty;
				// The lists are appended by plain string concatenation rather than an explicit
				// ToString call. Concatenation converts each operand itself, and a null operand
				// adds nothing before its comma.
				comment = comment + (states) + ",";
				comment = comment + (clearIDs) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4004, RmiName_Not_QuestState, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4004;
				__bsummary.rmiName = RmiName_Not_QuestState;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			// As in the other handlers, timing starts after the before-hook and spans only the
			// delegate call and the warning check.
			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Not_QuestState.Invoke(remote, __rmiContext , states, clearIDs );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Not_QuestState);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4004;
				__asummary.rmiName = RmiName_Not_QuestState;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4005, the largest payload here. Ten values are read in a fixed sequence,
        /// seven lists plus address data, champion monster progress data and a shop age, and all
        /// are forwarded to Not_ExtraGroupData in the same order.
        /// </summary>
        private void ProcessReceivedMessage_Not_ExtraGroupData(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			// The ten reads consume the message strictly in sequence. Inserting, removing or
			// reordering a field here without the same change on the sending side shifts every
			// later read, so shopAge and the others after the change would be decoded from the
			// wrong data.
			System.Collections.Generic.List<TimerData> timerData;
			GSMarshal.Read( __msg, out timerData );

			System.Collections.Generic.List<Packet.PlayCountData> playCounts;
			GSMarshal.Read( __msg, out playCounts );

			System.Collections.Generic.List<Packet.TimeRankPlayData> timeRankPlayDatas;
			GSMarshal.Read( __msg, out timeRankPlayDatas );

			System.Collections.Generic.List<CoolTime> coolTimes;
			GSMarshal.Read( __msg, out coolTimes );

			Packet.GroupAddressData addressData;
			GSMarshal.Read( __msg, out addressData );

			System.Collections.Generic.List<DungeonAddress> dungeons;
			GSMarshal.Read( __msg, out dungeons );

			System.Collections.Generic.List<Packet.PurchaseReserved> purchaseReserveds;
			GSMarshal.Read( __msg, out purchaseReserveds );

			System.Collections.Generic.List<Packet.InstanceDungeonClear> clearListData;
			GSMarshal.Read( __msg, out clearListData );

			Packet.ChampionMonsterProgressData championMonsterData;
			GSMarshal.Read( __msg, out championMonsterData );

			// The last read is a value of a nested enum-like type, and it is read after all the
			// lists. It therefore depends on every earlier read having consumed exactly its own
			// part of the message.
			Packet.CommonEnum.ShopAge shopAge;
			GSMarshal.Read( __msg, out shopAge );



			// Reached only if all ten reads returned without throwing. The check covers the
			// message as a whole, not each field.
			base.core.PostCheckReadMessage(__msg, RmiName_Not_ExtraGroupData);
			if (this.enableNotifyCallFromStub)
			{
				// The text holds ten comma-terminated entries in the same order as the reads,
				// keeping the notified string aligned with the delegate's parameter list.
				string comment = string.Empty;
				comment = comment + (timerData) + ",";
				comment = comment + (playCounts) + ",";
				comment = comment + (timeRankPlayDatas) + ",";
				comment = comment + (coolTimes) + ",";
				comment = comment + (addressData) + ",";
				comment = comment + (dungeons) + ",";
				comment = comment + (purchaseReserveds) + ",";
				comment = comment + (clearListData) + ",";
				comment = comment + (championMonsterData) + ",";
				comment = comment + (shopAge) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4005, RmiName_Not_ExtraGroupData, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4005;
				__bsummary.rmiName = RmiName_Not_ExtraGroupData;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Not_ExtraGroupData.Invoke(remote, __rmiContext , timerData, playCounts, timeRankPlayDatas, coolTimes, addressData, dungeons, purchaseReserveds, clearListData, championMonsterData, shopAge );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Not_ExtraGroupData);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4005;
				__asummary.rmiName = RmiName_Not_ExtraGroupData;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4006, which has no arguments. Nothing is read from the message, but the
        /// post-read check, the notification, profiling and the delegate call still happen in the
        /// usual order.
        /// </summary>
        private void ProcessReceivedMessage_Not_StartGame(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;





			// Called even though no reads were made, so core still checks the message under this
			// RMI name.
			base.core.PostCheckReadMessage(__msg, RmiName_Not_StartGame);
			if (this.enableNotifyCallFromStub)
			{
				// With no arguments, the reported text stays empty.
				string comment = string.Empty;
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4006, RmiName_Not_StartGame, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4006;
				__bsummary.rmiName = RmiName_Not_StartGame;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Not_StartGame.Invoke(remote, __rmiContext );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Not_StartGame);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4006;
				__asummary.rmiName = RmiName_Not_StartGame;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4007 by reading a single string and passing it to Not_MessengerServer.
        /// </summary>
        private void ProcessReceivedMessage_Not_MessengerServer(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			string param;
			GSMarshal.Read( __msg, out param );



			base.core.PostCheckReadMessage(__msg, RmiName_Not_MessengerServer);
			if (this.enableNotifyCallFromStub)
			{
				string comment = string.Empty;
				// The string is appended as it is, so a value "abc" gives "abc,", while a null
				// string gives just ",".
				comment = comment + (param) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4007, RmiName_Not_MessengerServer, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4007;
				__bsummary.rmiName = RmiName_Not_MessengerServer;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Not_MessengerServer.Invoke(remote, __rmiContext , param );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Not_MessengerServer);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4007;
				__asummary.rmiName = RmiName_Not_MessengerServer;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4008: an ErrorCode followed by a DungeonAddress, forwarded to Ack_StartGame.
        /// </summary>
        private void ProcessReceivedMessage_Ack_StartGame(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			Packet.ErrorCode error;
			GSMarshal.Read( __msg, out error );

			// The address is read second. Its Read overload is chosen by the declared type of the
			// out variable, so changing this type changes how the message is parsed from here on.
			DungeonAddress address;
			GSMarshal.Read( __msg, out address );



			base.core.PostCheckReadMessage(__msg, RmiName_Ack_StartGame);
			if (this.enableNotifyCallFromStub)
			{
				string comment = string.Empty;
				comment = comment + (error.ToString()) + ",";
				comment = comment + (address.ToString()) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4008, RmiName_Ack_StartGame, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4008;
				__bsummary.rmiName = RmiName_Ack_StartGame;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Ack_StartGame.Invoke(remote, __rmiContext , error, address );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Ack_StartGame);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4008;
				__asummary.rmiName = RmiName_Ack_StartGame;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4009 with six values read in order: error, address, a dungeonChanged flag, a
        /// long time stamp, a roomId string and a ushort totalYearDay. All are forwarded to
        /// Ack_EnterField.
        /// </summary>
        private void ProcessReceivedMessage_Ack_EnterField(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			Packet.ErrorCode error;
			GSMarshal.Read( __msg, out error );

			DungeonAddress address;
			GSMarshal.Read( __msg, out address );

			bool dungeonChanged;
			GSMarshal.Read( __msg, out dungeonChanged );

			// The declared long and ushort types pick the Read overloads used here. Changing
			// either type without a matching change on the sender misaligns this read and every
			// read after it.
			long dungeonTimeStamp;
			GSMarshal.Read( __msg, out dungeonTimeStamp );

			string roomId;
			GSMarshal.Read( __msg, out roomId );

			ushort totalYearDay;
			GSMarshal.Read( __msg, out totalYearDay );



			base.core.PostCheckReadMessage(__msg, RmiName_Ack_EnterField);
			if (this.enableNotifyCallFromStub)
			{
				string comment = string.Empty;
				comment = comment + (error.ToString()) + ",";
				comment = comment + (address.ToString()) + ",";
				comment = comment + (dungeonChanged.ToString()) + ",";
				comment = comment + (dungeonTimeStamp.ToString()) + ",";
				// roomId is the only value appended without ToString. The other five are converted
				// explicitly, so dungeonChanged true and totalYearDay 45 appear as "True" and
				// "45".
				comment = comment + (roomId) + ",";
				comment = comment + (totalYearDay.ToString()) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4009, RmiName_Ack_EnterField, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4009;
				__bsummary.rmiName = RmiName_Ack_EnterField;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Ack_EnterField.Invoke(remote, __rmiContext , error, address, dungeonChanged, dungeonTimeStamp, roomId, totalYearDay );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Ack_EnterField);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4009;
				__asummary.rmiName = RmiName_Ack_EnterField;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4010. It reads an ErrorCode, a list of ReservedDropItemData, an
        /// ItemChangeData and a double petExp, and forwards them to Ack_KillMonster in that order.
        /// </summary>
        private void ProcessReceivedMessage_Ack_KillMonster(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			Packet.ErrorCode error;
			GSMarshal.Read( __msg, out error );

			System.Collections.Generic.List<ReservedDropItemData> reservedDropItems;
			GSMarshal.Read( __msg, out reservedDropItems );

			ItemChangeData itemChangeData;
			GSMarshal.Read( __msg, out itemChangeData );

			// petExp is read after the item data. Like every field, its position in the message is
			// fixed by the order of these reads.
			double petExp;
			GSMarshal.Read( __msg, out petExp );



			base.core.PostCheckReadMessage(__msg, RmiName_Ack_KillMonster);
			if (this.enableNotifyCallFromStub)
			{
				string comment = string.Empty;
				comment = comment + (error.ToString()) + ",";
				comment = comment + (reservedDropItems) + ",";
				comment = comment + (itemChangeData.ToString()) + ",";
				// double.ToString uses the current culture, so 12.5 appears as "12.5" or "12,5".
				// In the second form the decimal comma is indistinguishable from the separators in
				// the notified text.
				comment = comment + (petExp.ToString()) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4010, RmiName_Ack_KillMonster, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4010;
				__bsummary.rmiName = RmiName_Ack_KillMonster;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Ack_KillMonster.Invoke(remote, __rmiContext , error, reservedDropItems, itemChangeData, petExp );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Ack_KillMonster);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4010;
				__asummary.rmiName = RmiName_Ack_KillMonster;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4011: an ErrorCode then an ItemChangeData, dispatched to Ack_GetReward. The
        /// equip, unequip and item level-up handlers read the same pair of argument types.
        /// </summary>
        private void ProcessReceivedMessage_Ack_GetReward(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			Packet.ErrorCode error;
			GSMarshal.Read( __msg, out error );

			ItemChangeData itemChangeData;
			GSMarshal.Read( __msg, out itemChangeData );



			base.core.PostCheckReadMessage(__msg, RmiName_Ack_GetReward);
			if (this.enableNotifyCallFromStub)
			{
				string comment = string.Empty;
				comment = comment + (error.ToString()) + ",";
				comment = comment + (itemChangeData.ToString()) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4011, RmiName_Ack_GetReward, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4011;
				__bsummary.rmiName = RmiName_Ack_GetReward;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Ack_GetReward.Invoke(remote, __rmiContext , error, itemChangeData );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Ack_GetReward);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4011;
				__asummary.rmiName = RmiName_Ack_GetReward;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4012 by reading an ErrorCode and an ItemChangeData and dispatching them to
        /// Ack_Equip. The body differs from 4011 only in the delegate, the name constant and the
        /// ID.
        /// </summary>
        private void ProcessReceivedMessage_Ack_Equip(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			Packet.ErrorCode error;
			GSMarshal.Read( __msg, out error );

			ItemChangeData itemChangeData;
			GSMarshal.Read( __msg, out itemChangeData );



			base.core.PostCheckReadMessage(__msg, RmiName_Ack_Equip);
			if (this.enableNotifyCallFromStub)
			{
				string comment = string.Empty;
				comment = comment + (error.ToString()) + ",";
				comment = comment + (itemChangeData.ToString()) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4012, RmiName_Ack_Equip, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4012;
				__bsummary.rmiName = RmiName_Ack_Equip;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Ack_Equip.Invoke(remote, __rmiContext , error, itemChangeData );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Ack_Equip);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4012;
				__asummary.rmiName = RmiName_Ack_Equip;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4013 with the same ErrorCode and ItemChangeData pair, dispatched to
        /// Ack_Unequip under its own name and ID.
        /// </summary>
        private void ProcessReceivedMessage_Ack_Unequip(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			Packet.ErrorCode error;
			GSMarshal.Read( __msg, out error );

			ItemChangeData itemChangeData;
			GSMarshal.Read( __msg, out itemChangeData );



			base.core.PostCheckReadMessage(__msg, RmiName_Ack_Unequip);
			if (this.enableNotifyCallFromStub)
			{
				string comment = string.Empty;
				comment = comment + (error.ToString()) + ",";
				comment = comment + (itemChangeData.ToString()) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4013, RmiName_Ack_Unequip, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4013;
				__bsummary.rmiName = RmiName_Ack_Unequip;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Ack_Unequip.Invoke(remote, __rmiContext , error, itemChangeData );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Ack_Unequip);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4013;
				__asummary.rmiName = RmiName_Ack_Unequip;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4014: an ErrorCode followed by two single bytes, idx then id, passed to
        /// Ack_SelectEquipmentID in that order.
        /// </summary>
        private void ProcessReceivedMessage_Ack_SelectEquipmentID(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			Packet.ErrorCode error;
			GSMarshal.Read( __msg, out error );

			// idx and id are both bytes, so swapping these two reads would still compile and read
			// the same number of bytes, but each value would reach the delegate under the other's
			// name.
			byte idx;
			GSMarshal.Read( __msg, out idx );

			byte id;
			GSMarshal.Read( __msg, out id );



			base.core.PostCheckReadMessage(__msg, RmiName_Ack_SelectEquipmentID);
			if (this.enableNotifyCallFromStub)
			{
				// With idx 2 and id 5, the notified text is the error's text followed by ",2,5,".
				string comment = string.Empty;
				comment = comment + (error.ToString()) + ",";
				comment = comment + (idx.ToString()) + ",";
				comment = comment + (id.ToString()) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4014, RmiName_Ack_SelectEquipmentID, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4014;
				__bsummary.rmiName = RmiName_Ack_SelectEquipmentID;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Ack_SelectEquipmentID.Invoke(remote, __rmiContext , error, idx, id );
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Ack_SelectEquipmentID);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4014;
				__asummary.rmiName = RmiName_Ack_SelectEquipmentID;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}

        /// <summary>
        /// Handles RMI 4015, the highest ID here: an ErrorCode then an ItemChangeData, dispatched
        /// to Ack_ItemLevelUp.
        /// </summary>
        private void ProcessReceivedMessage_Ack_ItemLevelUp(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
		    Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
			__rmiContext.sentFrom = pa.RemoteHostID;
			__rmiContext.relayed = pa.IsRelayed;
			__rmiContext.hostTag = hostTag;
			__rmiContext.encryptMode = pa.EncryptMode;
			__rmiContext.compressMode = pa.CompressMode;


			Packet.ErrorCode error;
			GSMarshal.Read( __msg, out error );

			ItemChangeData itemChangeData;
			GSMarshal.Read( __msg, out itemChangeData );



			base.core.PostCheckReadMessage(__msg, RmiName_Ack_ItemLevelUp);
			if (this.enableNotifyCallFromStub)
			{
				string comment = string.Empty;
				comment = comment + (error.ToString()) + ",";
				comment = comment + (itemChangeData.ToString()) + ",";
				this.NotifyCallFromStub((Nettention.Proud.RmiID)4015, RmiName_Ack_ItemLevelUp, comment);
			}

			if (this.enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __bsummary = new Nettention.Proud.BeforeRmiSummary();
				__bsummary.rmiID = (Nettention.Proud.RmiID)4015;
				__bsummary.rmiName = RmiName_Ack_ItemLevelUp;
				__bsummary.hostID = remote;
				__bsummary.hostTag = hostTag;
				this.BeforeRmiInvocation.Invoke(__bsummary);
			}

			System.Int64 __elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

			// Invoke RMI function
			bool __ret = this.Ack_ItemLevelUp.Invoke(remote, __rmiContext , error, itemChangeData );
			// As in every handler, the outcome goes only to core's warning. The method neither
			// throws nor returns a status, so its caller cannot tell whether the delegate handled
			// the call.
			if(__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Ack_ItemLevelUp);
			}

			if (this.enableStubProfiling)
			{
				// The after-summary repeats the ID, name, host and tag of the before-summary and
				// adds elapsedTime, so a listener can pair the two hooks for one call.
				Nettention.Proud.AfterRmiSummary __asummary = new Nettention.Proud.AfterRmiSummary();
				__asummary.rmiID = (Nettention.Proud.RmiID)4015;
				__asummary.rmiName = RmiName_Ack_ItemLevelUp;
				__asummary.hostID = remote;
				__asummary.hostTag = hostTag;
				__asummary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTime;
				this.AfterRmiInvocation.Invoke(__asummary);
			}
		}
	}
}

#pragma warning restore 1591
