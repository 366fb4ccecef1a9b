/*
 * Receives remote method invocation messages and routes each one by its numeric RMI ID to a
 * handler; IDs 9001 through 9068 are recognised. Each handler reads its parameters from the
 * message in a fixed order with GSMarshal.Read and builds an RmiContext from the received
 * message's metadata. It then runs core.PostCheckReadMessage and, when enabled, a trace string and
 * before/after profiling summaries around the call to the matching overridable method, such as
 * Req_Login. The handlers share the stub's core object and its enableNotifyCallFromStub and
 * enableStubProfiling flags. A false return from a handled method only produces a warning; it
 * never changes what ProcessReceivedMessage returns.
 */
using System.Collections.Generic;
using Nettention.Proud;

namespace ChannelServer_PIDL
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		////////////////////////////////////////////////////////////
		/// recv message handler.
		public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
		{
			// The sender's host ID is taken from the received message and passed to every handler
			// as remote, so the user methods know who called them.
			HostID remote = pa.RemoteHostID;
			// An unset sender ID only triggers a warning, and dispatch still goes ahead with
			// HostID_None as the remote value.
			if (remote == HostID.HostID_None)
			{
				ShowUnknownHostIDWarning(remote);
			}

			Message __msg = pa.ReadOnlyMessage;
			// The read position is saved before the ID is read, so both failure paths can rewind
			// and leave the message exactly as it arrived.
			int __msgPos = __msg.ReadOffset;
			RmiID __msgID = new RmiID();

			// The ID read fails when the message does not hold enough bytes for it; the offset is
			// then restored and false reports the message as not handled.
			if (!__msg.Read(out __msgID))
			{
				__msg.ReadOffset = __msgPos;
				return false;
			}

			// The RmiID is cast to int so the cases can use plain numbers, and each number must
			// match the ID the sending proxy writes for the same method.
			switch ((int)__msgID)
			{
			// Every case passes the same four values on: the message positioned just after the ID,
			// the received-message wrapper, the host tag and the sender's host ID.
			case 9001:
				ProcessReceivedMessage_Req_Login(__msg, pa, hostTag, remote);
				break;
			case 9002:
				ProcessReceivedMessage_Ack_Login(__msg, pa, hostTag, remote);
				break;
			case 9003:
				ProcessReceivedMessage_Req_EnterChannel(__msg, pa, hostTag, remote);
				break;
			case 9004:
				ProcessReceivedMessage_Ack_EnterChannel(__msg, pa, hostTag, remote);
				break;
			case 9005:
				ProcessReceivedMessage_Not_toDedicateServer_JoinChannel(__msg, pa, hostTag, remote);
				break;
			case 9006:
				ProcessReceivedMessage_Not_toDedicateServer_JoinChannelAI(__msg, pa, hostTag, remote);
				break;
			case 9007:
				ProcessReceivedMessage_Not_JoinChannel(__msg, pa, hostTag, remote);
				break;
			case 9008:
				ProcessReceivedMessage_Req_LeaveChannel(__msg, pa, hostTag, remote);
				break;
			case 9009:
				ProcessReceivedMessage_Ack_LeaveChannel(__msg, pa, hostTag, remote);
				break;
			case 9010:
				ProcessReceivedMessage_Req_fromDedicateServer_Started(__msg, pa, hostTag, remote);
				break;
			case 9011:
				ProcessReceivedMessage_Ack_toDedicateServer_Started(__msg, pa, hostTag, remote);
				break;
			case 9012:
				ProcessReceivedMessage_Req_toDedicateServer_CreateChannel(__msg, pa, hostTag, remote);
				break;
			case 9013:
				ProcessReceivedMessage_Ack_fromDedicateServer_CreateChannel(__msg, pa, hostTag, remote);
				break;
			case 9014:
				ProcessReceivedMessage_Not_toDedicateServer_RemoveChannel(__msg, pa, hostTag, remote);
				break;
			case 9015:
				ProcessReceivedMessage_Req_fromDedicateServer_LoadFinishChannel(__msg, pa, hostTag, remote);
				break;
			case 9016:
				ProcessReceivedMessage_Ack_toDedicateServer_LoadFinishChannel(__msg, pa, hostTag, remote);
				break;
			case 9017:
				ProcessReceivedMessage_Not_LoadFinishChannel(__msg, pa, hostTag, remote);
				break;
			case 9018:
				ProcessReceivedMessage_Not_fromDedicateServer_UpdateChampionMonsterData(__msg, pa, hostTag, remote);
				break;
			case 9019:
				ProcessReceivedMessage_Not_ResetPosition(__msg, pa, hostTag, remote);
				break;
			case 9020:
				ProcessReceivedMessage_Not_toDedicateServer_LeaveChannel(__msg, pa, hostTag, remote);
				break;
			case 9021:
				ProcessReceivedMessage_Not_LeaveChannel(__msg, pa, hostTag, remote);
				break;
			case 9022:
				ProcessReceivedMessage_Not_SpawnEnemy(__msg, pa, hostTag, remote);
				break;
			case 9023:
				ProcessReceivedMessage_Not_Dodge(__msg, pa, hostTag, remote);
				break;
			case 9024:
				ProcessReceivedMessage_Not_AttackTargetStart(__msg, pa, hostTag, remote);
				break;
			case 9025:
				ProcessReceivedMessage_Not_AttackTarget(__msg, pa, hostTag, remote);
				break;
			case 9026:
				ProcessReceivedMessage_Not_Damaged(__msg, pa, hostTag, remote);
				break;
			case 9027:
				ProcessReceivedMessage_Not_DamagedReaction(__msg, pa, hostTag, remote);
				break;
			case 9028:
				ProcessReceivedMessage_Not_SetTargetingPoint(__msg, pa, hostTag, remote);
				break;
			case 9029:
				ProcessReceivedMessage_Not_MoveTo(__msg, pa, hostTag, remote);
				break;
			case 9030:
				ProcessReceivedMessage_Not_StopMove(__msg, pa, hostTag, remote);
				break;
			case 9031:
				ProcessReceivedMessage_Not_MoveToTarget(__msg, pa, hostTag, remote);
				break;
			case 9032:
				ProcessReceivedMessage_Not_UpdateMovePosition(__msg, pa, hostTag, remote);
				break;
			case 9033:
				ProcessReceivedMessage_Not_UseItem(__msg, pa, hostTag, remote);
				break;
			case 9034:
				ProcessReceivedMessage_Not_Die(__msg, pa, hostTag, remote);
				break;
			case 9035:
				ProcessReceivedMessage_Not_KillMonster(__msg, pa, hostTag, remote);
				break;
			case 9036:
				ProcessReceivedMessage_Not_Wait(__msg, pa, hostTag, remote);
				break;
			case 9037:
				ProcessReceivedMessage_Not_toDedicate_Revive(__msg, pa, hostTag, remote);
				break;
			case 9038:
				ProcessReceivedMessage_Not_Revive(__msg, pa, hostTag, remote);
				break;
			case 9039:
				ProcessReceivedMessage_Not_toDedicate_UpdateItems(__msg, pa, hostTag, remote);
				break;
			case 9040:
				ProcessReceivedMessage_Not_Attack(__msg, pa, hostTag, remote);
				break;
			case 9041:
				ProcessReceivedMessage_Not_SocialAction(__msg, pa, hostTag, remote);
				break;
			case 9042:
				ProcessReceivedMessage_Not_HPMP_Regen(__msg, pa, hostTag, remote);
				break;
			case 9043:
				ProcessReceivedMessage_Req_toDedicate_UserState(__msg, pa, hostTag, remote);
				break;
			case 9044:
				ProcessReceivedMessage_Ack_toServer_UserState(__msg, pa, hostTag, remote);
				break;
			case 9045:
				ProcessReceivedMessage_Req_Chat(__msg, pa, hostTag, remote);
				break;
			case 9046:
				ProcessReceivedMessage_Not_Chat(__msg, pa, hostTag, remote);
				break;
			case 9047:
				ProcessReceivedMessage_Not_CreateDamage(__msg, pa, hostTag, remote);
				break;
			case 9048:
				ProcessReceivedMessage_Not_DestroyDamage(__msg, pa, hostTag, remote);
				break;
			case 9049:
				ProcessReceivedMessage_Not_SuccessDamage(__msg, pa, hostTag, remote);
				break;
			case 9050:
				ProcessReceivedMessage_Not_ApplyBuff(__msg, pa, hostTag, remote);
				break;
			case 9051:
				ProcessReceivedMessage_Not_RemoveBuff(__msg, pa, hostTag, remote);
				break;
			case 9052:
				ProcessReceivedMessage_Not_toDedicate_UpdateGroupData(__msg, pa, hostTag, remote);
				break;
			case 9053:
				ProcessReceivedMessage_Not_UpdateCharacterData(__msg, pa, hostTag, remote);
				break;
			case 9054:
				ProcessReceivedMessage_Not_UpdateStatistic(__msg, pa, hostTag, remote);
				break;
			case 9055:
				ProcessReceivedMessage_Not_UpdateItems(__msg, pa, hostTag, remote);
				break;
			case 9056:
				ProcessReceivedMessage_Not_ChangeCharacter(__msg, pa, hostTag, remote);
				break;
			case 9057:
				ProcessReceivedMessage_Not_ChangeCharacterPVP(__msg, pa, hostTag, remote);
				break;
			case 9058:
				ProcessReceivedMessage_Not_toChannel_DedicateState(__msg, pa, hostTag, remote);
				break;
			case 9059:
				ProcessReceivedMessage_Not_PVPResult(__msg, pa, hostTag, remote);
				break;
			case 9060:
				ProcessReceivedMessage_Not_PowerRankChanged(__msg, pa, hostTag, remote);
				break;
			case 9061:
				ProcessReceivedMessage_Req_toDedicate_ReserveRegion(__msg, pa, hostTag, remote);
				break;
			case 9062:
				ProcessReceivedMessage_Ack_fromDedicate_ReserveRegion(__msg, pa, hostTag, remote);
				break;
			case 9063:
				ProcessReceivedMessage_Not_DamagedResult(__msg, pa, hostTag, remote);
				break;
			case 9064:
				ProcessReceivedMessage_Not_UpdateChannelHostID(__msg, pa, hostTag, remote);
				break;
			case 9065:
				ProcessReceivedMessage_Not_DungeonStageResult(__msg, pa, hostTag, remote);
				break;
			case 9066:
				ProcessReceivedMessage_Not_DungeonPlayerDie(__msg, pa, hostTag, remote);
				break;
			case 9067:
				ProcessReceivedMessage_Not_Acion(__msg, pa, hostTag, remote);
				break;
			case 9068:
				ProcessReceivedMessage_Not_DedicatedNotReadyTooLongTime(__msg, pa, hostTag, remote);
				break;

			// An ID outside 9001 to 9068 is not consumed: the offset is rewound to before the ID
			// and false is returned, so the caller sees an untouched, unhandled message.
			default:
				__msg.ReadOffset = __msgPos;
				return false;
			}	// end of switch

			// True here means only that the ID was known and a handler ran, even if that handler's
			// user method reported it was not implemented.
			return true;
		}	// end of ProcessReceivedMessage

		/// <summary>
		/// Handles ID 9001 by reading a serial, a platform and a token, then calling Req_Login with
		/// them.
		/// </summary>
		private void ProcessReceivedMessage_Req_Login(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			// A fresh context is built for every message, copying the sender, relay flag, host
			// tag, encryption mode and compression mode so the user method can inspect how the
			// call arrived.
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			long serial;
			// The read order of serial, then platform, then token must match the order the sender
			// wrote them; swapping two reads would decode the wrong bytes into each parameter.
			GSMarshal.Read(__msg, out serial);
			UnityEngine.RuntimePlatform platform;
			GSMarshal.Read(__msg, out platform);
			string token;
			GSMarshal.Read(__msg, out token);

			// The leftover-data check runs only after every parameter has been read, so it sees
			// the final read position for this message.
			core.PostCheckReadMessage(__msg, "Req_Login");
			// The trace string joins each argument's ToString with a trailing comma; for a serial
			// of 42 and a token of abc it reads 42, then the platform name, then abc, each
			// followed by a comma.
			if (enableNotifyCallFromStub)
			{
				string __tmp = string.Empty;
				__tmp += serial.ToString() + ",";
				__tmp += platform.ToString() + ",";
				__tmp += token.ToString() + ",";
				NotifyCallFromStub((RmiID)9001, "Req_Login", __tmp);
			}

			if (enableStubProfiling)
			{
				// The before summary carries the ID, name, sender and host tag but no time,
				// because timing starts only after this step.
				BeforeRmiSummary summary = new BeforeRmiSummary ();
				summary.rmiID = (RmiID)9001;
				summary.rmiName = "Req_Login";
				summary.hostID = remote;
				summary.hostTag = hostTag;
				BeforeRmiInvocation(summary);
			}
			
			// The start time is taken just before the user call, so profiling excludes the reads,
			// the trace string and the before hook.
			long __timeBefore = PreciseCurrentTime.GetTimeMs();
			// The user method gets the sender, the context and the decoded values; returning false
			// means it has not been implemented, which only causes the warning below.
			bool ret = Req_Login(remote, rmiContext , serial , platform , token ); 

			if (ret == false)
			{
				core.ShowNotImplementedRmiWarning ("Req_Login");
			}

			if (enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary ();
				summary.rmiID = (RmiID)9001;
				summary.rmiName = "Req_Login";
				summary.hostID = remote;
				summary.hostTag = hostTag;
				// Elapsed time is the difference of two millisecond readings, so a start of 1000
				// and an end of 1003 records 3; it also includes the warning call when the user
				// method returned false.
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBefore;
				AfterRmiInvocation(summary);
			}
		}

		/// <summary>
		/// Handles ID 9002 by reading a single error code and passing it to Ack_Login. Its labels
		/// for the leftover check, the trace and the summaries come from RmiName_Ack_Login rather
		/// than a literal string.
		/// </summary>
		private void ProcessReceivedMessage_Ack_Login(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			Packet.ErrorCode result;
			// Only one value is read, so a message carrying more after the error code is left for
			// PostCheckReadMessage to inspect.
			GSMarshal.Read(__msg, out result);

			core.PostCheckReadMessage(__msg, RmiName_Ack_Login);
			if (enableNotifyCallFromStub)
			{
				string __tmp = string.Empty;
				__tmp += result.ToString() + ",";
				NotifyCallFromStub((RmiID)9002, RmiName_Ack_Login, __tmp);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary summary = new BeforeRmiSummary ();
				summary.rmiID = (RmiID)9002;
				summary.rmiName = RmiName_Ack_Login;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				BeforeRmiInvocation(summary);
			}
			
			long __timeBefore = PreciseCurrentTime.GetTimeMs();
			bool ret = Ack_Login(remote, rmiContext , result ); 

			if (ret == false)
			{
				core.ShowNotImplementedRmiWarning (RmiName_Ack_Login);
			}

			if (enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary ();
				summary.rmiID = (RmiID)9002;
				summary.rmiName = RmiName_Ack_Login;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBefore;
				AfterRmiInvocation(summary);
			}
		}

		/// <summary>
		/// Handles ID 9003 by reading one user serial and calling Req_EnterChannel with it,
		/// labelled by RmiName_Req_EnterChannel.
		/// </summary>
		private void ProcessReceivedMessage_Req_EnterChannel(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			long userSerial;
			GSMarshal.Read(__msg, out userSerial);

			core.PostCheckReadMessage(__msg, RmiName_Req_EnterChannel);
			if (enableNotifyCallFromStub)
			{
				string __tmp = string.Empty;
				__tmp += userSerial.ToString() + ",";
				NotifyCallFromStub((RmiID)9003, RmiName_Req_EnterChannel, __tmp);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary summary = new BeforeRmiSummary ();
				summary.rmiID = (RmiID)9003;
				summary.rmiName = RmiName_Req_EnterChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				BeforeRmiInvocation(summary);
			}
			
			long __timeBefore = PreciseCurrentTime.GetTimeMs();
			// As in every handler here, the return value is used only to decide whether to warn
			// and is not passed back to the dispatcher.
			bool ret = Req_EnterChannel(remote, rmiContext , userSerial ); 

			if (ret == false)
			{
				core.ShowNotImplementedRmiWarning (RmiName_Req_EnterChannel);
			}

			if (enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary ();
				summary.rmiID = (RmiID)9003;
				summary.rmiName = RmiName_Req_EnterChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBefore;
				AfterRmiInvocation(summary);
			}
		}

		/// <summary>
		/// Handles ID 9004 by reading an error code, a user serial, a channel host ID and a
		/// character list, in that order, and passing all four to Ack_EnterChannel.
		/// </summary>
		private void ProcessReceivedMessage_Ack_EnterChannel(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			Packet.ErrorCode result;
			GSMarshal.Read(__msg, out result);
			long userSerial;
			GSMarshal.Read(__msg, out userSerial);
			Packet.ChannelHostID channelHostID;
			GSMarshal.Read(__msg, out channelHostID);
			List<CharacterData> characterList;
			// The character list is read last, so its length and contents depend on every earlier
			// read having consumed exactly the right number of bytes.
			GSMarshal.Read(__msg, out characterList);

			core.PostCheckReadMessage(__msg, RmiName_Ack_EnterChannel);
			if (enableNotifyCallFromStub)
			{
				string __tmp = string.Empty;
				__tmp += result.ToString() + ",";
				__tmp += userSerial.ToString() + ",";
				__tmp += channelHostID.ToString() + ",";
				// The list is traced with its own ToString, so the trace shows what that method
				// returns for a List rather than one entry per character.
				__tmp += characterList.ToString() + ",";
				NotifyCallFromStub((RmiID)9004, RmiName_Ack_EnterChannel, __tmp);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary summary = new BeforeRmiSummary ();
				summary.rmiID = (RmiID)9004;
				summary.rmiName = RmiName_Ack_EnterChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				BeforeRmiInvocation(summary);
			}
			
			long __timeBefore = PreciseCurrentTime.GetTimeMs();
			// Arguments are passed in the same order they were read, which is also the order of
			// Ack_EnterChannel's parameters after the sender and context.
			bool ret = Ack_EnterChannel(remote, rmiContext , result , userSerial , channelHostID , characterList ); 

			if (ret == false)
			{
				core.ShowNotImplementedRmiWarning (RmiName_Ack_EnterChannel);
			}

			if (enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary ();
				summary.rmiID = (RmiID)9004;
				summary.rmiName = RmiName_Ack_EnterChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBefore;
				AfterRmiInvocation(summary);
			}
		}

		/// <summary>
		/// Handles ID 9005 by reading an action serial, then a channel user record, and calling
		/// Not_toDedicateServer_JoinChannel with both.
		/// </summary>
		private void ProcessReceivedMessage_Not_toDedicateServer_JoinChannel(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			long actionSerialInChannel;
			GSMarshal.Read(__msg, out actionSerialInChannel);
			ChannelUserData user;
			// The user record is decoded by whichever GSMarshal.Read overload handles
			// ChannelUserData, and it must follow the action serial as the sender wrote it.
			GSMarshal.Read(__msg, out user);

			core.PostCheckReadMessage(__msg, RmiName_Not_toDedicateServer_JoinChannel);
			if (enableNotifyCallFromStub)
			{
				string __tmp = string.Empty;
				__tmp += actionSerialInChannel.ToString() + ",";
				__tmp += user.ToString() + ",";
				NotifyCallFromStub((RmiID)9005, RmiName_Not_toDedicateServer_JoinChannel, __tmp);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary summary = new BeforeRmiSummary ();
				summary.rmiID = (RmiID)9005;
				summary.rmiName = RmiName_Not_toDedicateServer_JoinChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				BeforeRmiInvocation(summary);
			}
			
			long __timeBefore = PreciseCurrentTime.GetTimeMs();
			bool ret = Not_toDedicateServer_JoinChannel(remote, rmiContext , actionSerialInChannel , user ); 

			if (ret == false)
			{
				core.ShowNotImplementedRmiWarning (RmiName_Not_toDedicateServer_JoinChannel);
			}

			if (enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary ();
				summary.rmiID = (RmiID)9005;
				summary.rmiName = RmiName_Not_toDedicateServer_JoinChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBefore;
				AfterRmiInvocation(summary);
			}
		}

		/// <summary>
		/// Handles ID 9006, the same as ID 9005 except that a further long, aiUserSerial, is read
		/// after the user record and passed to Not_toDedicateServer_JoinChannelAI.
		/// </summary>
		private void ProcessReceivedMessage_Not_toDedicateServer_JoinChannelAI(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			long actionSerialInChannel;
			GSMarshal.Read(__msg, out actionSerialInChannel);
			ChannelUserData user;
			GSMarshal.Read(__msg, out user);
			long aiUserSerial;
			// The extra serial comes last, so its value depends on the user record being read in
			// full first.
			GSMarshal.Read(__msg, out aiUserSerial);

			core.PostCheckReadMessage(__msg, RmiName_Not_toDedicateServer_JoinChannelAI);
			if (enableNotifyCallFromStub)
			{
				string __tmp = string.Empty;
				__tmp += actionSerialInChannel.ToString() + ",";
				__tmp += user.ToString() + ",";
				__tmp += aiUserSerial.ToString() + ",";
				NotifyCallFromStub((RmiID)9006, RmiName_Not_toDedicateServer_JoinChannelAI, __tmp);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary summary = new BeforeRmiSummary ();
				summary.rmiID = (RmiID)9006;
				summary.rmiName = RmiName_Not_toDedicateServer_JoinChannelAI;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				BeforeRmiInvocation(summary);
			}
			
			long __timeBefore = PreciseCurrentTime.GetTimeMs();
			// The three decoded values are passed in read order after the sender and context.
			bool ret = Not_toDedicateServer_JoinChannelAI(remote, rmiContext , actionSerialInChannel , user , aiUserSerial ); 

			if (ret == false)
			{
				core.ShowNotImplementedRmiWarning (RmiName_Not_toDedicateServer_JoinChannelAI);
			}

			if (enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary ();
				summary.rmiID = (RmiID)9006;
				summary.rmiName = RmiName_Not_toDedicateServer_JoinChannelAI;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBefore;
				AfterRmiInvocation(summary);
			}
		}

		/// <summary>
		/// Handles ID 9007 by reading an action serial, spawned player data and a remote user
		/// serial, in that order, and calling Not_JoinChannel with all three.
		/// </summary>
		private void ProcessReceivedMessage_Not_JoinChannel(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			long actionSerialInChannel;
			GSMarshal.Read(__msg, out actionSerialInChannel);
			SpawnedPlayerData playerData;
			// Player data sits between the two longs, so the second long is read correctly only if
			// this record consumes exactly its own bytes.
			GSMarshal.Read(__msg, out playerData);
			long remoteUserSerial;
			GSMarshal.Read(__msg, out remoteUserSerial);

			core.PostCheckReadMessage(__msg, RmiName_Not_JoinChannel);
			if (enableNotifyCallFromStub)
			{
				string __tmp = string.Empty;
				__tmp += actionSerialInChannel.ToString() + ",";
				__tmp += playerData.ToString() + ",";
				__tmp += remoteUserSerial.ToString() + ",";
				NotifyCallFromStub((RmiID)9007, RmiName_Not_JoinChannel, __tmp);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary summary = new BeforeRmiSummary ();
				summary.rmiID = (RmiID)9007;
				summary.rmiName = RmiName_Not_JoinChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				BeforeRmiInvocation(summary);
			}
			
			long __timeBefore = PreciseCurrentTime.GetTimeMs();
			// The sender host ID and the remoteUserSerial read from the message are separate
			// values, and both reach the user method.
			bool ret = Not_JoinChannel(remote, rmiContext , actionSerialInChannel , playerData , remoteUserSerial ); 

			if (ret == false)
			{
				core.ShowNotImplementedRmiWarning (RmiName_Not_JoinChannel);
			}

			if (enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary ();
				summary.rmiID = (RmiID)9007;
				summary.rmiName = RmiName_Not_JoinChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBefore;
				AfterRmiInvocation(summary);
			}
		}

		/// <summary>
		/// Handles ID 9008 by reading one long and calling Req_LeaveChannel with it.
		/// </summary>
		private void ProcessReceivedMessage_Req_LeaveChannel(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			long dummy;
			// The long named dummy is still read, traced and passed on like any other argument, so
			// the message body must contain it.
			GSMarshal.Read(__msg, out dummy);

			core.PostCheckReadMessage(__msg, RmiName_Req_LeaveChannel);
			if (enableNotifyCallFromStub)
			{
				string __tmp = string.Empty;
				__tmp += dummy.ToString() + ",";
				NotifyCallFromStub((RmiID)9008, RmiName_Req_LeaveChannel, __tmp);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary summary = new BeforeRmiSummary ();
				summary.rmiID = (RmiID)9008;
				summary.rmiName = RmiName_Req_LeaveChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				BeforeRmiInvocation(summary);
			}
			
			long __timeBefore = PreciseCurrentTime.GetTimeMs();
			// The user method receives the value exactly as read, with no check applied here.
			bool ret = Req_LeaveChannel(remote, rmiContext , dummy ); 

			if (ret == false)
			{
				core.ShowNotImplementedRmiWarning (RmiName_Req_LeaveChannel);
			}

			if (enableStubProfiling)
			{
				AfterRmiSummary summary = new AfterRmiSummary ();
				summary.rmiID = (RmiID)9008;
				summary.rmiName = RmiName_Req_LeaveChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBefore;
				AfterRmiInvocation(summary);
			}
		}

		/// <summary>
		/// Handles ID 9009 by reading an error code and then a remote user serial and passing both
		/// to Ack_LeaveChannel.
		/// </summary>
		private void ProcessReceivedMessage_Ack_LeaveChannel(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			Packet.ErrorCode result;
			GSMarshal.Read(__msg, out result);
			long remoteUserSerial;
			// The serial follows the error code, matching the order the sender wrote them and the
			// order of the user method's parameters.
			GSMarshal.Read(__msg, out remoteUserSerial);

			core.PostCheckReadMessage(__msg, RmiName_Ack_LeaveChannel);
			if (enableNotifyCallFromStub)
			{
				string __tmp = string.Empty;
				__tmp += result.ToString() + ",";
				__tmp += remoteUserSerial.ToString() + ",";
				NotifyCallFromStub((RmiID)9009, RmiName_Ack_LeaveChannel, __tmp);
			}

			if (enableStubProfiling)
			{
				BeforeRmiSummary summary = new BeforeRmiSummary ();
				summary.rmiID = (RmiID)9009;
				summary.rmiName = RmiName_Ack_LeaveChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				BeforeRmiInvocation(summary);
			}
			
			long __timeBefore = PreciseCurrentTime.GetTimeMs();
			// A false return only raises the not-implemented warning below, and the after summary
			// is still recorded when profiling is on.
			bool ret = Ack_LeaveChannel(remote, rmiContext , result , remoteUserSerial ); 

			if (ret == false)
			{
				core.ShowNotImplementedRmiWarning (RmiName_Ack_LeaveChannel);
			}

			if (enableStubProfiling)
			{
				// This after summary closes the timing started before the call, so each Before and
				// After pair for ID 9009 shares the same ID, name, sender and host tag.
				AfterRmiSummary summary = new AfterRmiSummary ();
				summary.rmiID = (RmiID)9009;
				summary.rmiName = RmiName_Ack_LeaveChannel;
				summary.hostID = remote;
				summary.hostTag = hostTag;
				summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __timeBefore;
				AfterRmiInvocation(summary);
			}
		}
	} // end of Stub

} // the end of the namespace ChannelServer_PIDL
