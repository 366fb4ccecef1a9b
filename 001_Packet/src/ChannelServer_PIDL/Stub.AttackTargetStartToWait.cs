/*
 * Unpacks thirteen kinds of incoming remote calls, with RMI ids 9024 to 9036, and hands each one
 * to its handler on the partial Stub class, wrapping the call in logging and timing hooks. Every
 * private method here takes the same path. It builds an RmiContext from the received-message
 * record, reads the arguments in a fixed order with GSMarshal.Read and calls PostCheckReadMessage
 * on the core. It may then report the call as comma-joined text and may report a before-summary.
 * Next it invokes the handler, warns if that returns false, and may report an after-summary with
 * elapsed milliseconds. The shared flags enableNotifyCallFromStub and enableStubProfiling decide
 * which of these reports run.
 */
using System.Collections.Generic;
using Nettention.Proud; 
 
 
namespace ChannelServer_PIDL
{ 
    /// <summary>Callback interface for client clients to receive messages from the Proud.CNetServer.</summary>
    public partial class Stub : Nettention.Proud.RmiStub
    {
        #region RMI Dispatcher helpsers



        /// <summary>
        /// Decodes the AttackTargetStart call. Six fields are read in the order uid, targetUid,
        /// targetingPoint, blink, serverTick, missile, and they are passed to Not_AttackTargetStart
        /// in that same order after the remote host id and the built context. The reads must follow
        /// the order in which the sender wrote the fields, because each Read takes the next value
        /// from the message. Swapping two reads of the same type would quietly exchange their
        /// values, and swapping reads of different types would misread every field that follows.
        /// </summary>
        private void ProcessReceivedMessage_Not_AttackTargetStart(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            // The context given to the handler carries where the message came from, whether it was
            // relayed, the caller's host tag, and the encryption and compression modes recorded on
            // pa. This lets the handler tell how the call arrived without seeing the
            // received-message record itself.
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            // sentFrom comes from pa.RemoteHostID, while the separate remote argument is what the
            // handler receives first and what the profiling summaries record. The two values are
            // kept apart here and are never compared.
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            // hostTag is stored both in the context and in each profiling summary, so the same
            // object reaches the handler and both hooks.
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long uid;
            // Each out variable is filled by GSMarshal.Read, and each local is declared just
            // before its read, so every argument is set before any hook or the handler sees it.
            GSMarshal.Read(__msg, out uid );
            long targetUid;
            GSMarshal.Read(__msg, out targetUid );
            UnityEngine.Vector3 targetingPoint;
            // targetingPoint is a three-component UnityEngine.Vector3, unlike the two-component
            // targetPosition read by the AttackTarget method below.
            GSMarshal.Read(__msg, out targetingPoint );
            bool blink;
            GSMarshal.Read(__msg, out blink );
            long serverTick;
            GSMarshal.Read(__msg, out serverTick );
            bool missile;
            GSMarshal.Read(__msg, out missile );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_AttackTargetStart);
            // When the notify flag is on, the decoded arguments are joined into one text line and
            // passed, with the RMI id and name, to NotifyCallFromStub. This runs after all the
            // reads, so the text shows the decoded values.
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				// Every field is followed by a comma, including the last one. For example, uid 12,
				// targetUid 40, blink false, serverTick 5000 and missile true give "12,40,<point
				// text>,False,5000,True,", because bool.ToString writes False or True.
				rmiParamText +=  uid.ToString() + ",";
				rmiParamText +=  targetUid.ToString() + ",";
				rmiParamText +=  targetingPoint.ToString() + ",";
				rmiParamText +=  blink.ToString() + ",";
				rmiParamText +=  serverTick.ToString() + ",";
				rmiParamText +=  missile.ToString() + ",";
                // The cast number 9024 is the RMI id shared by this method's notify call and both
                // of its profiling summaries. The three must stay equal so that the logs and
                // timings for one call can be matched.
                NotifyCallFromStub((Nettention.Proud.RmiID)9024, RmiName_Not_AttackTargetStart, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    // The before-summary holds only the id, name, remote host and host tag. A new one
			    // is built for each call, and it carries no timing because the handler has not run
			    // yet.
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9024;
			    Summary.rmiName = RmiName_Not_AttackTargetStart;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            // The handler receives remote and Info first, then the decoded values in read order.
            // Its bool result says whether it handled the call, and the clock value taken on the
            // line above marks the start of the timed span.
            bool rmiReturnValue = Not_AttackTargetStart(remote, Info , uid, targetUid, targetingPoint, blink, serverTick, missile);
            if (!rmiReturnValue)
            {
                // A false result does not stop this method. The core is asked to warn under this
                // RMI name, and the after-summary still runs when profiling is on.
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_AttackTargetStart);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9024;
			    Summary.rmiName = RmiName_Not_AttackTargetStart;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    // Elapsed time is the millisecond clock now minus the start value, so it covers
			    // the handler and any not-implemented warning; a start of 10000 and an end of
			    // 10003 records 3. The start value is read even when profiling is off, but the
			    // difference is only computed when it is on.
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes AttackTarget under RMI id 9025. It reads uid, targetUid, a two-component
        /// targetPosition, targetFound and bulletName in that order and forwards them unchanged to
        /// Not_AttackTarget. The context, notify, profiling and warning steps are the same as in
        /// the other methods here; only the fields, the id and the name differ.
        /// </summary>
        private void ProcessReceivedMessage_Not_AttackTarget(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            // The context fields are copied from pa one by one and none come from the message
            // body, so they describe how the message travelled, not the call's arguments.
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long uid;
            GSMarshal.Read(__msg, out uid );
            long targetUid;
            GSMarshal.Read(__msg, out targetUid );
            UnityEngine.Vector2 targetPosition;
            // targetPosition is read as a UnityEngine.Vector2. The value the sender wrote in this
            // position must therefore match that type, or targetFound and bulletName will not be
            // read from the right place.
            GSMarshal.Read(__msg, out targetPosition );
            bool targetFound;
            GSMarshal.Read(__msg, out targetFound );
            string bulletName;
            GSMarshal.Read(__msg, out bulletName );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_AttackTarget);
            // For this call the text holds five comma-terminated values. A uid of 3, targetUid 8,
            // targetFound true and bulletName "Arrow" give "3,8,<position text>,True,Arrow,".
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				rmiParamText +=  uid.ToString() + ",";
				rmiParamText +=  targetUid.ToString() + ",";
				rmiParamText +=  targetPosition.ToString() + ",";
				rmiParamText +=  targetFound.ToString() + ",";
				rmiParamText +=  bulletName.ToString() + ",";
                // 9025 tags this call in the notify report and in both summaries below.
                NotifyCallFromStub((Nettention.Proud.RmiID)9025, RmiName_Not_AttackTarget, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9025;
			    Summary.rmiName = RmiName_Not_AttackTarget;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            // targetFound is passed through as read; this method does not check it, and does not
            // skip the handler when it is false.
            bool rmiReturnValue = Not_AttackTarget(remote, Info , uid, targetUid, targetPosition, targetFound, bulletName);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_AttackTarget);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9025;
			    Summary.rmiName = RmiName_Not_AttackTarget;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes Damaged under RMI id 9026 with seven fields: reason, uid, damage, currHP, blink,
        /// missile and a CharacterAttribute. It calls Not_Damaged with them in that order. damage
        /// and currHP are floats and are passed on without range checks, so negative or non-finite
        /// values reach the handler exactly as read.
        /// </summary>
        private void ProcessReceivedMessage_Not_Damaged(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long reason;
            // reason is read as a long before uid, so it fills the first field of this message,
            // whereas most calls here read uid first.
            GSMarshal.Read(__msg, out reason );
            long uid;
            GSMarshal.Read(__msg, out uid );
            float damage;
            GSMarshal.Read(__msg, out damage );
            float currHP;
            GSMarshal.Read(__msg, out currHP );
            bool blink;
            GSMarshal.Read(__msg, out blink );
            bool missile;
            GSMarshal.Read(__msg, out missile );
            CharacterAttribute attribute;
            // attribute is decoded by the GSMarshal.Read overload for CharacterAttribute, and it
            // is the last field of this message.
            GSMarshal.Read(__msg, out attribute );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_Damaged);
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				rmiParamText +=  reason.ToString() + ",";
				rmiParamText +=  uid.ToString() + ",";
				// damage and currHP are formatted with float.ToString, which follows the current
				// culture, so the same value can print with a point or a comma as its decimal
				// separator depending on the machine.
				rmiParamText +=  damage.ToString() + ",";
				rmiParamText +=  currHP.ToString() + ",";
				rmiParamText +=  blink.ToString() + ",";
				rmiParamText +=  missile.ToString() + ",";
				rmiParamText +=  attribute.ToString() + ",";
                NotifyCallFromStub((Nettention.Proud.RmiID)9026, RmiName_Not_Damaged, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9026;
			    Summary.rmiName = RmiName_Not_Damaged;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            // All seven values go to Not_Damaged in read order after remote and Info. Reordering
            // only the reads, or only these arguments, would hand the handler mismatched values of
            // the same type, such as blink and missile swapped.
            bool rmiReturnValue = Not_Damaged(remote, Info , reason, uid, damage, currHP, blink, missile, attribute);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_Damaged);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9026;
			    Summary.rmiName = RmiName_Not_Damaged;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes DamagedReaction under RMI id 9027, the widest call here at ten fields. These are
        /// two longs, five bools, a Vector3 target position, a float knock-back speed and a Vector3
        /// knock-back direction, forwarded to Not_DamagedReaction in read order.
        /// </summary>
        private void ProcessReceivedMessage_Not_DamagedReaction(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long characterUid;
            GSMarshal.Read(__msg, out characterUid );
            long targetUid;
            GSMarshal.Read(__msg, out targetUid );
            bool damaged;
            // The five bool reads (damaged, blocked, missile, dead and reversePos) come one after
            // another. Because they share a type, a change in their order on either side goes
            // unnoticed and swaps the meaning of the flags.
            GSMarshal.Read(__msg, out damaged );
            bool blocked;
            GSMarshal.Read(__msg, out blocked );
            bool missile;
            GSMarshal.Read(__msg, out missile );
            bool dead;
            GSMarshal.Read(__msg, out dead );
            bool reversePos;
            GSMarshal.Read(__msg, out reversePos );
            UnityEngine.Vector3 targetPos;
            GSMarshal.Read(__msg, out targetPos );
            float KnockBackSpeed;
            // KnockBackSpeed and KnockBackDir are passed through as read; this method neither
            // normalises the direction nor checks the speed's sign.
            GSMarshal.Read(__msg, out KnockBackSpeed );
            UnityEngine.Vector3 KnockBackDir;
            GSMarshal.Read(__msg, out KnockBackDir );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_DamagedReaction);
            if (enableNotifyCallFromStub)
            {
				// The notify text for this call has ten comma-terminated entries. Two of them are
				// vector texts that contain commas of their own, so the entry count cannot be
				// recovered by splitting on commas.
				string rmiParamText = string.Empty;
				rmiParamText +=  characterUid.ToString() + ",";
				rmiParamText +=  targetUid.ToString() + ",";
				rmiParamText +=  damaged.ToString() + ",";
				rmiParamText +=  blocked.ToString() + ",";
				rmiParamText +=  missile.ToString() + ",";
				rmiParamText +=  dead.ToString() + ",";
				rmiParamText +=  reversePos.ToString() + ",";
				rmiParamText +=  targetPos.ToString() + ",";
				rmiParamText +=  KnockBackSpeed.ToString() + ",";
				rmiParamText +=  KnockBackDir.ToString() + ",";
                NotifyCallFromStub((Nettention.Proud.RmiID)9027, RmiName_Not_DamagedReaction, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9027;
			    Summary.rmiName = RmiName_Not_DamagedReaction;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            // Not_DamagedReaction receives twelve arguments: remote, Info and the ten decoded
            // values.
            bool rmiReturnValue = Not_DamagedReaction(remote, Info , characterUid, targetUid, damaged, blocked, missile, dead, reversePos, targetPos, KnockBackSpeed, KnockBackDir);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_DamagedReaction);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9027;
			    Summary.rmiName = RmiName_Not_DamagedReaction;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes SetTargetingPoint under RMI id 9028 with three fields: uid, targetMonsterUID and
        /// a Vector3 targetingPoint. They are forwarded to Not_SetTargetingPoint.
        /// </summary>
        private void ProcessReceivedMessage_Not_SetTargetingPoint(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long uid;
            GSMarshal.Read(__msg, out uid );
            long targetMonsterUID;
            GSMarshal.Read(__msg, out targetMonsterUID );
            UnityEngine.Vector3 targetingPoint;
            // The point is read last, after both ids, and has the same Vector3 type as the
            // targetingPoint of AttackTargetStart.
            GSMarshal.Read(__msg, out targetingPoint );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_SetTargetingPoint);
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				rmiParamText +=  uid.ToString() + ",";
				rmiParamText +=  targetMonsterUID.ToString() + ",";
				// For example, uid 4 and targetMonsterUID 90 produce "4,90," followed by the
				// vector text and a final comma.
				rmiParamText +=  targetingPoint.ToString() + ",";
                NotifyCallFromStub((Nettention.Proud.RmiID)9028, RmiName_Not_SetTargetingPoint, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9028;
			    Summary.rmiName = RmiName_Not_SetTargetingPoint;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            // The result of Not_SetTargetingPoint only decides whether a not-implemented warning
            // is shown. Since this method returns void, the result goes no further.
            bool rmiReturnValue = Not_SetTargetingPoint(remote, Info , uid, targetMonsterUID, targetingPoint);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_SetTargetingPoint);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9028;
			    Summary.rmiName = RmiName_Not_SetTargetingPoint;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes MoveTo under RMI id 9029, reading uid, serverTick, destination and blink in that
        /// order. Here serverTick is the second field, whereas AttackTargetStart reads it fifth, so
        /// each method's reads must match its own call and not a common layout.
        /// </summary>
        private void ProcessReceivedMessage_Not_MoveTo(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long uid;
            GSMarshal.Read(__msg, out uid );
            long serverTick;
            GSMarshal.Read(__msg, out serverTick );
            UnityEngine.Vector3 destination;
            GSMarshal.Read(__msg, out destination );
            bool blink;
            // blink is the final field of this call; StopMove below reads the same first three
            // fields but has no blink.
            GSMarshal.Read(__msg, out blink );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_MoveTo);
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				rmiParamText +=  uid.ToString() + ",";
				rmiParamText +=  serverTick.ToString() + ",";
				rmiParamText +=  destination.ToString() + ",";
				rmiParamText +=  blink.ToString() + ",";
                NotifyCallFromStub((Nettention.Proud.RmiID)9029, RmiName_Not_MoveTo, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9029;
			    Summary.rmiName = RmiName_Not_MoveTo;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            // destination is passed as read. The method does not compare serverTick with any local
            // clock and does not drop late messages.
            bool rmiReturnValue = Not_MoveTo(remote, Info , uid, serverTick, destination, blink);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_MoveTo);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9029;
			    Summary.rmiName = RmiName_Not_MoveTo;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes StopMove under RMI id 9030: uid, serverTick and a Vector3 destination, forwarded
        /// to Not_StopMove. Its fields match MoveTo's without the trailing blink.
        /// </summary>
        private void ProcessReceivedMessage_Not_StopMove(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long uid;
            GSMarshal.Read(__msg, out uid );
            long serverTick;
            GSMarshal.Read(__msg, out serverTick );
            UnityEngine.Vector3 destination;
            GSMarshal.Read(__msg, out destination );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_StopMove);
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				rmiParamText +=  uid.ToString() + ",";
				rmiParamText +=  serverTick.ToString() + ",";
				rmiParamText +=  destination.ToString() + ",";
                // With uid 2 and serverTick 700, the text starts "2,700," and ends with the
                // destination's vector text and a comma.
                NotifyCallFromStub((Nettention.Proud.RmiID)9030, RmiName_Not_StopMove, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9030;
			    Summary.rmiName = RmiName_Not_StopMove;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            bool rmiReturnValue = Not_StopMove(remote, Info , uid, serverTick, destination);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_StopMove);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9030;
			    Summary.rmiName = RmiName_Not_StopMove;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes MoveToTarget under RMI id 9031 with three longs (uid, serverTick and targetUid)
        /// read in that order. Because all three share one type, only their order tells them apart.
        /// A sender that wrote targetUid before serverTick would make the handler treat an id as a
        /// tick.
        /// </summary>
        private void ProcessReceivedMessage_Not_MoveToTarget(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long uid;
            GSMarshal.Read(__msg, out uid );
            long serverTick;
            GSMarshal.Read(__msg, out serverTick );
            long targetUid;
            GSMarshal.Read(__msg, out targetUid );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_MoveToTarget);
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				rmiParamText +=  uid.ToString() + ",";
				rmiParamText +=  serverTick.ToString() + ",";
				rmiParamText +=  targetUid.ToString() + ",";
                // This notify text is all integers; for example, uid 6, serverTick 1200 and
                // targetUid 33 give "6,1200,33,".
                NotifyCallFromStub((Nettention.Proud.RmiID)9031, RmiName_Not_MoveToTarget, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9031;
			    Summary.rmiName = RmiName_Not_MoveToTarget;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            bool rmiReturnValue = Not_MoveToTarget(remote, Info , uid, serverTick, targetUid);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_MoveToTarget);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9031;
			    Summary.rmiName = RmiName_Not_MoveToTarget;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes UpdateMovePosition under RMI id 9032 with uid, serverTick and a Vector3 pos.
        /// These are the same three types in the same order as the Wait call at the end; only the
        /// id and the handler differ.
        /// </summary>
        private void ProcessReceivedMessage_Not_UpdateMovePosition(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long uid;
            GSMarshal.Read(__msg, out uid );
            long serverTick;
            GSMarshal.Read(__msg, out serverTick );
            UnityEngine.Vector3 pos;
            GSMarshal.Read(__msg, out pos );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_UpdateMovePosition);
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				rmiParamText +=  uid.ToString() + ",";
				rmiParamText +=  serverTick.ToString() + ",";
				rmiParamText +=  pos.ToString() + ",";
                NotifyCallFromStub((Nettention.Proud.RmiID)9032, RmiName_Not_UpdateMovePosition, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9032;
			    Summary.rmiName = RmiName_Not_UpdateMovePosition;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            // pos reaches Not_UpdateMovePosition unchanged; this method does not compare it with
            // any earlier position.
            bool rmiReturnValue = Not_UpdateMovePosition(remote, Info , uid, serverTick, pos);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_UpdateMovePosition);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9032;
			    Summary.rmiName = RmiName_Not_UpdateMovePosition;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes UseItem under RMI id 9033. It reads uid, serverTick, itemUID, an
        /// ItemEffect.ECharacterTiming value, a Vector3 pos, a Vector3 targetPos and isFirst, and
        /// forwards them to Not_UseItem in that order.
        /// </summary>
        private void ProcessReceivedMessage_Not_UseItem(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long uid;
            GSMarshal.Read(__msg, out uid );
            long serverTick;
            GSMarshal.Read(__msg, out serverTick );
            long itemUID;
            GSMarshal.Read(__msg, out itemUID );
            ItemEffect.ECharacterTiming effectTiming;
            // effectTiming is decoded by the matching GSMarshal.Read overload, and its notify text
            // comes from its own ToString.
            GSMarshal.Read(__msg, out effectTiming );
            UnityEngine.Vector3 pos;
            GSMarshal.Read(__msg, out pos );
            UnityEngine.Vector3 targetPos;
            // pos and targetPos are two Vector3 reads in a row. Exchanging them on one side would
            // not fail; it would just swap the two positions.
            GSMarshal.Read(__msg, out targetPos );
            bool isFirst;
            GSMarshal.Read(__msg, out isFirst );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_UseItem);
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				rmiParamText +=  uid.ToString() + ",";
				rmiParamText +=  serverTick.ToString() + ",";
				rmiParamText +=  itemUID.ToString() + ",";
				rmiParamText +=  effectTiming.ToString() + ",";
				rmiParamText +=  pos.ToString() + ",";
				rmiParamText +=  targetPos.ToString() + ",";
				// isFirst is the last entry. For uid 1, serverTick 50, itemUID 300 and isFirst
				// true, the text begins "1,50,300," and ends ",True,".
				rmiParamText +=  isFirst.ToString() + ",";
                NotifyCallFromStub((Nettention.Proud.RmiID)9033, RmiName_Not_UseItem, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9033;
			    Summary.rmiName = RmiName_Not_UseItem;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            bool rmiReturnValue = Not_UseItem(remote, Info , uid, serverTick, itemUID, effectTiming, pos, targetPos, isFirst);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_UseItem);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9033;
			    Summary.rmiName = RmiName_Not_UseItem;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes Die under RMI id 9034 with uid, effectTick and retire, forwarded to Not_Die in
        /// that order. effectTick fills the second slot that other calls here give to serverTick,
        /// and it is passed through unchanged.
        /// </summary>
        private void ProcessReceivedMessage_Not_Die(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long uid;
            GSMarshal.Read(__msg, out uid );
            long effectTick;
            GSMarshal.Read(__msg, out effectTick );
            bool retire;
            GSMarshal.Read(__msg, out retire );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_Die);
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				rmiParamText +=  uid.ToString() + ",";
				rmiParamText +=  effectTick.ToString() + ",";
				rmiParamText +=  retire.ToString() + ",";
                // For uid 9, effectTick 4000 and retire false, the notify text is "9,4000,False,".
                NotifyCallFromStub((Nettention.Proud.RmiID)9034, RmiName_Not_Die, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9034;
			    Summary.rmiName = RmiName_Not_Die;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            bool rmiReturnValue = Not_Die(remote, Info , uid, effectTick, retire);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_Die);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9034;
			    Summary.rmiName = RmiName_Not_Die;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes KillMonster under RMI id 9035. It reads killerUid, iDKilled, monsterName, a
        /// Dictionary&lt;long, float&gt; rewardSet, a Vector3 dropPosition and an int dropMoney,
        /// and forwards them to Not_KillMonster. The dictionary produced by GSMarshal.Read is
        /// handed straight to the handler.
        /// </summary>
        private void ProcessReceivedMessage_Not_KillMonster(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long killerUid;
            GSMarshal.Read(__msg, out killerUid );
            long iDKilled;
            GSMarshal.Read(__msg, out iDKilled );
            string monsterName;
            GSMarshal.Read(__msg, out monsterName );
            Dictionary<long, float> rewardSet;
            // rewardSet sits between monsterName and dropPosition, so its whole encoding must be
            // consumed by this read for dropPosition and dropMoney to line up.
            GSMarshal.Read(__msg, out rewardSet );
            UnityEngine.Vector3 dropPosition;
            GSMarshal.Read(__msg, out dropPosition );
            int dropMoney;
            // dropMoney is an int, the only 32-bit integer argument among these calls; every id
            // and tick elsewhere is a long.
            GSMarshal.Read(__msg, out dropMoney );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_KillMonster);
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				rmiParamText +=  killerUid.ToString() + ",";
				rmiParamText +=  iDKilled.ToString() + ",";
				rmiParamText +=  monsterName.ToString() + ",";
				// Dictionary does not override ToString, so this entry prints the type name rather
				// than the entries. The notify text shows that a reward set was read, but not its
				// contents.
				rmiParamText +=  rewardSet.ToString() + ",";
				rmiParamText +=  dropPosition.ToString() + ",";
				rmiParamText +=  dropMoney.ToString() + ",";
                NotifyCallFromStub((Nettention.Proud.RmiID)9035, RmiName_Not_KillMonster, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9035;
			    Summary.rmiName = RmiName_Not_KillMonster;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            bool rmiReturnValue = Not_KillMonster(remote, Info , killerUid, iDKilled, monsterName, rewardSet, dropPosition, dropMoney);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_KillMonster);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9035;
			    Summary.rmiName = RmiName_Not_KillMonster;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    AfterRmiInvocation(Summary);
			}
        }


        /// <summary>
        /// Decodes Wait under RMI id 9036, the last id in this range. It reads uid, serverTick and
        /// a Vector3 pos and forwards them to Not_Wait.
        /// </summary>
        private void ProcessReceivedMessage_Not_Wait(Nettention.Proud.Message __msg,Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
        {
            Nettention.Proud.RmiContext Info = new Nettention.Proud.RmiContext();
            Info.sentFrom = pa.RemoteHostID;
            Info.relayed = pa.IsRelayed;
            Info.hostTag = hostTag;
            Info.encryptMode = pa.EncryptMode;
            Info.compressMode = pa.CompressMode;
            
            // marshal from CMessage to real variables.
            long uid;
            GSMarshal.Read(__msg, out uid );
            long serverTick;
            GSMarshal.Read(__msg, out serverTick );
            UnityEngine.Vector3 pos;
            GSMarshal.Read(__msg, out pos );

            // call prepare callbacks.
            base.core.PostCheckReadMessage(__msg, RmiName_Not_Wait);
            if (enableNotifyCallFromStub)
            {
				string rmiParamText = string.Empty;
				rmiParamText +=  uid.ToString() + ",";
				rmiParamText +=  serverTick.ToString() + ",";
				// For uid 7 and serverTick 900, the text is "7,900," then pos as vector text and a
				// trailing comma.
				rmiParamText +=  pos.ToString() + ",";
                NotifyCallFromStub((Nettention.Proud.RmiID)9036, RmiName_Not_Wait, rmiParamText);
            }

			// call BeforeRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.BeforeRmiSummary Summary = new Nettention.Proud.BeforeRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9036;
			    Summary.rmiName = RmiName_Not_Wait;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    BeforeRmiInvocation(Summary);
			}

			// call the RMI body.
			long __startTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
            // As in every method here, the handler's return value is used only to decide on the
            // not-implemented warning.
            bool rmiReturnValue = Not_Wait(remote, Info , uid, serverTick, pos);
            if (!rmiReturnValue)
            {
                base.core.ShowNotImplementedRmiWarning(RmiName_Not_Wait);
            }

			// call AfterRmiInvocation registered by user
			if( enableStubProfiling )
			{
			    Nettention.Proud.AfterRmiSummary Summary = new Nettention.Proud.AfterRmiSummary();
			    Summary.rmiID = (Nettention.Proud.RmiID)9036;
			    Summary.rmiName = RmiName_Not_Wait;
			    Summary.hostID = remote;
			    Summary.hostTag = hostTag;
			    Summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __startTime;
			    // The after-summary repeats id 9036, the name, remote and hostTag from the
			    // before-summary and adds elapsedTime, so the two reports for one call can be
			    // paired.
			    AfterRmiInvocation(Summary);
			}
        }




        #endregion
    }
}
