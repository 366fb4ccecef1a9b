/*
 * Decodes fourteen server-to-client acknowledgement messages, RMI IDs 4030 through 4043, and hands
 * each one's decoded fields to a same-named handler of this partial Stub class. Every
 * ProcessReceivedMessage_ method follows one order. It copies sender, relay, tag, encryption and
 * compression facts from the received packet into a fresh RmiContext, then reads the fields with
 * GSMarshal.Read in wire order and passes the message to core.PostCheckReadMessage. It can report
 * the call as text and fire a before-event, then times the handler, warns when it returns false,
 * and fires an after-event with the elapsed milliseconds. The enableNotifyCallFromStub and
 * enableStubProfiling switches decide which of the optional steps run in every method.
 */
using System;


using System.Collections.Generic;

using Nettention.Proud;





namespace GameServer_S2C

{
	public partial class Stub : RmiStub

	{

		/// <summary>
		/// Handles RMI 4030, whose payload is an error code followed by a DungeonAddress; the
		/// handler receives both after the remote host and the context built below.
		/// </summary>
		void ProcessReceivedMessage_Ack_ReturnToTown(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			// A new context per message keeps the sender, relay flag, tag and encryption and
			// compression modes of this message apart from any earlier one the handler has seen.
			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			// Fields must be read in exactly the order the sender wrote them; reading
			// DungeonAddress before ErrorCode would decode the bytes of one as the other and shift
			// every later field.
			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			DungeonAddress param2; GSMarshal.Read(__msg, out param2);



			// Called only after every field has been read and before any handler work, so the
			// post-read check covers the whole payload of this RMI, identified by its name.
			core.PostCheckReadMessage(__msg, RmiName_Ack_ReturnToTown);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				// The trace text is each field's ToString followed by a comma, so two fields give
				// "code,address," with a trailing comma; it is built only when notification is
				// enabled.
				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				// The literal 4030 is repeated in the trace and in both profiling summaries, so
				// changing this RMI's ID means updating all three places.
				NotifyCallFromStub((RmiID)4030 , RmiName_Ack_ReturnToTown , s );

			}

			if(enableStubProfiling)

			{

				// Fired before the handler runs, so listeners see the ID, name, remote host and
				// tag of a call that is about to execute.
				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4030;

				before.rmiName = RmiName_Ack_ReturnToTown;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			// Taken after the before-event and just before the handler, so elapsedTime covers the
			// handler alone: a reading of 5000 here and 5007 afterward gives 7 ms. It is read even
			// when profiling is off.
			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			// A false result only adds the not-implemented warning; the after-profiling event
			// below still fires either way.
			bool ret = Ack_ReturnToTown(remote,rmiContext,param1,param2);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_ReturnToTown);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4030;

				after.rmiName = RmiName_Ack_ReturnToTown;

				after.hostID = remote;

				after.hostTag = hostTag;

				// The summary's hostID comes from the remote argument, while the handler's context
				// carries pa.RemoteHostID as sentFrom.
				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4031 with the same layout as 4030, an error code then a DungeonAddress; the
		/// two methods differ only in ID, name and the handler they call.
		/// </summary>
		void ProcessReceivedMessage_Ack_EnterPortal(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			// ErrorCode is read first and DungeonAddress second, matching the sender's write
			// order, as in the 4030 method.
			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			DungeonAddress param2; GSMarshal.Read(__msg, out param2);



			core.PostCheckReadMessage(__msg, RmiName_Ack_EnterPortal);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				NotifyCallFromStub((RmiID)4031 , RmiName_Ack_EnterPortal , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4031;

				before.rmiName = RmiName_Ack_EnterPortal;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			// By the time a false result triggers the warning, the message has been fully read and
			// checked, so the warning reports an unhandled call, not a decoding problem.
			bool ret = Ack_EnterPortal(remote,rmiContext,param1,param2);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_EnterPortal);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4031;

				after.rmiName = RmiName_Ack_EnterPortal;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4032, whose payload is an error code, a 64-bit value, a list of
		/// ItemGetResult entries and an ItemChangeData, read in that order.
		/// </summary>
		void ProcessReceivedMessage_Ack_OpenBox(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			// Read as Int64, so the sender must write an Int64 at this position; changing the type
			// on one side only would misalign the list and change data that follow.
			System.Int64 param2; GSMarshal.Read(__msg, out param2);

			// The list is decoded by the GSMarshal.Read overload for List<Packet.ItemGetResult>,
			// so that overload sets how the item count and entries are laid out on the wire.
			System.Collections.Generic.List<Packet.ItemGetResult> param3; GSMarshal.Read(__msg, out param3);

			ItemChangeData param4; GSMarshal.Read(__msg, out param4);



			core.PostCheckReadMessage(__msg, RmiName_Ack_OpenBox);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				// List<T>.ToString returns the type name rather than the items, so the trace line
				// shows only the list's type for this field.
				s = s + param3.ToString() + ",";

				s = s + param4.ToString() + ",";

				NotifyCallFromStub((RmiID)4032 , RmiName_Ack_OpenBox , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4032;

				before.rmiName = RmiName_Ack_OpenBox;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			// The handler gets the remote host, the context and then all four decoded fields in
			// read order.
			bool ret = Ack_OpenBox(remote,rmiContext,param1,param2,param3,param4);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_OpenBox);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4032;

				after.rmiName = RmiName_Ack_OpenBox;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4033: an error code and a list of ShopData, passed straight through to the
		/// handler with no further processing here.
		/// </summary>
		void ProcessReceivedMessage_Ack_ShopItemList(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			System.Collections.Generic.List<ShopData> param2; GSMarshal.Read(__msg, out param2);



			core.PostCheckReadMessage(__msg, RmiName_Ack_ShopItemList);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				// As with the other list fields, the trace records the list type, not the
				// individual shop entries.
				s = s + param2.ToString() + ",";

				NotifyCallFromStub((RmiID)4033 , RmiName_Ack_ShopItemList , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4033;

				before.rmiName = RmiName_Ack_ShopItemList;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			// The shop list arrives as decoded, so any filtering or ordering of entries is left to
			// the handler.
			bool ret = Ack_ShopItemList(remote,rmiContext,param1,param2);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_ShopItemList);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4033;

				after.rmiName = RmiName_Ack_ShopItemList;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4034, the largest payload in this group with five fields: error code, a
		/// string, a list of ItemGetResult, an ItemChangeData and a ShopItemData.
		/// </summary>
		void ProcessReceivedMessage_Ack_BuyItemOfShop(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			// The string sits between the error code and the item list on the wire, so its read
			// must stay second for the later fields to decode correctly.
			System.String param2; GSMarshal.Read(__msg, out param2);

			System.Collections.Generic.List<Packet.ItemGetResult> param3; GSMarshal.Read(__msg, out param3);

			ItemChangeData param4; GSMarshal.Read(__msg, out param4);

			ShopItemData param5; GSMarshal.Read(__msg, out param5);



			core.PostCheckReadMessage(__msg, RmiName_Ack_BuyItemOfShop);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				s = s + param3.ToString() + ",";

				s = s + param4.ToString() + ",";

				s = s + param5.ToString() + ",";

				NotifyCallFromStub((RmiID)4034 , RmiName_Ack_BuyItemOfShop , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4034;

				before.rmiName = RmiName_Ack_BuyItemOfShop;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			// The handler takes seven arguments: remote, context and the five fields in the order
			// they were read.
			bool ret = Ack_BuyItemOfShop(remote,rmiContext,param1,param2,param3,param4,param5);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_BuyItemOfShop);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4034;

				after.rmiName = RmiName_Ack_BuyItemOfShop;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4035, the only method here whose payload is a single field, an error code.
		/// </summary>
		void ProcessReceivedMessage_Dev_Ack_ResetUserdata(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);



			core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_ResetUserdata);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				// With one field the trace text is just the code followed by a trailing comma.
				s = s + param1.ToString() + ",";

				NotifyCallFromStub((RmiID)4035 , RmiName_Dev_Ack_ResetUserdata , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4035;

				before.rmiName = RmiName_Dev_Ack_ResetUserdata;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			// Only the error code reaches the handler, so any state change that follows has to
			// come from the handler itself, not from data in this message.
			bool ret = Dev_Ack_ResetUserdata(remote,rmiContext,param1);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_ResetUserdata);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4035;

				after.rmiName = RmiName_Dev_Ack_ResetUserdata;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4036: error code, a list of CharacterData, an ItemChangeData and a
		/// DungeonAddress, in that wire order.
		/// </summary>
		void ProcessReceivedMessage_Ack_Revive(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			// A list of CharacterData rather than a single entry, so one acknowledgement can carry
			// any number of character records, including none if the sender writes an empty list.
			System.Collections.Generic.List<CharacterData> param2; GSMarshal.Read(__msg, out param2);

			ItemChangeData param3; GSMarshal.Read(__msg, out param3);

			DungeonAddress param4; GSMarshal.Read(__msg, out param4);



			core.PostCheckReadMessage(__msg, RmiName_Ack_Revive);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				s = s + param3.ToString() + ",";

				s = s + param4.ToString() + ",";

				NotifyCallFromStub((RmiID)4036 , RmiName_Ack_Revive , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4036;

				before.rmiName = RmiName_Ack_Revive;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			// Four decoded fields follow the remote host and context, in the same order as the
			// reads above.
			bool ret = Ack_Revive(remote,rmiContext,param1,param2,param3,param4);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_Revive);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4036;

				after.rmiName = RmiName_Ack_Revive;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4037: error code, ItemChangeData, then GuildData; RMIs 4040, 4042 and 4043
		/// use this same three-field layout.
		/// </summary>
		void ProcessReceivedMessage_Ack_CreateGuild(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			ItemChangeData param2; GSMarshal.Read(__msg, out param2);

			Packet.GuildData param3; GSMarshal.Read(__msg, out param3);



			core.PostCheckReadMessage(__msg, RmiName_Ack_CreateGuild);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				s = s + param3.ToString() + ",";

				NotifyCallFromStub((RmiID)4037 , RmiName_Ack_CreateGuild , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4037;

				before.rmiName = RmiName_Ack_CreateGuild;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			bool ret = Ack_CreateGuild(remote,rmiContext,param1,param2,param3);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_CreateGuild);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4037;

				after.rmiName = RmiName_Ack_CreateGuild;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4038: an error code followed by GuildData; RMI 4039 uses the same two-field
		/// layout.
		/// </summary>
		void ProcessReceivedMessage_Ack_ChangeGuildDescription(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			Packet.GuildData param2; GSMarshal.Read(__msg, out param2);



			core.PostCheckReadMessage(__msg, RmiName_Ack_ChangeGuildDescription);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				NotifyCallFromStub((RmiID)4038 , RmiName_Ack_ChangeGuildDescription , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4038;

				before.rmiName = RmiName_Ack_ChangeGuildDescription;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			// The decoded GuildData is handed over as read; this method keeps no copy of it.
			bool ret = Ack_ChangeGuildDescription(remote,rmiContext,param1,param2);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_ChangeGuildDescription);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4038;

				after.rmiName = RmiName_Ack_ChangeGuildDescription;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4039, decoded exactly like 4038 but routed to its own handler under its own
		/// ID and name.
		/// </summary>
		void ProcessReceivedMessage_Ack_JoinGuild(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			Packet.GuildData param2; GSMarshal.Read(__msg, out param2);



			core.PostCheckReadMessage(__msg, RmiName_Ack_JoinGuild);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				NotifyCallFromStub((RmiID)4039 , RmiName_Ack_JoinGuild , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4039;

				before.rmiName = RmiName_Ack_JoinGuild;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			bool ret = Ack_JoinGuild(remote,rmiContext,param1,param2);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_JoinGuild);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4039;

				after.rmiName = RmiName_Ack_JoinGuild;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4040 with the error code, ItemChangeData and GuildData layout shared with
		/// 4037.
		/// </summary>
		void ProcessReceivedMessage_Ack_DonateMoneyToGuild(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			ItemChangeData param2; GSMarshal.Read(__msg, out param2);

			Packet.GuildData param3; GSMarshal.Read(__msg, out param3);



			core.PostCheckReadMessage(__msg, RmiName_Ack_DonateMoneyToGuild);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				s = s + param3.ToString() + ",";

				NotifyCallFromStub((RmiID)4040 , RmiName_Ack_DonateMoneyToGuild , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4040;

				before.rmiName = RmiName_Ack_DonateMoneyToGuild;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			// Both the ItemChangeData and the GuildData reach the handler in one call, after the
			// remote host and context.
			bool ret = Ack_DonateMoneyToGuild(remote,rmiContext,param1,param2,param3);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_DonateMoneyToGuild);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4040;

				after.rmiName = RmiName_Ack_DonateMoneyToGuild;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4041: error code, GuildData, then a 32-bit integer; it is the only guild
		/// method whose payload ends in a plain number.
		/// </summary>
		void ProcessReceivedMessage_Ack_AttendGuild(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			Packet.GuildData param2; GSMarshal.Read(__msg, out param2);

			// Read as Int32 after GuildData, so the sender must write it last and as an Int32 for
			// the earlier fields to stay aligned.
			System.Int32 param3; GSMarshal.Read(__msg, out param3);



			core.PostCheckReadMessage(__msg, RmiName_Ack_AttendGuild);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				s = s + param3.ToString() + ",";

				NotifyCallFromStub((RmiID)4041 , RmiName_Ack_AttendGuild , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4041;

				before.rmiName = RmiName_Ack_AttendGuild;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			bool ret = Ack_AttendGuild(remote,rmiContext,param1,param2,param3);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_AttendGuild);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4041;

				after.rmiName = RmiName_Ack_AttendGuild;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4042 with the error code, ItemChangeData and GuildData layout.
		/// </summary>
		void ProcessReceivedMessage_Ack_GuildLevelUp(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			ItemChangeData param2; GSMarshal.Read(__msg, out param2);

			Packet.GuildData param3; GSMarshal.Read(__msg, out param3);



			core.PostCheckReadMessage(__msg, RmiName_Ack_GuildLevelUp);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				s = s + param3.ToString() + ",";

				NotifyCallFromStub((RmiID)4042 , RmiName_Ack_GuildLevelUp , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4042;

				before.rmiName = RmiName_Ack_GuildLevelUp;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			// The handler's false return is the only condition that triggers the not-implemented
			// warning for this RMI.
			bool ret = Ack_GuildLevelUp(remote,rmiContext,param1,param2,param3);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_GuildLevelUp);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4042;

				after.rmiName = RmiName_Ack_GuildLevelUp;

				after.hostID = remote;

				after.hostTag = hostTag;

				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



		/// <summary>
		/// Handles RMI 4043, decoded field for field like 4042 (error code, ItemChangeData,
		/// GuildData) and told apart from it only by ID, name and handler.
		/// </summary>
		void ProcessReceivedMessage_Ack_IncreasedExpWithItem(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)

		{

			RmiContext rmiContext = new RmiContext();

			rmiContext.sentFrom = pa.RemoteHostID;

			rmiContext.relayed = pa.IsRelayed;

			rmiContext.hostTag = hostTag;

			rmiContext.encryptMode = pa.EncryptMode;

			rmiContext.compressMode = pa.CompressMode;



			Packet.ErrorCode param1; GSMarshal.Read(__msg, out param1);

			ItemChangeData param2; GSMarshal.Read(__msg, out param2);

			Packet.GuildData param3; GSMarshal.Read(__msg, out param3);



			// The name RmiName_Ack_IncreasedExpWithItem is used for the post-read check, the trace
			// and both profiling summaries of this RMI.
			core.PostCheckReadMessage(__msg, RmiName_Ack_IncreasedExpWithItem);

			if(enableNotifyCallFromStub)

			{

				string s = string.Empty;

				s = s + param1.ToString() + ",";

				s = s + param2.ToString() + ",";

				s = s + param3.ToString() + ",";

				NotifyCallFromStub((RmiID)4043 , RmiName_Ack_IncreasedExpWithItem , s );

			}

			if(enableStubProfiling)

			{

				BeforeRmiSummary before = new BeforeRmiSummary();

				before.rmiID = (RmiID)4043;

				before.rmiName = RmiName_Ack_IncreasedExpWithItem;

				before.hostID = remote;

				before.hostTag = hostTag;

				BeforeRmiInvocation.Invoke(before);

			}



			System.Int64 tick = PreciseCurrentTime.GetTimeMs();



			// The handler receives the three fields in read order after the remote host and
			// context.
			bool ret = Ack_IncreasedExpWithItem(remote,rmiContext,param1,param2,param3);

			if(!ret)

			{

				core.ShowNotImplementedRmiWarning(RmiName_Ack_IncreasedExpWithItem);

			}



			if(enableStubProfiling)

			{

				AfterRmiSummary after = new AfterRmiSummary();

				after.rmiID = (RmiID)4043;

				after.rmiName = RmiName_Ack_IncreasedExpWithItem;

				after.hostID = remote;

				after.hostTag = hostTag;

				// Elapsed time is the millisecond difference between this reading and the tick
				// taken before the handler.
				after.elapsedTime = PreciseCurrentTime.GetTimeMs() - tick;

				AfterRmiInvocation.Invoke(after);

			}



		}



	}

}
