/*
 * Turns local calls into outgoing remote-method messages, one method per request kind. Each method
 * takes a message from the RmiProxy base and copies the core's current simple-packet setting onto
 * it. It then writes the request's RmiID first, writes each argument in parameter order through
 * GSMarshal.Write, and passes the message to RmiSend with the same ID and its RmiName_ value. Most
 * requests come as a pair: the single-host form wraps its HostID in a one-element array and then
 * does exactly what the array form does. Calls share no state besides base.core, and none of them
 * checks arguments or catches failures.
 */
using System.Collections.Generic;
using Nettention.Proud;

namespace GameServer_C2S
{
    //remote class
    public partial class Proxy : Nettention.Proud.RmiProxy
    {
        /// <summary>
        /// Array form: the one message built here goes to RmiSend with the whole remotes array. The
        /// body is the RmiID followed by the questguid string, so the receiving side must read
        /// exactly one string after the ID. What a null or empty questguid becomes on the wire is
        /// decided by the string overload of GSMarshal.Write.
        /// </summary>
        public  bool Dev_Req_SetQuestUncompleted(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,string  questguid)
        {
            // SimplePacketMode is read from base.core on every call rather than cached. A change
            // to the core's simple-packet setting therefore applies to the next request built.
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	// The ID goes into the message before any argument, so it is the first value on the
        	// wire. The same Common constant is passed again to RmiSend below, so changing a
        	// request's ID means changing both places together.
        	RmiID rmiId = (RmiID)Common.Dev_Req_SetQuestUncompleted;
        	__msg.Write(rmiId);
 
            // Payload order is the contract with the reader: first the ID, then questguid. A new
            // field must be written here and read at the same position on the receiving side, or
            // every later value is misread.
            GSMarshal.Write(__msg,questguid);

            // The bool from RmiSend is returned unchanged, with no retry or exception handling
            // here. A caller that ignores it never sees a false result.
            return RmiSend(remotes,rmiContext,__msg, RmiName_Dev_Req_SetQuestUncompleted, (RmiID)Common.Dev_Req_SetQuestUncompleted);
        }
        /// <summary>
        /// Single-host form. It writes the same ID and long as the array overload below, then sends
        /// to a one-element host list. Example: calling this with remote H gives remoteList = [H],
        /// the same outcome as calling the array overload with new[] { H }.
        /// </summary>
        public  bool Dev_Req_AllSubQuestComplete(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  questuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Dev_Req_AllSubQuestComplete;
        	__msg.Write(rmiId);
 
            // questuid is declared long, so the compiler picks the long overload of
            // GSMarshal.Write. Changing the parameter to int would change the bytes written and
            // break a reader that still expects a long.
            GSMarshal.Write(__msg,questuid);
            // The host is copied into a new one-element array so this overload can use the
            // array-based RmiSend. The array is allocated anew on every call.
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            // The name, ID and message bytes match what the array overload sends. Only the host
            // list differs, so the receiver cannot tell which overload produced the message.
            return RmiSend(remoteList,rmiContext,__msg, RmiName_Dev_Req_AllSubQuestComplete, (RmiID)Common.Dev_Req_AllSubQuestComplete);
        }
        /// <summary>
        /// Array form of the same request. The remotes array is passed straight to RmiSend without
        /// any check, so an empty or null array is RmiSend's to handle.
        /// </summary>
        public  bool Dev_Req_AllSubQuestComplete(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  questuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Dev_Req_AllSubQuestComplete;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,questuid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Dev_Req_AllSubQuestComplete, (RmiID)Common.Dev_Req_AllSubQuestComplete);
        }
        /// <summary>
        /// Body: the RmiID, then targetgroupuid as a long. No field identifying the sender is
        /// written into the message.
        /// </summary>
        public  bool Req_RequestFriend(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  targetgroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_RequestFriend;
        	__msg.Write(rmiId);
 
            // This single long is the whole payload. The reply or effect depends only on this
            // value and on whatever RmiSend and rmiContext attach.
            GSMarshal.Write(__msg,targetgroupuid);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_RequestFriend, (RmiID)Common.Req_RequestFriend);
        }
        /// <summary>
        /// Array form. It builds the same bytes as the single-host overload above and hands the
        /// caller's array to RmiSend unchanged.
        /// </summary>
        public  bool Req_RequestFriend(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  targetgroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_RequestFriend;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,targetgroupuid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_RequestFriend, (RmiID)Common.Req_RequestFriend);
        }
        /// <summary>
        /// The payload is one long, friendgroupuid. Accept, reject and remove share this exact
        /// layout (ID then one long) and differ only in their RmiID. A wrong Common constant here
        /// would therefore be read without error as a different friend action.
        /// </summary>
        public  bool Req_AcceptFriend(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  friendgroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_AcceptFriend;
        	__msg.Write(rmiId);
 
            // Same position and type as in Req_RejectFriend and Req_RemoveFriend, so the ID
            // written above is the only thing that tells them apart.
            GSMarshal.Write(__msg,friendgroupuid);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_AcceptFriend, (RmiID)Common.Req_AcceptFriend);
        }
        /// <summary>
        /// Array form of accept; same body as the single-host overload.
        /// </summary>
        public  bool Req_AcceptFriend(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  friendgroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_AcceptFriend;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,friendgroupuid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_AcceptFriend, (RmiID)Common.Req_AcceptFriend);
        }
        /// <summary>
        /// Takes no arguments, so the message holds only the RmiID. The receiver has to act on the
        /// ID alone.
        /// </summary>
        public  bool Req_RefreshFriendData(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_RefreshFriendData;
        	__msg.Write(rmiId);
 
            // With no payload, the wrapped single host is the only input besides the context.
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_RefreshFriendData, (RmiID)Common.Req_RefreshFriendData);
        }
        /// <summary>
        /// Array form with no payload. RmiSend is called right after the ID is written.
        /// </summary>
        public  bool Req_RefreshFriendData(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_RefreshFriendData;
        	__msg.Write(rmiId);
 

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_RefreshFriendData, (RmiID)Common.Req_RefreshFriendData);
        }
        /// <summary>
        /// Same ID-plus-long layout as Req_RequestFriend, but sent under its own RmiID. Only the ID
        /// separates the two requests on the wire.
        /// </summary>
        public  bool Req_DynamicLinkAddToFriend(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  targetgroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_DynamicLinkAddToFriend;
        	__msg.Write(rmiId);
 
            // targetgroupuid is the sole argument written. Its long type fixes eight bytes of the
            // body, assuming GSMarshal's long overload writes a plain 64-bit value.
            GSMarshal.Write(__msg,targetgroupuid);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_DynamicLinkAddToFriend, (RmiID)Common.Req_DynamicLinkAddToFriend);
        }
        /// <summary>
        /// Array form; body identical to the single-host overload.
        /// </summary>
        public  bool Req_DynamicLinkAddToFriend(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  targetgroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_DynamicLinkAddToFriend;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,targetgroupuid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_DynamicLinkAddToFriend, (RmiID)Common.Req_DynamicLinkAddToFriend);
        }
        /// <summary>
        /// Three values follow the ID in order: targetitemuid, sourceitemuid, then slotname. Both
        /// uids are long, so a call site that swaps them still compiles and sends, and the reader
        /// takes the source uid as the target.
        /// </summary>
        public  bool Req_EquipColor(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  targetitemuid,long  sourceitemuid,string  slotname)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_EquipColor;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,targetitemuid);
            GSMarshal.Write(__msg,sourceitemuid);
            // slotname is written last. Reordering these three writes without a matching change on
            // the receiving side would make the reader take string data as a long.
            GSMarshal.Write(__msg,slotname);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_EquipColor, (RmiID)Common.Req_EquipColor);
        }
        /// <summary>
        /// Array form of the color request, with the same three-field body in the same order.
        /// </summary>
        public  bool Req_EquipColor(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  targetitemuid,long  sourceitemuid,string  slotname)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_EquipColor;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,targetitemuid);
            GSMarshal.Write(__msg,sourceitemuid);
            GSMarshal.Write(__msg,slotname);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_EquipColor, (RmiID)Common.Req_EquipColor);
        }
        /// <summary>
        /// Body: the RmiID plus characteruid as a long.
        /// </summary>
        public  bool Req_QuestAttackSuccess(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  characteruid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_QuestAttackSuccess;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,characteruid);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_QuestAttackSuccess, (RmiID)Common.Req_QuestAttackSuccess);
        }
        /// <summary>
        /// Array form; the characteruid layout matches the single-host overload.
        /// </summary>
        public  bool Req_QuestAttackSuccess(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  characteruid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_QuestAttackSuccess;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,characteruid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_QuestAttackSuccess, (RmiID)Common.Req_QuestAttackSuccess);
        }
        /// <summary>
        /// Same one-long layout as accept and remove; only the RmiID marks this as a rejection.
        /// </summary>
        public  bool Req_RejectFriend(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  friendgroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_RejectFriend;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,friendgroupuid);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_RejectFriend, (RmiID)Common.Req_RejectFriend);
        }
        /// <summary>
        /// Array form of reject; the body is identical to the single-host form.
        /// </summary>
        public  bool Req_RejectFriend(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  friendgroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_RejectFriend;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,friendgroupuid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_RejectFriend, (RmiID)Common.Req_RejectFriend);
        }
        /// <summary>
        /// The only payload is the nickname string. Its encoding, and what a null or empty nickname
        /// turns into, are decided by GSMarshal's string overload; nothing is trimmed or validated
        /// here.
        /// </summary>
        public  bool Req_SearchFriend(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string  nickname)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_SearchFriend;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,nickname);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_SearchFriend, (RmiID)Common.Req_SearchFriend);
        }
        /// <summary>
        /// Array form of the nickname search.
        /// </summary>
        public  bool Req_SearchFriend(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,string  nickname)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_SearchFriend;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,nickname);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_SearchFriend, (RmiID)Common.Req_SearchFriend);
        }
        /// <summary>
        /// Same ID-plus-friendgroupuid layout as accept and reject.
        /// </summary>
        public  bool Req_RemoveFriend(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  friendgroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_RemoveFriend;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,friendgroupuid);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_RemoveFriend, (RmiID)Common.Req_RemoveFriend);
        }
        /// <summary>
        /// Array form of remove.
        /// </summary>
        public  bool Req_RemoveFriend(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  friendgroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_RemoveFriend;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,friendgroupuid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_RemoveFriend, (RmiID)Common.Req_RemoveFriend);
        }
        /// <summary>
        /// No arguments: the message is only the RmiID.
        /// </summary>
        public  bool Dev_Req_ClearAllQuest(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Dev_Req_ClearAllQuest;
        	__msg.Write(rmiId);
 
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Dev_Req_ClearAllQuest, (RmiID)Common.Dev_Req_ClearAllQuest);
        }
        /// <summary>
        /// Array form; nothing is written after the ID.
        /// </summary>
        public  bool Dev_Req_ClearAllQuest(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Dev_Req_ClearAllQuest;
        	__msg.Write(rmiId);
 

            return RmiSend(remotes,rmiContext,__msg, RmiName_Dev_Req_ClearAllQuest, (RmiID)Common.Dev_Req_ClearAllQuest);
        }
        /// <summary>
        /// Another request with no payload. Like Dev_Req_ClearAllQuest, it is told apart only by
        /// its RmiID.
        /// </summary>
        public  bool Dev_Req_ClearTutorialProgress(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Dev_Req_ClearTutorialProgress;
        	__msg.Write(rmiId);
 
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Dev_Req_ClearTutorialProgress, (RmiID)Common.Dev_Req_ClearTutorialProgress);
        }
        /// <summary>
        /// Array form; the ID alone is sent.
        /// </summary>
        public  bool Dev_Req_ClearTutorialProgress(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Dev_Req_ClearTutorialProgress;
        	__msg.Write(rmiId);
 

            return RmiSend(remotes,rmiContext,__msg, RmiName_Dev_Req_ClearTutorialProgress, (RmiID)Common.Dev_Req_ClearTutorialProgress);
        }
        /// <summary>
        /// Body: the RmiID, then groupuid as a long. Dismiss and promote use the same layout with
        /// their own IDs.
        /// </summary>
        public  bool Req_InviteParty(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  groupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_InviteParty;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,groupuid);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_InviteParty, (RmiID)Common.Req_InviteParty);
        }
        /// <summary>
        /// Array form of the invite.
        /// </summary>
        public  bool Req_InviteParty(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  groupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_InviteParty;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,groupuid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_InviteParty, (RmiID)Common.Req_InviteParty);
        }
        /// <summary>
        /// Carries no arguments, so which party is left cannot come from the message body. The body
        /// holds the ID and nothing else.
        /// </summary>
        public  bool Req_LeaveParty(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_LeaveParty;
        	__msg.Write(rmiId);
 
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_LeaveParty, (RmiID)Common.Req_LeaveParty);
        }
        /// <summary>
        /// Array form; the ID alone is sent.
        /// </summary>
        public  bool Req_LeaveParty(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_LeaveParty;
        	__msg.Write(rmiId);
 

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_LeaveParty, (RmiID)Common.Req_LeaveParty);
        }
        /// <summary>
        /// groupuid is the only field, in the same position as in invite and promote. Passing a uid
        /// meant for one of those requests still produces a well-formed message.
        /// </summary>
        public  bool Req_DismissPartyMember(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  groupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_DismissPartyMember;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,groupuid);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_DismissPartyMember, (RmiID)Common.Req_DismissPartyMember);
        }
        /// <summary>
        /// Array form of dismiss.
        /// </summary>
        public  bool Req_DismissPartyMember(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  groupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_DismissPartyMember;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,groupuid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_DismissPartyMember, (RmiID)Common.Req_DismissPartyMember);
        }
        /// <summary>
        /// The payload is invitergroupuid, a long. Deny uses the identical layout, so the ID
        /// written above decides between accepting and refusing.
        /// </summary>
        public  bool Req_AcceptParty(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  invitergroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_AcceptParty;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,invitergroupuid);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_AcceptParty, (RmiID)Common.Req_AcceptParty);
        }
        /// <summary>
        /// Array form of accept-party.
        /// </summary>
        public  bool Req_AcceptParty(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  invitergroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_AcceptParty;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,invitergroupuid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_AcceptParty, (RmiID)Common.Req_AcceptParty);
        }
        /// <summary>
        /// Same body as Req_AcceptParty. Only Common.Req_DenyParty differs.
        /// </summary>
        public  bool Req_DenyParty(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  invitergroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_DenyParty;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,invitergroupuid);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_DenyParty, (RmiID)Common.Req_DenyParty);
        }
        /// <summary>
        /// Array form of deny.
        /// </summary>
        public  bool Req_DenyParty(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  invitergroupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_DenyParty;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,invitergroupuid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_DenyParty, (RmiID)Common.Req_DenyParty);
        }
        /// <summary>
        /// One long, groupuid, after the ID.
        /// </summary>
        public  bool Req_PromoteToPartyLeader(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  groupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_PromoteToPartyLeader;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,groupuid);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_PromoteToPartyLeader, (RmiID)Common.Req_PromoteToPartyLeader);
        }
        /// <summary>
        /// Array form of promote.
        /// </summary>
        public  bool Req_PromoteToPartyLeader(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  groupuid)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_PromoteToPartyLeader;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,groupuid);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_PromoteToPartyLeader, (RmiID)Common.Req_PromoteToPartyLeader);
        }
        /// <summary>
        /// The body is the RmiID followed by a single bool. The layout stays fixed whichever value
        /// is passed, and the bool overload of GSMarshal.Write is chosen by the parameter's
        /// declared type.
        /// </summary>
        public  bool Req_SetPartyInviteOption(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,bool  isAnyoneCanInvite)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_SetPartyInviteOption;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,isAnyoneCanInvite);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_SetPartyInviteOption, (RmiID)Common.Req_SetPartyInviteOption);
        }
        /// <summary>
        /// Array form of the invite option.
        /// </summary>
        public  bool Req_SetPartyInviteOption(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,bool  isAnyoneCanInvite)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_SetPartyInviteOption;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,isAnyoneCanInvite);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_SetPartyInviteOption, (RmiID)Common.Req_SetPartyInviteOption);
        }
        /// <summary>
        /// itemguid is written first as a string, then count as an int.
        /// </summary>
        public  bool Req_Manufacture(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,string  itemguid,int  count)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_Manufacture;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,itemguid);
            // count goes out as a 32-bit int with no range check here. Zero or negative values are
            // sent exactly as given.
            GSMarshal.Write(__msg,count);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_Manufacture, (RmiID)Common.Req_Manufacture);
        }
        /// <summary>
        /// Array form of manufacture, with the same string-then-int order.
        /// </summary>
        public  bool Req_Manufacture(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,string  itemguid,int  count)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_Manufacture;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,itemguid);
            GSMarshal.Write(__msg,count);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_Manufacture, (RmiID)Common.Req_Manufacture);
        }
        /// <summary>
        /// Four values follow the ID, in this order: buffID (int), buffTime (float), characteruid
        /// (long), connectedItem (ItemSimple).
        /// </summary>
        public  bool Req_ApplyBuff(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,int  buffID,float  buffTime,long  characteruid,ItemSimple  connectedItem)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_ApplyBuff;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,buffID);
            // The float overload is picked for buffTime because of its declared type. Changing the
            // parameter to double would select a different overload and change the body.
            GSMarshal.Write(__msg,buffTime);
            GSMarshal.Write(__msg,characteruid);
            // connectedItem is written by an ItemSimple overload of GSMarshal.Write. How it
            // encodes the value, including a null or default one, is decided there.
            GSMarshal.Write(__msg,connectedItem);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_ApplyBuff, (RmiID)Common.Req_ApplyBuff);
        }
        /// <summary>
        /// Array form of the buff request, with the same four fields in the same order.
        /// </summary>
        public  bool Req_ApplyBuff(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,int  buffID,float  buffTime,long  characteruid,ItemSimple  connectedItem)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_ApplyBuff;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,buffID);
            GSMarshal.Write(__msg,buffTime);
            GSMarshal.Write(__msg,characteruid);
            GSMarshal.Write(__msg,connectedItem);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_ApplyBuff, (RmiID)Common.Req_ApplyBuff);
        }
        /// <summary>
        /// Five fields follow the ID: itemuid, slot_name, owneruid, type and characterGroup.
        /// Example trace: itemuid 10, slot "A", owneruid 20 are written as long 10, string "A",
        /// long 20, then type and characterGroup through their own overloads.
        /// </summary>
        public  bool Req_EquipCharacter(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  itemuid,string  slot_name,long  owneruid,CharacterEquipType  type,CharacterGroup  characterGroup)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_EquipCharacter;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,itemuid);
            GSMarshal.Write(__msg,slot_name);
            GSMarshal.Write(__msg,owneruid);
            // type and characterGroup use whichever GSMarshal.Write overloads match
            // CharacterEquipType and CharacterGroup. Changing either type changes how the tail of
            // the body is written.
            GSMarshal.Write(__msg,type);
            GSMarshal.Write(__msg,characterGroup);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_EquipCharacter, (RmiID)Common.Req_EquipCharacter);
        }
        /// <summary>
        /// Array form of equip, with the same five-field order.
        /// </summary>
        public  bool Req_EquipCharacter(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  itemuid,string  slot_name,long  owneruid,CharacterEquipType  type,CharacterGroup  characterGroup)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_EquipCharacter;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,itemuid);
            GSMarshal.Write(__msg,slot_name);
            GSMarshal.Write(__msg,owneruid);
            GSMarshal.Write(__msg,type);
            GSMarshal.Write(__msg,characterGroup);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_EquipCharacter, (RmiID)Common.Req_EquipCharacter);
        }
        /// <summary>
        /// Body: itemuid, then characterGroup. The group goes through the same CharacterGroup
        /// overload used by the equip request.
        /// </summary>
        public  bool Req_UnequipCharacter(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,long  itemuid,CharacterGroup  characterGroup)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_UnequipCharacter;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,itemuid);
            GSMarshal.Write(__msg,characterGroup);
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_UnequipCharacter, (RmiID)Common.Req_UnequipCharacter);
        }
        /// <summary>
        /// Array form of unequip.
        /// </summary>
        public  bool Req_UnequipCharacter(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext,long  itemuid,CharacterGroup  characterGroup)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_UnequipCharacter;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,itemuid);
            GSMarshal.Write(__msg,characterGroup);

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_UnequipCharacter, (RmiID)Common.Req_UnequipCharacter);
        }
        /// <summary>
        /// No arguments; the message holds only the RmiID.
        /// </summary>
        public  bool Req_InventoryLevelUp(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_InventoryLevelUp;
        	__msg.Write(rmiId);
 
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_InventoryLevelUp, (RmiID)Common.Req_InventoryLevelUp);
        }
        /// <summary>
        /// Array form; only the ID is sent.
        /// </summary>
        public  bool Req_InventoryLevelUp(Nettention.Proud.HostID [] remotes,Nettention.Proud.RmiContext rmiContext)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_InventoryLevelUp;
        	__msg.Write(rmiId);
 

            return RmiSend(remotes,rmiContext,__msg, RmiName_Req_InventoryLevelUp, (RmiID)Common.Req_InventoryLevelUp);
        }
        /// <summary>
        /// The whole characteruids list is written by one GSMarshal.Write call, so all uids travel
        /// in a single message rather than one message per character. How the list length, an empty
        /// list or a null list is encoded is decided by the List&lt;long&gt; overload.
        /// </summary>
        public  bool Req_RevivalPenalty(Nettention.Proud.HostID remote,Nettention.Proud.RmiContext rmiContext,List<long>  characteruids)
        {
            Nettention.Proud.Message __msg=GetMessage();
            __msg.SimplePacketMode = base.core.IsSimplePacketMode();
        	RmiID rmiId = (RmiID)Common.Req_RevivalPenalty;
        	__msg.Write(rmiId);
 
            GSMarshal.Write(__msg,characteruids);
            // The list is already in the message at this point. Wrapping the host into a
            // one-element array is the only step left before sending.
            HostID __remoteOwn__ = remote;
            HostID[] remoteList = new HostID[1];
            remoteList[0] = __remoteOwn__;

            return RmiSend(remoteList,rmiContext,__msg, RmiName_Req_RevivalPenalty, (RmiID)Common.Req_RevivalPenalty);
        }
    }
}
