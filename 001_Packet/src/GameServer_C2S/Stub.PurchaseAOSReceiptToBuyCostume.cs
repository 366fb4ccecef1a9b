/*
 * Unpacks fourteen incoming ProudNet RMI requests, IDs 3109 through 3122, and passes each one's
 * arguments to the matching Req_ or Dev_Req_ handler of the Stub. Every method runs the same
 * sequence: build an RmiContext from the received message, read the parameters from the message in
 * a fixed order, call core.PostCheckReadMessage, optionally report the call with a comma-joined
 * argument string, then run the handler, optionally wrapped in BeforeRmiInvocation and
 * AfterRmiInvocation with the elapsed milliseconds. The shared flags enableNotifyCallFromStub and
 * enableStubProfiling decide which of these hooks run for every method alike. A handler that
 * returns false makes core.ShowNotImplementedRmiWarning report that RMI's name.
 */
using Nettention.Proud;
using System;
using System.Collections.Generic;

namespace GameServer_C2S
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3109 by reading eight values and passing them, in the same order, to
		/// Req_PurchaseAOSReceipt. The message is consumed one value at a time, so the Read calls
		/// must stay in the exact order the sender wrote them. Swapping two reads of the same type
		/// would silently exchange their values. Swapping reads of different types would shift
		/// every later read.
		/// </summary>
		private void ProcessReceivedMessage_Req_PurchaseAOSReceipt(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			// The context tells the handler about this particular message: the sending host,
			// whether it was relayed, its encryption and compression modes, and the hostTag given
			// to this method. Each field is copied from the incoming ReceivedMessage before any
			// parameter is read.
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			System.Int64 price_krw;GSMarshal.Read(__msg,out price_krw);
			// Each Read picks the GSMarshal overload from the type of its out variable, so
			// changing a local's type changes how many bytes are taken from the message.
			System.String country_code;GSMarshal.Read(__msg,out country_code);
			System.String product_unique_id;GSMarshal.Read(__msg,out product_unique_id);
			System.String googleData;GSMarshal.Read(__msg,out googleData);
			System.String signature;GSMarshal.Read(__msg,out signature);
			// The DateTime is read with the same marshaller as the other values. No time-zone
			// conversion is applied here before it reaches the handler.
			System.DateTime purchaseDateTime;GSMarshal.Read(__msg,out purchaseDateTime);
			System.String iapStoreName;GSMarshal.Read(__msg,out iapStoreName);
			System.Single fm_version;GSMarshal.Read(__msg,out fm_version);
		
			// Runs after the last Read and before any hook or handler, so whatever it checks about
			// the message happens once the whole parameter list has been consumed.
			core.PostCheckReadMessage(__msg, RmiName_Req_PurchaseAOSReceipt);
			if(enableNotifyCallFromStub)
			{
				// Every value is followed by a comma, including the last one. For example, a price
				// of 1200 followed by country_code "KR" starts the string as "1200,KR,".
				string argsStr = string.Empty;
				argsStr += price_krw.ToString() + ",";
				argsStr += country_code.ToString() + ",";
				argsStr += product_unique_id.ToString() + ",";
				argsStr += googleData.ToString() + ",";
				argsStr += signature.ToString() + ",";
				// DateTime.ToString and Single.ToString format with the current culture, so this
				// text depends on the server's locale settings.
				argsStr += purchaseDateTime.ToString() + ",";
				argsStr += iapStoreName.ToString() + ",";
				argsStr += fm_version.ToString() + ",";
		
				// The literal 3109 is cast to RmiID and repeated in both profiling summaries; all
				// three occurrences and the sender's ID must stay equal.
				NotifyCallFromStub((Nettention.Proud.RmiID)3109, RmiName_Req_PurchaseAOSReceipt, argsStr);
			}
			if(enableStubProfiling)
			{
				// The before-summary carries the ID, name, remote host and hostTag but none of the
				// arguments, and it is only built when profiling is on.
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3109;
				__bs.rmiName = RmiName_Req_PurchaseAOSReceipt;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			// The start time is taken whether or not profiling is on, but only the after-summary
			// uses it. For example, a start of 5000 ms and a handler return at 5012 ms give an
			// elapsedTime of 12.
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// The handler runs synchronously on this call. Any false return is treated as not
			// implemented, whatever the handler meant by it.
			bool __fiber_ret = Req_PurchaseAOSReceipt( remote,  remoteRmiContext,  price_krw,  country_code,  product_unique_id,  googleData,  signature,  purchaseDateTime,  iapStoreName,  fm_version );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_PurchaseAOSReceipt );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3109;
				__as.rmiName = RmiName_Req_PurchaseAOSReceipt;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				// The elapsed time covers the handler and the possible warning, but not the
				// parsing or the notification, which happen before __msBegin is taken.
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3110: reads a single string, quest_checker_txid, and forwards it to
		/// Dev_Req_SetQuestCompleted with the remote host and the context. It uses the same notify,
		/// profile and warning sequence as every other method here.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_SetQuestCompleted(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			System.String quest_checker_txid;GSMarshal.Read(__msg,out quest_checker_txid);
		
			// Called right after the single Read, so the check sees the message with its one
			// string already consumed.
			core.PostCheckReadMessage(__msg, RmiName_Dev_Req_SetQuestCompleted);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
				// With one parameter the argument string is that value plus a trailing comma, for
				// example "abc,".
				argsStr += quest_checker_txid.ToString() + ",";
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3110, RmiName_Dev_Req_SetQuestCompleted, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3110;
				__bs.rmiName = RmiName_Dev_Req_SetQuestCompleted;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// Only quest_checker_txid is forwarded besides remote and the context; the handler
			// receives nothing else from the message.
			bool __fiber_ret = Dev_Req_SetQuestCompleted( remote,  remoteRmiContext,  quest_checker_txid );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Dev_Req_SetQuestCompleted );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3110;
				__as.rmiName = RmiName_Dev_Req_SetQuestCompleted;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3111, which carries no parameters. The method goes straight from building
		/// the context to PostCheckReadMessage and then calls Req_AttendanceList with only the
		/// remote host and the context.
		/// </summary>
		private void ProcessReceivedMessage_Req_AttendanceList(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;
		
			// With nothing to read, this check runs on the message as received after the header,
			// with no parameter consumed.
			core.PostCheckReadMessage(__msg, RmiName_Req_AttendanceList);
			if(enableNotifyCallFromStub)
			{
				// With no parameters, the notification gets an empty argument string rather than a
				// lone comma.
				string argsStr = string.Empty;
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3111, RmiName_Req_AttendanceList, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3111;
				__bs.rmiName = RmiName_Req_AttendanceList;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// A false return still triggers the not-implemented warning, even though no arguments
			// were involved.
			bool __fiber_ret = Req_AttendanceList( remote,  remoteRmiContext );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_AttendanceList );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3111;
				__as.rmiName = RmiName_Req_AttendanceList;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3112: reads one Int32, day, and forwards it to Req_AttendanceReward. No
		/// range check is made here, so any Int32 value the sender writes, including zero or a
		/// negative number, reaches the handler unchanged.
		/// </summary>
		private void ProcessReceivedMessage_Req_AttendanceReward(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			System.Int32 day;GSMarshal.Read(__msg,out day);
		
			core.PostCheckReadMessage(__msg, RmiName_Req_AttendanceReward);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
				// For day 7 the notified argument string is "7,".
				argsStr += day.ToString() + ",";
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3112, RmiName_Req_AttendanceReward, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3112;
				__bs.rmiName = RmiName_Req_AttendanceReward;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// The elapsed time in the after-summary measures only this call and the possible
			// warning below it.
			bool __fiber_ret = Req_AttendanceReward( remote,  remoteRmiContext,  day );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_AttendanceReward );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3112;
				__as.rmiName = RmiName_Req_AttendanceReward;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3113: reads five values in order (Int64, String, Int64, CharacterEquipType,
		/// CharacterGroup) and forwards them to Req_ChangePVPPlayerCharacter. The string costume ID
		/// sits between the two Int64 IDs on the wire, so inserting or moving a read here would
		/// shift the enum values that follow it.
		/// </summary>
		private void ProcessReceivedMessage_Req_ChangePVPPlayerCharacter(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			System.Int64 character_uniqueID;GSMarshal.Read(__msg,out character_uniqueID);
			System.String costume_uniqueID;GSMarshal.Read(__msg,out costume_uniqueID);
			System.Int64 weapon_uniqueID;GSMarshal.Read(__msg,out weapon_uniqueID);
			// The two enums are read by their own GSMarshal overloads. No check here limits them
			// to defined members.
			CharacterEquipType equip_type;GSMarshal.Read(__msg,out equip_type);
			CharacterGroup change_group;GSMarshal.Read(__msg,out change_group);
		
			core.PostCheckReadMessage(__msg, RmiName_Req_ChangePVPPlayerCharacter);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
				argsStr += character_uniqueID.ToString() + ",";
				argsStr += costume_uniqueID.ToString() + ",";
				argsStr += weapon_uniqueID.ToString() + ",";
				// Enum.ToString gives the member name for a defined value and the number for an
				// undefined one, so an out-of-range enum still shows up in the log.
				argsStr += equip_type.ToString() + ",";
				argsStr += change_group.ToString() + ",";
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3113, RmiName_Req_ChangePVPPlayerCharacter, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3113;
				__bs.rmiName = RmiName_Req_ChangePVPPlayerCharacter;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// The arguments are passed in the same order in which they were read, which must match
			// the handler's parameter order.
			bool __fiber_ret = Req_ChangePVPPlayerCharacter( remote,  remoteRmiContext,  character_uniqueID,  costume_uniqueID,  weapon_uniqueID,  equip_type,  change_group );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_ChangePVPPlayerCharacter );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3113;
				__as.rmiName = RmiName_Req_ChangePVPPlayerCharacter;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3114: reads two Int32 values, dungeon_ID and difficulity, then a
		/// DungeonAddress, and forwards all three to Req_EnterInstanceDungeon. The address is read
		/// by its own GSMarshal overload, so its layout on the wire depends on that overload.
		/// </summary>
		private void ProcessReceivedMessage_Req_EnterInstanceDungeon(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			System.Int32 dungeon_ID;GSMarshal.Read(__msg,out dungeon_ID);
			System.Int32 difficulity;GSMarshal.Read(__msg,out difficulity);
			// The address is read last, so a mismatch in its layout affects only this value and
			// the final check, not the two integers before it.
			DungeonAddress address;GSMarshal.Read(__msg,out address);
		
			core.PostCheckReadMessage(__msg, RmiName_Req_EnterInstanceDungeon);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
				argsStr += dungeon_ID.ToString() + ",";
				argsStr += difficulity.ToString() + ",";
				// The logged text for the address is whatever DungeonAddress.ToString returns.
				argsStr += address.ToString() + ",";
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3114, RmiName_Req_EnterInstanceDungeon, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3114;
				__bs.rmiName = RmiName_Req_EnterInstanceDungeon;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// The spelling difficulity is used as written by both the local and the handler
			// argument.
			bool __fiber_ret = Req_EnterInstanceDungeon( remote,  remoteRmiContext,  dungeon_ID,  difficulity,  address );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_EnterInstanceDungeon );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3114;
				__as.rmiName = RmiName_Req_EnterInstanceDungeon;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3115: reads a Packet.InstanceDungeonClear followed by two lists, one of
		/// InfinityTowerPlaying_Character and one of InfinityTowerPlaying_Monster, and forwards all
		/// three to Req_ResultInstanceDungeon. The list reads follow the clear result, so the
		/// character list must come before the monster list on the wire.
		/// </summary>
		private void ProcessReceivedMessage_Req_ResultInstanceDungeon(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			Packet.InstanceDungeonClear clear_reslut;GSMarshal.Read(__msg,out clear_reslut);
			// Each list is filled by a GSMarshal overload for its element type, and the handler
			// receives the same list instances that were read here.
			List<Packet.InfinityTowerPlaying_Character> characterList;GSMarshal.Read(__msg,out characterList);
			List<Packet.InfinityTowerPlaying_Monster> monsterList;GSMarshal.Read(__msg,out monsterList);
		
			core.PostCheckReadMessage(__msg, RmiName_Req_ResultInstanceDungeon);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
				argsStr += clear_reslut.ToString() + ",";
				// List<T> does not override ToString, so the notification shows the generic type
				// name, not the elements or their count.
				argsStr += characterList.ToString() + ",";
				argsStr += monsterList.ToString() + ",";
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3115, RmiName_Req_ResultInstanceDungeon, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3115;
				__bs.rmiName = RmiName_Req_ResultInstanceDungeon;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// The handler gets the lists after the notification and before-summary hooks have run,
			// and no copy is made in between.
			bool __fiber_ret = Req_ResultInstanceDungeon( remote,  remoteRmiContext,  clear_reslut,  characterList,  monsterList );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_ResultInstanceDungeon );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3115;
				__as.rmiName = RmiName_Req_ResultInstanceDungeon;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3116: reads two Int32 values, dungeon_ID and select_index, and forwards them
		/// to Req_SelectInstanceDungeonReward. Neither value is range-checked here, so the handler
		/// must validate select_index itself.
		/// </summary>
		private void ProcessReceivedMessage_Req_SelectInstanceDungeonReward(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			System.Int32 dungeon_ID;GSMarshal.Read(__msg,out dungeon_ID);
			System.Int32 select_index;GSMarshal.Read(__msg,out select_index);
		
			core.PostCheckReadMessage(__msg, RmiName_Req_SelectInstanceDungeonReward);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
				argsStr += dungeon_ID.ToString() + ",";
				// For dungeon_ID 101 and select_index 2 the argument string is "101,2,".
				argsStr += select_index.ToString() + ",";
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3116, RmiName_Req_SelectInstanceDungeonReward, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3116;
				__bs.rmiName = RmiName_Req_SelectInstanceDungeonReward;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// dungeon_ID and select_index arrive as two separate values, and any pairing between
			// them is left to the handler.
			bool __fiber_ret = Req_SelectInstanceDungeonReward( remote,  remoteRmiContext,  dungeon_ID,  select_index );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_SelectInstanceDungeonReward );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3116;
				__as.rmiName = RmiName_Req_SelectInstanceDungeonReward;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3117: reads one Int32, player_tier, and forwards it to
		/// Req_InfinityTowerPlayCharacterInfo. Its payload has the same shape as RMI 3118, so only
		/// the RMI ID decides which handler receives the value.
		/// </summary>
		private void ProcessReceivedMessage_Req_InfinityTowerPlayCharacterInfo(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			System.Int32 player_tier;GSMarshal.Read(__msg,out player_tier);
		
			core.PostCheckReadMessage(__msg, RmiName_Req_InfinityTowerPlayCharacterInfo);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
				// For player_tier 3 the argument string is "3,".
				argsStr += player_tier.ToString() + ",";
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3117, RmiName_Req_InfinityTowerPlayCharacterInfo, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3117;
				__bs.rmiName = RmiName_Req_InfinityTowerPlayCharacterInfo;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// The tier is passed unchecked, so any Int32 the sender writes reaches the handler.
			bool __fiber_ret = Req_InfinityTowerPlayCharacterInfo( remote,  remoteRmiContext,  player_tier );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_InfinityTowerPlayCharacterInfo );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3117;
				__as.rmiName = RmiName_Req_InfinityTowerPlayCharacterInfo;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3118: reads one Int32, player_tier, and forwards it to
		/// Req_ClearInfinityTowerPlay. It mirrors the method for 3117 except for its RMI ID, name
		/// and handler, so an edit to one of the two does not carry over to the other.
		/// </summary>
		private void ProcessReceivedMessage_Req_ClearInfinityTowerPlay(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			System.Int32 player_tier;GSMarshal.Read(__msg,out player_tier);
		
			core.PostCheckReadMessage(__msg, RmiName_Req_ClearInfinityTowerPlay);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
				argsStr += player_tier.ToString() + ",";
		
				// The ID 3118 here must not be confused with 3117 above, because the two payloads
				// are indistinguishable.
				NotifyCallFromStub((Nettention.Proud.RmiID)3118, RmiName_Req_ClearInfinityTowerPlay, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3118;
				__bs.rmiName = RmiName_Req_ClearInfinityTowerPlay;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			bool __fiber_ret = Req_ClearInfinityTowerPlay( remote,  remoteRmiContext,  player_tier );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_ClearInfinityTowerPlay );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3118;
				__as.rmiName = RmiName_Req_ClearInfinityTowerPlay;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3119: reads a PlayCountInfo.Type and then an Int32 count, and forwards both
		/// to Req_ChargePlayCount. The count is not checked here for zero, negative or very large
		/// values, so any such limits are left to the handler.
		/// </summary>
		private void ProcessReceivedMessage_Req_ChargePlayCount(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			PlayCountInfo.Type type;GSMarshal.Read(__msg,out type);
			// The count is read after the type, and the sender must write them in that order.
			System.Int32 count;GSMarshal.Read(__msg,out count);
		
			core.PostCheckReadMessage(__msg, RmiName_Req_ChargePlayCount);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
				argsStr += type.ToString() + ",";
				// For a type member named A and a count of 3 the argument string is "A,3,".
				argsStr += count.ToString() + ",";
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3119, RmiName_Req_ChargePlayCount, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3119;
				__bs.rmiName = RmiName_Req_ChargePlayCount;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// The handler gets the raw type and count exactly as read.
			bool __fiber_ret = Req_ChargePlayCount( remote,  remoteRmiContext,  type,  count );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_ChargePlayCount );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3119;
				__as.rmiName = RmiName_Req_ChargePlayCount;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3120: reads two Int64 values, object_uniqueID and then fodder_objectID, and
		/// forwards them to Req_CardGradeUp. The two values have the same type, so reversing the
		/// reads would swap their roles without any error.
		/// </summary>
		private void ProcessReceivedMessage_Req_CardGradeUp(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			System.Int64 object_uniqueID;GSMarshal.Read(__msg,out object_uniqueID);
			// This must stay the second read; the first Int64 in the message is object_uniqueID.
			System.Int64 fodder_objectID;GSMarshal.Read(__msg,out fodder_objectID);
		
			core.PostCheckReadMessage(__msg, RmiName_Req_CardGradeUp);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
				argsStr += object_uniqueID.ToString() + ",";
				// For IDs 10 and 20 the argument string is "10,20,", listed in read order.
				argsStr += fodder_objectID.ToString() + ",";
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3120, RmiName_Req_CardGradeUp, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3120;
				__bs.rmiName = RmiName_Req_CardGradeUp;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// No check here stops the two IDs from being equal, so the handler sees duplicate IDs
			// as they were sent.
			bool __fiber_ret = Req_CardGradeUp( remote,  remoteRmiContext,  object_uniqueID,  fodder_objectID );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_CardGradeUp );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3120;
				__as.rmiName = RmiName_Req_CardGradeUp;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3121, which carries no parameters. It calls Req_CardInventoryLevelUp with
		/// only the remote host and the context, after the check, the empty-argument notification
		/// and the before-summary.
		/// </summary>
		private void ProcessReceivedMessage_Req_CardInventoryLevelUp(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;
		
			// The check runs with no parameter consumed, just as for RMI 3111.
			core.PostCheckReadMessage(__msg, RmiName_Req_CardInventoryLevelUp);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3121, RmiName_Req_CardInventoryLevelUp, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3121;
				__bs.rmiName = RmiName_Req_CardInventoryLevelUp;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// Everything the handler learns about the request comes from remote and the context,
			// since the message supplies no other values.
			bool __fiber_ret = Req_CardInventoryLevelUp( remote,  remoteRmiContext );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_CardInventoryLevelUp );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3121;
				__as.rmiName = RmiName_Req_CardInventoryLevelUp;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
		#region local methods for handling messages
		/// <summary>
		/// Handles RMI 3122: reads one String, costume_uniqueID, and forwards it to Req_BuyCostume.
		/// The string goes to the handler unchanged, with no length or content check here.
		/// </summary>
		private void ProcessReceivedMessage_Req_BuyCostume(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, System.Object hostTag, Nettention.Proud.HostID remote)
		{
			RmiContext remoteRmiContext = new RmiContext();
			remoteRmiContext.sentFrom = pa.RemoteHostID;
			remoteRmiContext.relayed = pa.IsRelayed;
			remoteRmiContext.hostTag = hostTag;
			remoteRmiContext.encryptMode = pa.EncryptMode;
			remoteRmiContext.compressMode = pa.CompressMode;

			/// parameter var section for server function delegate
			System.String costume_uniqueID;GSMarshal.Read(__msg,out costume_uniqueID);
		
			// Called after the only Read, so the check sees the fully consumed message.
			core.PostCheckReadMessage(__msg, RmiName_Req_BuyCostume);
			if(enableNotifyCallFromStub)
			{
				string argsStr = string.Empty;
				// For costume_uniqueID "c1" the argument string is "c1,".
				argsStr += costume_uniqueID.ToString() + ",";
		
				NotifyCallFromStub((Nettention.Proud.RmiID)3122, RmiName_Req_BuyCostume, argsStr);
			}
			if(enableStubProfiling)
			{
				BeforeRmiSummary __bs = new BeforeRmiSummary();
				__bs.rmiID = (Nettention.Proud.RmiID)3122;
				__bs.rmiName = RmiName_Req_BuyCostume;
				__bs.hostID = remote;
				__bs.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__bs);
			}
			long __msBegin=PreciseCurrentTime.GetTimeMs();
			// A false return here, as in every method of this class, produces the not-implemented
			// warning with RmiName_Req_BuyCostume.
			bool __fiber_ret = Req_BuyCostume( remote,  remoteRmiContext,  costume_uniqueID );
			if(!__fiber_ret)
			{
				// if your function doesn't have return statement or forget this, the function below warns it to let you know.
				base.core.ShowNotImplementedRmiWarning( RmiName_Req_BuyCostume );
			}
			if(enableStubProfiling)
			{
				AfterRmiSummary __as = new AfterRmiSummary();
				__as.rmiID = (Nettention.Proud.RmiID)3122;
				__as.rmiName = RmiName_Req_BuyCostume;
				__as.hostID = remote;
				__as.hostTag = hostTag;
				__as.elapsedTime=PreciseCurrentTime.GetTimeMs() - __msBegin;
				// The after-summary is raised only when profiling is on, and it reports the
				// milliseconds measured from just before the handler call.
				AfterRmiInvocation.Invoke(__as);
			}
		}
		#endregion
		
	}
	
}
