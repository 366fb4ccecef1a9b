/*
 * Handles fourteen incoming server-to-client RMI messages, each in its own ProcessReceivedMessage_
 * method. Every handler copies the sender and transport details of the ReceivedMessage into a
 * fresh RmiContext, reads the payload fields from __msg in a fixed order, then calls
 * core.PostCheckReadMessage with the RMI's name. When enableNotifyCallFromStub is set, it builds a
 * comma-terminated text of the fields and passes it to NotifyCallFromStub. When
 * enableStubProfiling is set, it wraps the typed callback between BeforeRmiInvocation and
 * AfterRmiInvocation, and the second call carries the elapsed milliseconds. A false return from
 * the callback leads to core.ShowNotImplementedRmiWarning; the handlers share no state apart from
 * the stub's two flags and core.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using System.Diagnostics;
using Debug=UnityEngine.Debug;
namespace GameServer_S2C
{
	public partial class Stub : Nettention.Proud.RmiStub
	{ 
		/// <summary>
		/// Decodes an error code and a Packet.GuildData from __msg and hands them to
		/// Ack_ChangeGuildMemberPosition. Every handler below follows the same sequence: build the
		/// context, read, check, log, profile before, call, warn, profile after.
		/// </summary>
		void ProcessReceivedMessage_Ack_ChangeGuildMemberPosition(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			// A new RmiContext is built for each message, so nothing carries over from an earlier
			// call. It records the sender, whether the message was relayed, the host tag, and the
			// encryption and compression modes it arrived with, and it reaches the callback
			// unchanged.
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			Packet.ErrorCode eResult;
			// The reads consume __msg in sequence, so eResult must be read before Member. Swapping
			// them or adding a field here changes what each variable receives unless the sending
			// side changes in the same way.
			GSMarshal.Read(__msg, out eResult); 
			Packet.GuildData Member;
			GSMarshal.Read(__msg, out Member); 
			// Runs after the last field is read and before any logging or callback, and is given
			// this RMI's name.
			core.PostCheckReadMessage(__msg, RmiName_Ack_ChangeGuildMemberPosition);

			if ( this.enableNotifyCallFromStub )
			{
				// The text is each argument followed by a comma. For example, error code E and
				// member M give "E,M," with the trailing comma included. It is built only when the
				// flag is set, so no string work happens otherwise.
				string __stringToLog = String.Empty;
				__stringToLog += eResult + ",";
				__stringToLog += Member + ",";
				// This RmiID literal must stay identical to the ones in the before and after
				// summaries of the same method, so the log and both profiling records describe one
				// RMI.
				this.NotifyCallFromStub((RmiID)4044, RmiName_Ack_ChangeGuildMemberPosition, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				// Reports id, name, remote host and tag just before the callback runs. It is
				// paired with the AfterRmiSummary below, which sits under the same flag.
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4044;
				s.rmiName = RmiName_Ack_ChangeGuildMemberPosition;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			// Taken whether or not profiling is on; only the after-summary block reads it.
			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Ack_ChangeGuildMemberPosition(remote,rmiContext, eResult,Member );
		
			// A false return from the callback is reported by name as a not-implemented RMI. The
			// handler still goes on into the profiling block below.
			if ( __potentialInvalidity == false )
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_ChangeGuildMemberPosition);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4044;
				s.rmiName = RmiName_Ack_ChangeGuildMemberPosition;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				// Milliseconds spent in the callback and the warning check: befTime 1000 and
				// nowTime 1012 give 12.
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// Same payload shape as the guild-position handler, an error code then a Packet.GuildData,
		/// but it uses its own RmiID and name and calls Ack_DropoutGuildMember.
		/// </summary>
		void ProcessReceivedMessage_Ack_DropoutGuildMember(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			Packet.ErrorCode eResult;
			// The error code comes first in the message and the member data second; the callback
			// receives them in that order.
			GSMarshal.Read(__msg, out eResult); 
			Packet.GuildData Member;
			GSMarshal.Read(__msg, out Member); 
			core.PostCheckReadMessage(__msg, RmiName_Ack_DropoutGuildMember);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				__stringToLog += eResult + ",";
				__stringToLog += Member + ",";
				// The literal must match the before and after summary ids in this method.
				this.NotifyCallFromStub((RmiID)4045, RmiName_Ack_DropoutGuildMember, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4045;
				s.rmiName = RmiName_Ack_DropoutGuildMember;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Ack_DropoutGuildMember(remote,rmiContext, eResult,Member );
		
			// Triggers the not-implemented warning under this RMI's name when the callback returns
			// false.
			if ( __potentialInvalidity == false )
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_DropoutGuildMember);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4045;
				s.rmiName = RmiName_Ack_DropoutGuildMember;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				// The elapsed time covers the callback and the warning check, measured from
				// befTime.
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// Reads an error code followed by a DungeonAddress and passes both to Ack_OpenStage.
		/// </summary>
		void ProcessReceivedMessage_Ack_OpenStage(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			Packet.ErrorCode eResult;
			GSMarshal.Read(__msg, out eResult); 
			DungeonAddress dungeon;
			// DungeonAddress is read right after the error code, so the two must stay in this
			// order.
			GSMarshal.Read(__msg, out dungeon); 
			// Checked only after both fields are consumed and before any other step.
			core.PostCheckReadMessage(__msg, RmiName_Ack_OpenStage);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				__stringToLog += eResult + ",";
				// The address enters the log through its ToString, followed by a comma.
				__stringToLog += dungeon + ",";
				this.NotifyCallFromStub((RmiID)4046, RmiName_Ack_OpenStage, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4046;
				s.rmiName = RmiName_Ack_OpenStage;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Ack_OpenStage(remote,rmiContext, eResult,dungeon );
		
			// A false return from Ack_OpenStage is reported as not implemented.
			if ( __potentialInvalidity == false )
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_OpenStage);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4046;
				s.rmiName = RmiName_Ack_OpenStage;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// Reads an error code and a list of Packet.GuildData, then passes both to
		/// Ack_RefreshGuildDatas.
		/// </summary>
		void ProcessReceivedMessage_Ack_RefreshGuildDatas(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			Packet.ErrorCode eResult;
			GSMarshal.Read(__msg, out eResult); 
			System.Collections.Generic.List< Packet.GuildData> GulidList;
			// The list is read as one value after the error code; how its length is encoded is
			// left to GSMarshal.Read.
			GSMarshal.Read(__msg, out GulidList); 
			core.PostCheckReadMessage(__msg, RmiName_Ack_RefreshGuildDatas);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				__stringToLog += eResult + ",";
				// String concatenation uses List<T>.ToString here, which gives the list's type
				// name rather than its elements.
				__stringToLog += GulidList + ",";
				this.NotifyCallFromStub((RmiID)4047, RmiName_Ack_RefreshGuildDatas, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4047;
				s.rmiName = RmiName_Ack_RefreshGuildDatas;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Ack_RefreshGuildDatas(remote,rmiContext, eResult,GulidList );
		
			// Reports a false return from Ack_RefreshGuildDatas as not implemented.
			if ( __potentialInvalidity == false )
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_RefreshGuildDatas);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4047;
				s.rmiName = RmiName_Ack_RefreshGuildDatas;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// Unlike most handlers here, this payload has no error code. It carries a page number, an
		/// item count, a list of Packet.RaidRankData and one further RaidRankData, and the callback
		/// takes them in that same order.
		/// </summary>
		void ProcessReceivedMessage_Ack_SelectRaidRanks(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			int Page;
			// Page is read first and ItemCount second. Both are int, so swapping them would still
			// compile but would exchange their values.
			GSMarshal.Read(__msg, out Page); 
			int ItemCount;
			GSMarshal.Read(__msg, out ItemCount); 
			System.Collections.Generic.List< Packet.RaidRankData> SelectRanks;
			GSMarshal.Read(__msg, out SelectRanks); 
			Packet.RaidRankData MmRankData;
			// The single rank record comes after the list and is the last field read.
			GSMarshal.Read(__msg, out MmRankData); 
			core.PostCheckReadMessage(__msg, RmiName_Ack_SelectRaidRanks);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				// The log holds four comma-terminated values in read order, for example
				// "2,10,<list>,<record>,".
				__stringToLog += Page + ",";
				__stringToLog += ItemCount + ",";
				__stringToLog += SelectRanks + ",";
				__stringToLog += MmRankData + ",";
				this.NotifyCallFromStub((RmiID)4048, RmiName_Ack_SelectRaidRanks, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4048;
				s.rmiName = RmiName_Ack_SelectRaidRanks;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Ack_SelectRaidRanks(remote,rmiContext, Page, ItemCount,SelectRanks, MmRankData);
		
			// A false return from Ack_SelectRaidRanks is reported as not implemented.
			if ( __potentialInvalidity == false )
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_SelectRaidRanks);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4048;
				s.rmiName = RmiName_Ack_SelectRaidRanks;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// The payload is only an error code, which is passed to Ack_StartRaid.
		/// </summary>
		void ProcessReceivedMessage_Ack_StartRaid(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			Packet.ErrorCode eResult;
			// This is the only field, so PostCheckReadMessage follows directly.
			GSMarshal.Read(__msg, out eResult); 
			core.PostCheckReadMessage(__msg, RmiName_Ack_StartRaid);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				// The log text is the error code plus one trailing comma.
				__stringToLog += eResult + ",";
				this.NotifyCallFromStub((RmiID)4049, RmiName_Ack_StartRaid, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4049;
				s.rmiName = RmiName_Ack_StartRaid;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Ack_StartRaid(remote,rmiContext, eResult);
		
			if ( __potentialInvalidity == false )
			{
				// Reports the RMI by name when Ack_StartRaid returns false.
				core.ShowNotImplementedRmiWarning(RmiName_Ack_StartRaid);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4049;
				s.rmiName = RmiName_Ack_StartRaid;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// Reads an error code, an int rank, a Packet.RaidRankData and a Packet.TimeRankPlayData,
		/// and passes all four to Ack_RaidResult in that order.
		/// </summary>
		void ProcessReceivedMessage_Ack_RaidResult(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			Packet.ErrorCode eResult;
			GSMarshal.Read(__msg, out eResult); 
			int MyRank;
			// MyRank is read between the error code and the rank record, matching its position in
			// the callback arguments.
			GSMarshal.Read(__msg, out MyRank); 
			Packet.RaidRankData MyRankData;
			GSMarshal.Read(__msg, out MyRankData); 
			Packet.TimeRankPlayData TimeRanks;
			// TimeRanks is the last field and is read just before the check.
			GSMarshal.Read(__msg, out TimeRanks); 
			core.PostCheckReadMessage(__msg, RmiName_Ack_RaidResult);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				__stringToLog += eResult + ",";
				__stringToLog += MyRank + ",";
				__stringToLog += MyRankData + ",";
				// Four comma-terminated values appear in the log, in read order.
				__stringToLog += TimeRanks + ",";
				this.NotifyCallFromStub((RmiID)4050, RmiName_Ack_RaidResult, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4050;
				s.rmiName = RmiName_Ack_RaidResult;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Ack_RaidResult(remote,rmiContext, eResult, MyRank,MyRankData,TimeRanks);
		
			if ( __potentialInvalidity == false )
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_RaidResult);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4050;
				s.rmiName = RmiName_Ack_RaidResult;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				// nowTime minus befTime gives the callback duration in milliseconds.
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// The payload is a single Packet.PlayCountData with no error code, passed to
		/// Not_PlayCount.
		/// </summary>
		void ProcessReceivedMessage_Not_PlayCount(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			Packet.PlayCountData PlayCountData;
			// The single field is read, then checked on the next line.
			GSMarshal.Read(__msg, out PlayCountData); 
			core.PostCheckReadMessage(__msg, RmiName_Not_PlayCount);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				__stringToLog += PlayCountData + ",";
				this.NotifyCallFromStub((RmiID)4051, RmiName_Not_PlayCount, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4051;
				s.rmiName = RmiName_Not_PlayCount;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Not_PlayCount(remote,rmiContext, PlayCountData);
		
			if ( __potentialInvalidity == false )
			{
				// Reports the RMI by name when Not_PlayCount returns false.
				core.ShowNotImplementedRmiWarning(RmiName_Not_PlayCount);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4051;
				s.rmiName = RmiName_Not_PlayCount;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// Has the same payload shape as the open-stage handler, an error code then a
		/// DungeonAddress, but calls Ack_ReturnToBackupPosition under its own id.
		/// </summary>
		void ProcessReceivedMessage_Ack_ReturnToBackupPosition(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			Packet.ErrorCode eResult;
			GSMarshal.Read(__msg, out eResult); 
			DungeonAddress dungeon;
			// The address follows the error code in the message and must be read second.
			GSMarshal.Read(__msg, out dungeon); 
			core.PostCheckReadMessage(__msg, RmiName_Ack_ReturnToBackupPosition);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				__stringToLog += eResult + ",";
				__stringToLog += dungeon + ",";
				// The id literal must match the two summary ids in this method.
				this.NotifyCallFromStub((RmiID)4052, RmiName_Ack_ReturnToBackupPosition, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4052;
				s.rmiName = RmiName_Ack_ReturnToBackupPosition;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Ack_ReturnToBackupPosition(remote,rmiContext, eResult,dungeon );
		
			if ( __potentialInvalidity == false )
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_ReturnToBackupPosition);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4052;
				s.rmiName = RmiName_Ack_ReturnToBackupPosition;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// Reads an error code, a list of QuestState and a list of strings, and passes all three to
		/// Ack_RefreshQuestList.
		/// </summary>
		void ProcessReceivedMessage_Ack_RefreshQuestList(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			Packet.ErrorCode eResult;
			GSMarshal.Read(__msg, out eResult); 
			System.Collections.Generic.List< QuestState> QuestStatetList;
			// The QuestState list is read right after the error code, ahead of the string list.
			GSMarshal.Read(__msg, out QuestStatetList); 
			System.Collections.Generic.List< System.String> EndedQuestIDList;
			// The string list is the last field; the two lists have different element types, so
			// reading them in the other order would not match their declared types.
			GSMarshal.Read(__msg, out EndedQuestIDList); 
			core.PostCheckReadMessage(__msg, RmiName_Ack_RefreshQuestList);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				__stringToLog += eResult + ",";
				__stringToLog += QuestStatetList + ",";
				// Both lists enter the log through List<T>.ToString, so only their type names
				// appear.
				__stringToLog += EndedQuestIDList + ",";
				this.NotifyCallFromStub((RmiID)4053, RmiName_Ack_RefreshQuestList, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4053;
				s.rmiName = RmiName_Ack_RefreshQuestList;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Ack_RefreshQuestList(remote,rmiContext, eResult,QuestStatetList,EndedQuestIDList);
		
			// A false return from Ack_RefreshQuestList is reported as not implemented.
			if ( __potentialInvalidity == false )
			{
				core.ShowNotImplementedRmiWarning(RmiName_Ack_RefreshQuestList);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4053;
				s.rmiName = RmiName_Ack_RefreshQuestList;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// This message has no payload, so the handler reads nothing and the callback gets only
		/// remote and the context.
		/// </summary>
		void ProcessReceivedMessage_Not_ChennelServerDown(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// With no fields to read, the check runs right after the context is built.
			core.PostCheckReadMessage(__msg, RmiName_Not_ChennelServerDown);

			if ( this.enableNotifyCallFromStub )
			{
				// The log text stays empty because there are no arguments to append.
				string __stringToLog = String.Empty;
				this.NotifyCallFromStub((RmiID)4054, RmiName_Not_ChennelServerDown, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4054;
				s.rmiName = RmiName_Not_ChennelServerDown;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Not_ChennelServerDown(remote,rmiContext );
		
			if ( __potentialInvalidity == false )
			{
				// Reports the RMI by name when Not_ChennelServerDown returns false.
				core.ShowNotImplementedRmiWarning(RmiName_Not_ChennelServerDown);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4054;
				s.rmiName = RmiName_Not_ChennelServerDown;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// Reads an error code and an ItemChangeData and passes both to Ack_EquipToSocket.
		/// </summary>
		void ProcessReceivedMessage_Ack_EquipToSocket(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			Packet.ErrorCode eResult;
			GSMarshal.Read(__msg, out eResult); 
			ItemChangeData itemData;
			// The item data is read after the error code; the order must match the sender's.
			GSMarshal.Read(__msg, out itemData); 
			core.PostCheckReadMessage(__msg, RmiName_Ack_EquipToSocket);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				__stringToLog += eResult + ",";
				__stringToLog += itemData + ",";
				this.NotifyCallFromStub((RmiID)4055, RmiName_Ack_EquipToSocket, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4055;
				s.rmiName = RmiName_Ack_EquipToSocket;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Ack_EquipToSocket(remote,rmiContext, eResult,itemData );
		
			if ( __potentialInvalidity == false )
			{
				// A false return from Ack_EquipToSocket is reported as not implemented.
				core.ShowNotImplementedRmiWarning(RmiName_Ack_EquipToSocket);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4055;
				s.rmiName = RmiName_Ack_EquipToSocket;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// The payload is only a list of Packet.MailData, passed to Not_MailList.
		/// </summary>
		void ProcessReceivedMessage_Not_MailList(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			System.Collections.Generic.List< Packet.MailData> mailList;
			// The whole list is read as one value; nothing else follows it in the message.
			GSMarshal.Read(__msg, out mailList); 
			core.PostCheckReadMessage(__msg, RmiName_Not_MailList);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				// The log shows the list's type name, because List<T>.ToString does not print its
				// elements.
				__stringToLog += mailList + ",";
				this.NotifyCallFromStub((RmiID)4056, RmiName_Not_MailList, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4056;
				s.rmiName = RmiName_Not_MailList;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Not_MailList(remote,rmiContext, mailList);
		
			if ( __potentialInvalidity == false )
			{
				core.ShowNotImplementedRmiWarning(RmiName_Not_MailList);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4056;
				s.rmiName = RmiName_Not_MailList;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}

		/// <summary>
		/// Reads an error code and a 64-bit index and passes both to Ack_DeleteMail.
		/// </summary>
		void ProcessReceivedMessage_Ack_DeleteMail(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
		{
			RmiContext rmiContext = new RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// do C# deserialize
			Packet.ErrorCode eResult;
			GSMarshal.Read(__msg, out eResult); 
			System.Int64 postIndex;
			// postIndex is read as Int64, so the sender must write eight-byte data here; a
			// narrower type would change how much of the message is consumed.
			GSMarshal.Read(__msg, out postIndex); 
			core.PostCheckReadMessage(__msg, RmiName_Ack_DeleteMail);

			if ( this.enableNotifyCallFromStub )
			{
				string __stringToLog = String.Empty;
				__stringToLog += eResult + ",";
				// The index is appended as its decimal text, for example "E,42,".
				__stringToLog += postIndex + ",";
				this.NotifyCallFromStub((RmiID)4057, RmiName_Ack_DeleteMail, __stringToLog);
			}

			if ( this.enableStubProfiling )
			{
				BeforeRmiSummary s = new BeforeRmiSummary();
				s.rmiID = (RmiID)4057;
				s.rmiName = RmiName_Ack_DeleteMail;
				s.hostID = remote;
				s.hostTag = hostTag;
				BeforeRmiInvocation(s);
			}

			System.Int64 befTime = (Int64)PreciseCurrentTime.GetTimeMs();
			
			// Invoke the RMI callback function.
			bool __potentialInvalidity = Ack_DeleteMail(remote,rmiContext, eResult,postIndex );
		
			if ( __potentialInvalidity == false )
			{
				// Reports the RMI by name when Ack_DeleteMail returns false.
				core.ShowNotImplementedRmiWarning(RmiName_Ack_DeleteMail);
			}

			if ( this.enableStubProfiling )
			{
				AfterRmiSummary s = new AfterRmiSummary();
				s.rmiID = (RmiID)4057;
				s.rmiName = RmiName_Ack_DeleteMail;
				s.hostID = remote;
				s.hostTag = hostTag;
			    System.Int64 nowTime = (Int64)PreciseCurrentTime.GetTimeMs();
				// Same timing as in the other handlers: the elapsed milliseconds from befTime are
				// stored for AfterRmiInvocation.
				s.elapsedTime = (Int64)(nowTime - befTime);
				AfterRmiInvocation(s);
			}
		}
	}


} // end of namespace
