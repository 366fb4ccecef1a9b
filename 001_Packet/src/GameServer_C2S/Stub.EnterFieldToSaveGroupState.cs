/*
 * Unpacks fifteen kinds of incoming remote call and hands each one to a stub member of the same
 * name. Every ProcessReceivedMessage method follows the same sequence. It builds an RmiContext
 * from the received message's metadata, reads the parameters with GSMarshal.Read in a fixed order,
 * and runs the core's post-read check. It then optionally reports the call as text, optionally
 * sends a before-summary, times the handler call, warns when the handler returns false, and
 * optionally sends an after-summary. The flags enableNotifyCallFromStub and enableStubProfiling
 * are shared by all methods and switch reporting and profiling on or off independently.
 */
namespace GameServer_C2S
{public partial class Stub:Nettention.Proud.RmiStub
{
	/// <summary>
	/// Fifteen consecutive IDs, 3005 through 3019, one per message kind. In this file they are used
	/// only to tag the NotifyCallFromStub report and the before and after profiling summaries, each
	/// paired with the matching RmiName constant.
	/// </summary>
	private const Nettention.Proud.RmiID RmiID_Req_EnterField = (Nettention.Proud.RmiID)3005;
	private const Nettention.Proud.RmiID RmiID_Req_KillMonster = (Nettention.Proud.RmiID)3006;
	private const Nettention.Proud.RmiID RmiID_Req_GetReward = (Nettention.Proud.RmiID)3007;
	private const Nettention.Proud.RmiID RmiID_Req_Equip = (Nettention.Proud.RmiID)3008;
	private const Nettention.Proud.RmiID RmiID_Req_Unequip = (Nettention.Proud.RmiID)3009;
	private const Nettention.Proud.RmiID RmiID_Req_SelectEquipmentID = (Nettention.Proud.RmiID)3010;
	private const Nettention.Proud.RmiID RmiID_Req_ItemLevelUp = (Nettention.Proud.RmiID)3011;
	private const Nettention.Proud.RmiID RmiID_Req_LearnSkill = (Nettention.Proud.RmiID)3012;
	private const Nettention.Proud.RmiID RmiID_Req_ItemGradeUp = (Nettention.Proud.RmiID)3013;
	private const Nettention.Proud.RmiID RmiID_Req_AcceptQuest = (Nettention.Proud.RmiID)3014;
	private const Nettention.Proud.RmiID RmiID_Req_CompleteQuest = (Nettention.Proud.RmiID)3015;
	private const Nettention.Proud.RmiID RmiID_Dev_Req_AddItem = (Nettention.Proud.RmiID)3016;
	private const Nettention.Proud.RmiID RmiID_Req_UpdateTutorialState = (Nettention.Proud.RmiID)3017;
	private const Nettention.Proud.RmiID RmiID_Req_QuestList = (Nettention.Proud.RmiID)3018;
	/// <summary>
	/// Not_SaveGroupState ends the run of IDs. A new message kind added here needs its own ID and
	/// must be paired with its own RmiName in every place the method uses them.
	/// </summary>
	private const Nettention.Proud.RmiID RmiID_Not_SaveGroupState = (Nettention.Proud.RmiID)3019;
	
    // Req_EnterField의 delegate.
    public delegate bool Req_EnterFieldDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress fieldAddress);
	/// <summary>
	/// Turns one received message into a Req_EnterField call carrying a single DungeonAddress. The
	/// only state it touches is the shared flags and the core, so each message is handled
	/// independently of earlier ones.
	/// </summary>
	private void ProcessReceivedMessage_Req_EnterField(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		// A fresh context is built for every message, so values from one call never carry over
		// into the next. The handler can use it to see who sent the message, whether it was
		// relayed, and how it was encrypted and compressed.
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		// sentFrom is taken from the received message, while the remote argument passed to the
		// handler is a separate parameter; both reach the handler.
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			// Parameters are read in declaration order. The sender must write the same types in
			// the same order, or every later read gets the wrong bytes.
			DungeonAddress fieldAddress; 
			GSMarshal.Read(__msg, out fieldAddress); 
		
		// Runs only after every parameter has been read, so the core sees the read position at the
		// end of the parameter data. The call name is passed so that any report the core makes can
		// name this RMI.
		base.core.PostCheckReadMessage(__msg, RmiName_Req_EnterField);
		
		// The text report is built only when the flag is on, so ToString is never called on the
		// parameters otherwise.
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			// Each parameter is appended followed by a comma, so the text always ends with a
			// trailing comma, for example "X," where X is the DungeonAddress text.
			paramText += fieldAddress.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_EnterField, RmiName_Req_EnterField, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			// The before-summary carries only identity: ID, name, host and tag. No parameter
			// values or context fields go into it.
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_EnterField;
			summary.rmiName = RmiName_Req_EnterField;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// The clock is read just before this call and again after the warning check. The measured
		// time therefore covers the handler, plus the warning whenever the handler returns false.
		bool ret = Req_EnterField(remote,c, fieldAddress);

		// A false return is treated as "no implementation". Only a warning is issued; the message
		// is not retried or returned to anyone.
		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_EnterField);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			// The after-summary repeats the before-summary's identity fields and adds elapsedTime.
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_EnterField;
			summary.rmiName = RmiName_Req_EnterField;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			// Elapsed time is the difference of two GetTimeMs readings. For example, readings of
			// 5000 and 5012 give 12.
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
    // Req_KillMonster의 delegate.
    public delegate bool Req_KillMonsterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string charID, UnityEngine.Vector3 lastPos, int groupType);
	/// <summary>
	/// Handles Req_KillMonster, which reads three values: a string, a UnityEngine.Vector3 and an
	/// int. It follows the same context, read, check, report, profile and invoke sequence as the
	/// other methods.
	/// </summary>
	private void ProcessReceivedMessage_Req_KillMonster(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			// The read order is string, then Vector3, then int. groupType is read as int here,
			// while Req_Equip reads a field of the same name as long, so each message kind must be
			// written with its own types.
			string charID; 
			GSMarshal.Read(__msg, out charID); 
			UnityEngine.Vector3 lastPos; 
			GSMarshal.Read(__msg, out lastPos); 
			int groupType; 
			GSMarshal.Read(__msg, out groupType); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Req_KillMonster);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			// For example, charID "c1", a zero Vector3 and groupType 2 yield the character ID, the
			// vector's ToString text and "2", each followed by a comma.
			paramText += charID.ToString() + ",";
			paramText += lastPos.ToString() + ",";
			paramText += groupType.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_KillMonster, RmiName_Req_KillMonster, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_KillMonster;
			summary.rmiName = RmiName_Req_KillMonster;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// The handler receives the values in the same order they were read, after the context.
		bool ret = Req_KillMonster(remote,c, charID, lastPos, groupType);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_KillMonster);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_KillMonster;
			summary.rmiName = RmiName_Req_KillMonster;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
    // Req_GetReward의 delegate.
    public delegate bool Req_GetRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string id);
	/// <summary>
	/// Handles Req_GetReward, which carries one string id. The sequence is the same as in every
	/// other method here.
	/// </summary>
	private void ProcessReceivedMessage_Req_GetReward(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			string id; 
			GSMarshal.Read(__msg, out id); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Req_GetReward);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			// A one-parameter message produces text such as "abc," for id "abc".
			paramText += id.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_GetReward, RmiName_Req_GetReward, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_GetReward;
			summary.rmiName = RmiName_Req_GetReward;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		bool ret = Req_GetReward(remote,c, id);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_GetReward);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_GetReward;
			summary.rmiName = RmiName_Req_GetReward;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
    // Req_Equip의 delegate.
    public delegate bool Req_EquipDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long charInstanceID, string equipID, long groupType);
	/// <summary>
	/// Handles Req_Equip: one long, one string and one long, read in that order before the core
	/// check.
	/// </summary>
	private void ProcessReceivedMessage_Req_Equip(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			// Both IDs here are read as long, unlike Req_SelectEquipmentID, which reads a field
			// named charInstanceID as a byte. The sender must match the type of each message kind.
			long charInstanceID; 
			GSMarshal.Read(__msg, out charInstanceID); 
			string equipID; 
			GSMarshal.Read(__msg, out equipID); 
			long groupType; 
			GSMarshal.Read(__msg, out groupType); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Req_Equip);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			paramText += charInstanceID.ToString() + ",";
			paramText += equipID.ToString() + ",";
			paramText += groupType.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_Equip, RmiName_Req_Equip, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_Equip;
			summary.rmiName = RmiName_Req_Equip;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// The arguments reach the handler as charInstanceID, equipID and groupType, matching the
		// read order.
		bool ret = Req_Equip(remote,c, charInstanceID, equipID, groupType);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_Equip);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_Equip;
			summary.rmiName = RmiName_Req_Equip;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
	/// <summary>
	/// Handles Req_Unequip, which reads a string and then a CharacterGroup value.
	/// </summary>
	private void ProcessReceivedMessage_Req_Unequip(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			string charID; 
			GSMarshal.Read(__msg, out charID); 
			// CharacterGroup is read through its own GSMarshal.Read overload. Its text in the
			// report comes from CharacterGroup.ToString.
			CharacterGroup charGroup; 
			GSMarshal.Read(__msg, out charGroup); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Req_Unequip);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			paramText += charID.ToString() + ",";
			paramText += charGroup.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_Unequip, RmiName_Req_Unequip, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_Unequip;
			summary.rmiName = RmiName_Req_Unequip;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// The handler call passes charID and charGroup in read order; a false return triggers the
		// same warning as elsewhere.
		bool ret = Req_Unequip(remote,c, charID, charGroup);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_Unequip);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_Unequip;
			summary.rmiName = RmiName_Req_Unequip;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
	/// <summary>
	/// Handles Req_SelectEquipmentID, whose two parameters are each read as a single byte.
	/// </summary>
	private void ProcessReceivedMessage_Req_SelectEquipmentID(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			// Because both values are bytes, they can only hold 0 to 255. For example,
			// charInstanceID 3 and equipmentNum 1 produce the report text "3,1,".
			byte charInstanceID; 
			GSMarshal.Read(__msg, out charInstanceID); 
			byte equipmentNum; 
			GSMarshal.Read(__msg, out equipmentNum); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Req_SelectEquipmentID);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			paramText += charInstanceID.ToString() + ",";
			paramText += equipmentNum.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_SelectEquipmentID, RmiName_Req_SelectEquipmentID, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_SelectEquipmentID;
			summary.rmiName = RmiName_Req_SelectEquipmentID;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// The two byte values go to the handler unchanged.
		bool ret = Req_SelectEquipmentID(remote,c, charInstanceID, equipmentNum);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_SelectEquipmentID);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_SelectEquipmentID;
			summary.rmiName = RmiName_Req_SelectEquipmentID;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
    // Req_ItemLevelUp의 delegate.
    public delegate bool Req_ItemLevelUpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long itemID);
	/// <summary>
	/// Handles Req_ItemLevelUp, with one long itemID.
	/// </summary>
	private void ProcessReceivedMessage_Req_ItemLevelUp(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			long itemID; 
			GSMarshal.Read(__msg, out itemID); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Req_ItemLevelUp);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			// For example, an itemID of 1001 is reported as "1001,".
			paramText += itemID.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_ItemLevelUp, RmiName_Req_ItemLevelUp, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_ItemLevelUp;
			summary.rmiName = RmiName_Req_ItemLevelUp;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// This is the only place the item ID leaves the method; the stub itself keeps no record of
		// it.
		bool ret = Req_ItemLevelUp(remote,c, itemID);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_ItemLevelUp);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_ItemLevelUp;
			summary.rmiName = RmiName_Req_ItemLevelUp;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
    // Req_LearnSkill의 delegate.
    public delegate bool Req_LearnSkillDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long charSkillInstanceID, string equipSkillID);
	/// <summary>
	/// Handles Req_LearnSkill: a long instance ID followed by a string skill ID.
	/// </summary>
	private void ProcessReceivedMessage_Req_LearnSkill(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			long charSkillInstanceID; 
			GSMarshal.Read(__msg, out charSkillInstanceID); 
			string equipSkillID; 
			GSMarshal.Read(__msg, out equipSkillID); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Req_LearnSkill);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			paramText += charSkillInstanceID.ToString() + ",";
			// The string is reported through ToString, like every other parameter, so a long value
			// ends up in the same text as the ID before it.
			paramText += equipSkillID.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_LearnSkill, RmiName_Req_LearnSkill, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_LearnSkill;
			summary.rmiName = RmiName_Req_LearnSkill;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// The handler call uses the same order as the reads: instance ID, then skill ID.
		bool ret = Req_LearnSkill(remote,c, charSkillInstanceID, equipSkillID);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_LearnSkill);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_LearnSkill;
			summary.rmiName = RmiName_Req_LearnSkill;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
    // Req_ItemGradeUp의 delegate.
    public delegate bool Req_ItemGradeUpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long itemID1, long itemID2);
	/// <summary>
	/// Handles Req_ItemGradeUp, which reads two long item IDs back to back.
	/// </summary>
	private void ProcessReceivedMessage_Req_ItemGradeUp(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			// The order of the two reads matters: the first value read becomes itemID1. Swapping
			// them on the sending side swaps them for the handler.
			long itemID1; 
			GSMarshal.Read(__msg, out itemID1); 
			long itemID2; 
			GSMarshal.Read(__msg, out itemID2); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Req_ItemGradeUp);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			// For example, itemID1 = 5 and itemID2 = 9 give the report text "5,9,".
			paramText += itemID1.ToString() + ",";
			paramText += itemID2.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_ItemGradeUp, RmiName_Req_ItemGradeUp, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_ItemGradeUp;
			summary.rmiName = RmiName_Req_ItemGradeUp;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// itemID1 and itemID2 are passed in the order they were read.
		bool ret = Req_ItemGradeUp(remote,c, itemID1, itemID2);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_ItemGradeUp);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_ItemGradeUp;
			summary.rmiName = RmiName_Req_ItemGradeUp;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
    // Req_AcceptQuest의 delegate.
    public delegate bool Req_AcceptQuestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string questID);
	/// <summary>
	/// Handles Req_AcceptQuest, with one string questID.
	/// </summary>
	private void ProcessReceivedMessage_Req_AcceptQuest(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			string questID; 
			GSMarshal.Read(__msg, out questID); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Req_AcceptQuest);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			paramText += questID.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_AcceptQuest, RmiName_Req_AcceptQuest, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_AcceptQuest;
			summary.rmiName = RmiName_Req_AcceptQuest;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// The result only decides whether the not-implemented warning is shown; nothing is sent
		// back from here.
		bool ret = Req_AcceptQuest(remote,c, questID);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_AcceptQuest);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_AcceptQuest;
			summary.rmiName = RmiName_Req_AcceptQuest;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
    // Req_CompleteQuest의 delegate.
    public delegate bool Req_CompleteQuestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long questInstanceID);
	/// <summary>
	/// Handles Req_CompleteQuest, with one long questInstanceID. Accept sends a string questID,
	/// while completion sends a long instance ID, so the two are read differently.
	/// </summary>
	private void ProcessReceivedMessage_Req_CompleteQuest(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			long questInstanceID; 
			GSMarshal.Read(__msg, out questInstanceID); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Req_CompleteQuest);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			// For example, questInstanceID 42 is reported as "42,".
			paramText += questInstanceID.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_CompleteQuest, RmiName_Req_CompleteQuest, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_CompleteQuest;
			summary.rmiName = RmiName_Req_CompleteQuest;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		bool ret = Req_CompleteQuest(remote,c, questInstanceID);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_CompleteQuest);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_CompleteQuest;
			summary.rmiName = RmiName_Req_CompleteQuest;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
    // Dev_Req_AddItem의 delegate.
    public delegate bool Dev_Req_AddItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ItemSimple itemData);
	/// <summary>
	/// Handles Dev_Req_AddItem, which carries one ItemSimple read through GSMarshal.
	/// </summary>
	private void ProcessReceivedMessage_Dev_Req_AddItem(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			ItemSimple itemData; 
			GSMarshal.Read(__msg, out itemData); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Dev_Req_AddItem);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			// The report text comes from ItemSimple.ToString, so its content depends on that type.
			paramText += itemData.ToString() + ",";

			NotifyCallFromStub(RmiID_Dev_Req_AddItem, RmiName_Dev_Req_AddItem, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Dev_Req_AddItem;
			summary.rmiName = RmiName_Dev_Req_AddItem;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// The ItemSimple value is passed to the handler exactly as read.
		bool ret = Dev_Req_AddItem(remote,c, itemData);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_AddItem);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Dev_Req_AddItem;
			summary.rmiName = RmiName_Dev_Req_AddItem;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
	/// <summary>
	/// Handles Req_UpdateTutorialState, with one int state.
	/// </summary>
	private void ProcessReceivedMessage_Req_UpdateTutorialState(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			int state; 
			GSMarshal.Read(__msg, out state); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Req_UpdateTutorialState);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			// For example, state 4 is reported as "4,".
			paramText += state.ToString() + ",";

			NotifyCallFromStub(RmiID_Req_UpdateTutorialState, RmiName_Req_UpdateTutorialState, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_UpdateTutorialState;
			summary.rmiName = RmiName_Req_UpdateTutorialState;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// The int goes to the handler as read; this method applies no range check to it.
		bool ret = Req_UpdateTutorialState(remote,c, state);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_UpdateTutorialState);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_UpdateTutorialState;
			summary.rmiName = RmiName_Req_UpdateTutorialState;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
	/// <summary>
	/// Handles Req_QuestList, which has no parameters, so nothing is read between building the
	/// context and the core check.
	/// </summary>
	private void ProcessReceivedMessage_Req_QuestList(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
		
		// The core check still runs even though no parameters were read.
		base.core.PostCheckReadMessage(__msg, RmiName_Req_QuestList);
		
		if (enableNotifyCallFromStub)
		{
			// With no parameters appended, the report text stays empty and is passed as an empty
			// string.
			string paramText = string.Empty;
			

			NotifyCallFromStub(RmiID_Req_QuestList, RmiName_Req_QuestList, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Req_QuestList;
			summary.rmiName = RmiName_Req_QuestList;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// Only the host and the context are passed, since the message carries no values.
		bool ret = Req_QuestList(remote,c);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Req_QuestList);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Req_QuestList;
			summary.rmiName = RmiName_Req_QuestList;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}
    // Not_SaveGroupState의 delegate.
    public delegate bool Not_SaveGroupStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress dungeonAddress, CharacterData charData);
	/// <summary>
	/// Handles Not_SaveGroupState, which reads a DungeonAddress followed by a CharacterData.
	/// </summary>
	private void ProcessReceivedMessage_Not_SaveGroupState(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
	{
		Nettention.Proud.RmiContext c = new Nettention.Proud.RmiContext();
		c.sentFrom = pa.RemoteHostID; c.relayed = pa.IsRelayed; c.hostTag = hostTag;
		c.encryptMode = pa.EncryptMode; c.compressMode = pa.CompressMode;
		
			// DungeonAddress must come first on the wire. It is read with the same overload
			// Req_EnterField uses, so both messages must encode it the same way.
			DungeonAddress dungeonAddress; 
			GSMarshal.Read(__msg, out dungeonAddress); 
			CharacterData charData; 
			GSMarshal.Read(__msg, out charData); 
		
		base.core.PostCheckReadMessage(__msg, RmiName_Not_SaveGroupState);
		
		if (enableNotifyCallFromStub)
		{
			string paramText = string.Empty;
			
			paramText += dungeonAddress.ToString() + ",";
			// CharacterData is reported through its own ToString, after the dungeon address text
			// and a comma.
			paramText += charData.ToString() + ",";

			NotifyCallFromStub(RmiID_Not_SaveGroupState, RmiName_Not_SaveGroupState, paramText);
		}
		
		// profiler insertion - before
		if (enableStubProfiling)
		{
			Nettention.Proud.BeforeRmiSummary summary = new Nettention.Proud.BeforeRmiSummary();
			summary.rmiID = RmiID_Not_SaveGroupState;
			summary.rmiName = RmiName_Not_SaveGroupState;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			BeforeRmiInvocation(summary);
		}
		
		// profiler insertion - mark (4/4)
		long profilerClockThen = Nettention.Proud.PreciseCurrentTime.GetTimeMs();

		// This handler's result is checked like the others: false brings up the not-implemented
		// warning under this message's name.
		bool ret = Not_SaveGroupState(remote,c, dungeonAddress, charData);

		if(ret == false)
		{
			base.core.ShowNotImplementedRmiWarning(RmiName_Not_SaveGroupState);
		}

		// profiler insertion			
		if (enableStubProfiling)
		{
			Nettention.Proud.AfterRmiSummary summary = new Nettention.Proud.AfterRmiSummary();
			summary.rmiID = RmiID_Not_SaveGroupState;
			summary.rmiName = RmiName_Not_SaveGroupState;
			summary.hostID = remote;
			summary.hostTag = hostTag;
			// The elapsed time here includes the warning call whenever the handler returned false,
			// just as in every other method.
			summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - profilerClockThen;
			AfterRmiInvocation(summary);
		}
	}


}

}
