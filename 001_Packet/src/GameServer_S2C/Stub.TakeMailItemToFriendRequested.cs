// ---- WARNING ---- DO NOT MODIFY THIS FILE. IT IS AUTO-GENERATED FILE FOR PROUD FRAMEWORK.
// see also http://www.nettention.com

namespace GameServer_S2C
{
public partial class Stub : Nettention.Proud.RmiStub
{
    // Ack_TakeMailItem(HostID, RmiContext, ErrorCode, long, ItemChangeData)
    private void ProcessReceivedMessage_Ack_TakeMailItem(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context is filled from the received-message metadata before any parameter is read.
        // The handler can then see the sending host, whether the call was relayed, and the
        // encryption and compression modes it arrived with. hostTag is passed through unchanged
        // from the caller.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // Parameters are read back in declaration order: error code, then the long id, then the
        // item change data. Each read consumes the message sequentially, so reordering these reads
        // would misalign every later field.
        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        long __id;
        GSMarshal.Read(__msg, out __id);
        ItemChangeData __change_data;
        GSMarshal.Read(__msg, out __change_data);
        
        // This runs only after the last parameter has been read and before any notification or
        // handler runs. The RMI name is passed so that whatever the core reports about this
        // message is tied to Ack_TakeMailItem.
        base.core.PostCheckReadMessage(__msg, RmiName_Ack_TakeMailItem);

        // The diagnostic text is built only when call notification is enabled, so the string work
        // below costs nothing otherwise.
        if(enableNotifyCallFromStub)
        {
        // Each value is appended as its ToString plus a comma, which leaves a trailing comma. An
        // error code rendering as A, id 42 and change data rendering as B give "A,42,B,".
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            __text += __id.ToString() + ","; 
            __text += __change_data.ToString() + ","; 
        

            // The id 4058 used here must be the same constant used in both profiling summaries
            // below. That lets notifications and timings for this call be matched by id as well as
            // by name.
            NotifyCallFromStub((Nettention.Proud.RmiID)4058, RmiName_Ack_TakeMailItem, __text);
        }

        if(enableStubProfiling)
        {
            // The before-summary carries no elapsed time. It is raised before the handler, so a
            // listener still sees the call if the handler throws; in that case the after-summary
            // is never reached.
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4058;
            __summary.rmiName = RmiName_Ack_TakeMailItem;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        // The start time is taken whether or not profiling is on. It is in milliseconds and
        // brackets only the handler call and the possible warning, not the reads or the
        // notification above.
        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The handler receives the sender's host id, the context built above and the three decoded
        // values in the order they were read. Its boolean result is used only to decide whether to
        // warn below.
        bool __ret = Ack_TakeMailItem.Invoke(remote, __ctx,__packetErrorCode, __id, __change_data);

        // A false result only triggers the not-implemented warning. Nothing is retried, and the
        // after-summary still runs.
        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Ack_TakeMailItem);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4058;
            __summary.rmiName = RmiName_Ack_TakeMailItem;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            // Elapsed time is the current time minus the start time. For example, a start of 5000
            // ms and a current time of 5007 ms record 7 ms.
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Ack_TakeAllMailItem(HostID, RmiContext, ErrorCode, TbList<MailData>, ItemChangeData)
    private void ProcessReceivedMessage_Ack_TakeAllMailItem(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context is rebuilt for every incoming message, so no state carries over between
        // calls to this handler.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // The order is error code, the mail list, then change data. The sender must write them in
        // exactly this sequence for each read to land on the right bytes.
        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        System.Collections.Generic.List<Packet.MailData> __ids;
        // The list is read as a System List of MailData into __ids, and that same list instance is
        // what the handler receives.
        GSMarshal.Read(__msg, out __ids);
        ItemChangeData __change_data;
        GSMarshal.Read(__msg, out __change_data);
        
        base.core.PostCheckReadMessage(__msg, RmiName_Ack_TakeAllMailItem);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            // List ToString is not overridden, so it yields the list's type name rather than its
            // elements. The notification text therefore never shows the individual mail entries.
            __text += __ids.ToString() + ","; 
            __text += __change_data.ToString() + ","; 
        

            // The id 4059 identifies this call in the notification and in both summaries.
            NotifyCallFromStub((Nettention.Proud.RmiID)4059, RmiName_Ack_TakeAllMailItem, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4059;
            __summary.rmiName = RmiName_Ack_TakeAllMailItem;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The handler gets the list exactly as decoded. Its count is whatever the message carried,
        // which may be zero.
        bool __ret = Ack_TakeAllMailItem.Invoke(remote, __ctx,__packetErrorCode, __ids, __change_data);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Ack_TakeAllMailItem);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4059;
            __summary.rmiName = RmiName_Ack_TakeAllMailItem;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            // The elapsed value covers only the handler call and the optional warning. A handler
            // returning at 9003 ms after a 9000 ms start records 3.
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Dev_Ack_SetItem(HostID, RmiContext, ErrorCode, ItemChangeData)
    private void ProcessReceivedMessage_Dev_Ack_SetItem(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context fields mirror the received message one to one and are not changed later in
        // this method.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // Only two fields are read: the error code and one item change data. Here the change data
        // is held in __get_data, but it occupies the same position and type as the change data in
        // the other acknowledgements.
        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        ItemChangeData __get_data;
        GSMarshal.Read(__msg, out __get_data);
        
        // As in the other handlers, this check runs after the final read and before the handler,
        // with this call's RMI name.
        base.core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_SetItem);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            // With two fields the text has two entries and a trailing comma, for example "A,B,".
            __text += __get_data.ToString() + ","; 
        

            // The id 4060 is repeated in both summaries and must stay in step with this value.
            NotifyCallFromStub((Nettention.Proud.RmiID)4060, RmiName_Dev_Ack_SetItem, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4060;
            __summary.rmiName = RmiName_Dev_Ack_SetItem;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The handler receives the error code and the decoded item change data in read order.
        bool __ret = Dev_Ack_SetItem.Invoke(remote, __ctx,__packetErrorCode, __get_data);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_SetItem);
        }

        
        // The after-summary uses the same id, name, host and tag as the before-summary, so the two
        // can be paired.
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4060;
            __summary.rmiName = RmiName_Dev_Ack_SetItem;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Ack_UnequipFromSocket(HostID, RmiContext, ErrorCode, ItemChangeData)
    private void ProcessReceivedMessage_Ack_UnequipFromSocket(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // Each incoming message gets a fresh context, so the relayed flag and crypto modes reflect
        // only this message.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // The layout is the error code followed by item change data, the same two-field shape as
        // Dev_Ack_SetItem. Only the RMI id and name tell the two apart.
        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        ItemChangeData __change_data;
        GSMarshal.Read(__msg, out __change_data);
        
        // This check sees the read position after the change data, the last field of this call.
        base.core.PostCheckReadMessage(__msg, RmiName_Ack_UnequipFromSocket);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            __text += __change_data.ToString() + ","; 
        

            // The id 4061 identifies this call in notifications and profiling.
            NotifyCallFromStub((Nettention.Proud.RmiID)4061, RmiName_Ack_UnequipFromSocket, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4061;
            __summary.rmiName = RmiName_Ack_UnequipFromSocket;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The handler receives the sending host and the context before the decoded error code and
        // change data.
        bool __ret = Ack_UnequipFromSocket.Invoke(remote, __ctx,__packetErrorCode, __change_data);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Ack_UnequipFromSocket);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4061;
            __summary.rmiName = RmiName_Ack_UnequipFromSocket;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            // If the handler throws, this line is never reached and no after-summary is raised for
            // the call.
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Ack_PVPResult(HostID, RmiContext, ErrorCode, PVPRankData, PVPRankData, ItemChangeData, TbList<CharacterData>)
    private void ProcessReceivedMessage_Ack_PVPResult(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context is built before decoding, so it is available even though it is only handed
        // over at the handler call.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // Five fields are read in order: error code, own rank data, opponent rank data, change
        // data, then the character list.
        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        // Both rank values share the same type. Swapping these two reads would silently swap own
        // and opponent data without any decoding failure.
        Packet.PVPRankData __my_rank_data;
        GSMarshal.Read(__msg, out __my_rank_data);
        Packet.PVPRankData __opp_rank_data;
        GSMarshal.Read(__msg, out __opp_rank_data);
        ItemChangeData __change_data;
        GSMarshal.Read(__msg, out __change_data);
        System.Collections.Generic.List<CharacterData> __char_data_list;
        // The character list is the last field, so it is also the last thing the check below sees
        // consumed.
        GSMarshal.Read(__msg, out __char_data_list);
        
        base.core.PostCheckReadMessage(__msg, RmiName_Ack_PVPResult);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            __text += __my_rank_data.ToString() + ","; 
            __text += __opp_rank_data.ToString() + ","; 
            __text += __change_data.ToString() + ","; 
            // As with any List, ToString gives the type name, so the notification does not list
            // the characters.
            __text += __char_data_list.ToString() + ","; 
        

            // The id 4062 ties this notification to the summaries below.
            NotifyCallFromStub((Nettention.Proud.RmiID)4062, RmiName_Ack_PVPResult, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4062;
            __summary.rmiName = RmiName_Ack_PVPResult;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The arguments are passed in the same order they were read, keeping own rank ahead of
        // opponent rank.
        bool __ret = Ack_PVPResult.Invoke(remote, __ctx,__packetErrorCode, __my_rank_data, __opp_rank_data, __change_data, __char_data_list);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Ack_PVPResult);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4062;
            __summary.rmiName = RmiName_Ack_PVPResult;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            // The elapsed time here covers only the result handler, not the decoding of the five
            // fields.
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Ack_PVPOtherPlayerList(HostID, RmiContext, ErrorCode, TbList<PVPRankData>, ItemChangeData)
    private void ProcessReceivedMessage_Ack_PVPOtherPlayerList(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context carries the sender's host id separately from the remote parameter passed to
        // the handler and the summaries.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // The order is error code, the list of other players' rank data, then change data.
        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        System.Collections.Generic.List<Packet.PVPRankData> __pvp_rank_data_list;
        GSMarshal.Read(__msg, out __pvp_rank_data_list);
        ItemChangeData __change_data;
        GSMarshal.Read(__msg, out __change_data);
        
        base.core.PostCheckReadMessage(__msg, RmiName_Ack_PVPOtherPlayerList);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            // The rank list contributes only its type name to the text, so a list of zero or many
            // entries renders the same.
            __text += __pvp_rank_data_list.ToString() + ","; 
            __text += __change_data.ToString() + ","; 
        

            // The id 4063 is shared with both profiling summaries.
            NotifyCallFromStub((Nettention.Proud.RmiID)4063, RmiName_Ack_PVPOtherPlayerList, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4063;
            __summary.rmiName = RmiName_Ack_PVPOtherPlayerList;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The handler receives the decoded list instance as is, including when it is empty.
        bool __ret = Ack_PVPOtherPlayerList.Invoke(remote, __ctx,__packetErrorCode, __pvp_rank_data_list, __change_data);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Ack_PVPOtherPlayerList);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4063;
            __summary.rmiName = RmiName_Ack_PVPOtherPlayerList;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            // The measured time is in whole milliseconds, so a handler that finishes quickly can
            // record zero.
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Ack_StartPVP(HostID, RmiContext, ErrorCode, GroupData, ItemChangeData)
    private void ProcessReceivedMessage_Ack_StartPVP(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context is populated from the received message before any field is decoded.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // The order is error code, the caller's group data, then change data.
        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        Packet.GroupData __my_group_data;
        GSMarshal.Read(__msg, out __my_group_data);
        ItemChangeData __change_data;
        GSMarshal.Read(__msg, out __change_data);
        
        // This check follows the change data read, the final field of this call.
        base.core.PostCheckReadMessage(__msg, RmiName_Ack_StartPVP);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            __text += __my_group_data.ToString() + ","; 
            __text += __change_data.ToString() + ","; 
        

            // The id 4064 must match the constant in both summaries.
            NotifyCallFromStub((Nettention.Proud.RmiID)4064, RmiName_Ack_StartPVP, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4064;
            __summary.rmiName = RmiName_Ack_StartPVP;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The group data and change data reach the handler in read order, after the error code.
        bool __ret = Ack_StartPVP.Invoke(remote, __ctx,__packetErrorCode, __my_group_data, __change_data);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Ack_StartPVP);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4064;
            __summary.rmiName = RmiName_Ack_StartPVP;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            // The after-summary is raised regardless of the handler's boolean result.
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Ack_SelectPVPRanks(HostID, RmiContext, RankListType, int, TbList<PVPRankData>, PVPRankData)
    private void ProcessReceivedMessage_Ack_SelectPVPRanks(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context is built the same way as in the other handlers, before decoding.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // This call carries no error code. The first field is the rank list type, followed by an
        // int score, the rank list, and the caller's own rank data.
        RankListType __type;
        GSMarshal.Read(__msg, out __type);
        int __my_score;
        // The score is read as a plain int between the type and the list, so its position fixes
        // where the list begins.
        GSMarshal.Read(__msg, out __my_score);
        System.Collections.Generic.List<Packet.PVPRankData> __pvp_rank_data_list;
        GSMarshal.Read(__msg, out __pvp_rank_data_list);
        Packet.PVPRankData __my_rank_data;
        GSMarshal.Read(__msg, out __my_rank_data);
        
        base.core.PostCheckReadMessage(__msg, RmiName_Ack_SelectPVPRanks);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __type.ToString() + ","; 
            // An int renders as its decimal digits. A type rendering as A and a score of 1200
            // start the text as "A,1200,".
            __text += __my_score.ToString() + ","; 
            __text += __pvp_rank_data_list.ToString() + ","; 
            __text += __my_rank_data.ToString() + ","; 
        

            // The id 4065 is the value used in both summaries for this call.
            NotifyCallFromStub((Nettention.Proud.RmiID)4065, RmiName_Ack_SelectPVPRanks, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4065;
            __summary.rmiName = RmiName_Ack_SelectPVPRanks;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // Unlike the other acknowledgements, the handler's first decoded value is the list type
        // rather than an error code.
        bool __ret = Ack_SelectPVPRanks.Invoke(remote, __ctx, __type, __my_score, __pvp_rank_data_list, __my_rank_data);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Ack_SelectPVPRanks);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4065;
            __summary.rmiName = RmiName_Ack_SelectPVPRanks;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            // The elapsed value is the same millisecond difference as in every other handler here.
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Ack_UpdatePVPRankData(HostID, RmiContext, ErrorCode, PVPRankData)
    private void ProcessReceivedMessage_Ack_UpdatePVPRankData(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // A fresh context is created for this message before its two fields are read.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // The layout is the error code followed by a single rank data value held in __myData.
        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        Packet.PVPRankData __myData;
        GSMarshal.Read(__msg, out __myData);
        
        // This check runs after __myData, the last field.
        base.core.PostCheckReadMessage(__msg, RmiName_Ack_UpdatePVPRankData);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            __text += __myData.ToString() + ","; 
        

            // The id 4066 links this notification to the summaries below.
            NotifyCallFromStub((Nettention.Proud.RmiID)4066, RmiName_Ack_UpdatePVPRankData, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4066;
            __summary.rmiName = RmiName_Ack_UpdatePVPRankData;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The handler receives the error code and the rank data in read order.
        bool __ret = Ack_UpdatePVPRankData.Invoke(remote, __ctx,__packetErrorCode, __myData);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Ack_UpdatePVPRankData);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4066;
            __summary.rmiName = RmiName_Ack_UpdatePVPRankData;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            // The after-summary reports the elapsed milliseconds for this handler only.
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Ack_SpawnCharacter(HostID, RmiContext, ErrorCode, ItemChangeData)
    private void ProcessReceivedMessage_Ack_SpawnCharacter(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context copies the sender id and the transport modes from the received message.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // This call uses the same two-field layout, error code then change data, held here in
        // __changeData.
        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        ItemChangeData __changeData;
        GSMarshal.Read(__msg, out __changeData);
        
        base.core.PostCheckReadMessage(__msg, RmiName_Ack_SpawnCharacter);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            __text += __changeData.ToString() + ","; 
        

            // The id 4067 identifies this call in notifications and profiling.
            NotifyCallFromStub((Nettention.Proud.RmiID)4067, RmiName_Ack_SpawnCharacter, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4067;
            __summary.rmiName = RmiName_Ack_SpawnCharacter;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The handler receives the decoded change data after the error code.
        bool __ret = Ack_SpawnCharacter.Invoke(remote, __ctx,__packetErrorCode, __changeData);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Ack_SpawnCharacter);
        }

        
        // Profiling after the call mirrors the before-summary, with the elapsed time added.
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4067;
            __summary.rmiName = RmiName_Ack_SpawnCharacter;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Ack_GradeUpCharacter(HostID, RmiContext, ErrorCode, ItemChangeData)
    private void ProcessReceivedMessage_Ack_GradeUpCharacter(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context is rebuilt for each message, so the values seen by the handler belong to
        // this message only.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // The layout is identical to Ack_SpawnCharacter. The RMI name, the id 4068 and the handler
        // invoked are what separate the two calls.
        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        ItemChangeData __changeData;
        GSMarshal.Read(__msg, out __changeData);
        
        base.core.PostCheckReadMessage(__msg, RmiName_Ack_GradeUpCharacter);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            __text += __changeData.ToString() + ","; 
        

            // The id 4068 must match the value in the summaries below.
            NotifyCallFromStub((Nettention.Proud.RmiID)4068, RmiName_Ack_GradeUpCharacter, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4068;
            __summary.rmiName = RmiName_Ack_GradeUpCharacter;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The error code and change data are forwarded to this call's own handler.
        bool __ret = Ack_GradeUpCharacter.Invoke(remote, __ctx,__packetErrorCode, __changeData);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Ack_GradeUpCharacter);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4068;
            __summary.rmiName = RmiName_Ack_GradeUpCharacter;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Dev_Ack_SetQuestUncompleted(HostID, RmiContext, ErrorCode, string)
    private void ProcessReceivedMessage_Dev_Ack_SetQuestUncompleted(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context is filled before the two fields are read.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        // The quest id is read as a string, the second field after the error code.
        string __questId;
        GSMarshal.Read(__msg, out __questId);
        
        base.core.PostCheckReadMessage(__msg, RmiName_Dev_Ack_SetQuestUncompleted);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            // ToString on a string returns that same text, so the quest id appears verbatim in the
            // notification.
            __text += __questId.ToString() + ","; 
        

            // The id 4069 identifies this call in notifications and profiling.
            NotifyCallFromStub((Nettention.Proud.RmiID)4069, RmiName_Dev_Ack_SetQuestUncompleted, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4069;
            __summary.rmiName = RmiName_Dev_Ack_SetQuestUncompleted;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The handler receives the decoded quest id string unchanged.
        bool __ret = Dev_Ack_SetQuestUncompleted.Invoke(remote, __ctx,__packetErrorCode, __questId);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Ack_SetQuestUncompleted);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4069;
            __summary.rmiName = RmiName_Dev_Ack_SetQuestUncompleted;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Ack_RequestFriend(HostID, RmiContext, ErrorCode, FriendData)
    private void ProcessReceivedMessage_Ack_RequestFriend(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context copies the sending host and the relay, encryption and compression state of
        // this message.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // The order is error code, then the friend data.
        Packet.ErrorCode __packetErrorCode;
        GSMarshal.Read(__msg, out __packetErrorCode);
        Packet.FriendData __friend_data;
        GSMarshal.Read(__msg, out __friend_data);
        
        base.core.PostCheckReadMessage(__msg, RmiName_Ack_RequestFriend);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            __text += __packetErrorCode.ToString() + ","; 
            __text += __friend_data.ToString() + ","; 
        

            // The id 4070 pairs this notification with the summaries.
            NotifyCallFromStub((Nettention.Proud.RmiID)4070, RmiName_Ack_RequestFriend, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4070;
            __summary.rmiName = RmiName_Ack_RequestFriend;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The friend data reaches the handler after the error code, in read order.
        bool __ret = Ack_RequestFriend.Invoke(remote, __ctx,__packetErrorCode, __friend_data);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Ack_RequestFriend);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4070;
            __summary.rmiName = RmiName_Ack_RequestFriend;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
    // Not_FriendRequested(HostID, RmiContext, FriendData e)
    private void ProcessReceivedMessage_Not_FriendRequested(Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
    {
        // The context is built even for this single-field call, so the handler can still inspect
        // the sender and transport modes.
        Nettention.Proud.RmiContext __ctx = new Nettention.Proud.RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;

        // This call carries no error code; its only field is one friend data value, named e.
        Packet.FriendData e;
        GSMarshal.Read(__msg, out e);
        
        // With one field, this check runs immediately after that single read.
        base.core.PostCheckReadMessage(__msg, RmiName_Not_FriendRequested);

        if(enableNotifyCallFromStub)
        {
        string __text = string.Empty;
            // A single field yields text such as "A,", still ending with a comma.
            __text += e.ToString() + ","; 
        

            // The id 4071 is used in the notification and in both summaries.
            NotifyCallFromStub((Nettention.Proud.RmiID)4071, RmiName_Not_FriendRequested, __text);
        }

        if(enableStubProfiling)
        {
            Nettention.Proud.BeforeRmiSummary __summary = new Nettention.Proud.BeforeRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4071;
            __summary.rmiName = RmiName_Not_FriendRequested;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation.Invoke(__summary);
        }

        long __stubProfilingStartTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
        // The handler receives only the sender, the context and the friend data.
        bool __ret = Not_FriendRequested.Invoke(remote, __ctx,e);

        if (__ret == false)
        {
            base.core.ShowNotImplementedRmiWarning(RmiName_Not_FriendRequested);
        }

        
        if(enableStubProfiling)
        {
            Nettention.Proud.AfterRmiSummary __summary = new Nettention.Proud.AfterRmiSummary();
            __summary.rmiID = (Nettention.Proud.RmiID)4071;
            __summary.rmiName = RmiName_Not_FriendRequested;
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            // The elapsed time for this call is computed like every other handler here, as the
            // current time minus the start time.
            __summary.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __stubProfilingStartTimeMs;
            AfterRmiInvocation.Invoke(__summary);
        }
    }
    
}
}
