using Nettention.Proud;

namespace GameServer_C2S
{
    public partial class Proxy : Nettention.Proud.RmiProxy
    {
         /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 길드에서 강퇴.
        /// </summary>
        public bool Req_DropoutGuildMember( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long guilduid , long useruid , long groupuid  )
        {
            var __msg= GetMessage();
             // Simple packet mode is copied from the core before anything is written, so the
             // message is framed the way this connection expects. Set it ahead of the ID and
             // arguments, not after them.
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            // The message ID goes into the header first and is passed again to RmiSend below. Both
            // must stay 3039, and must match the receiving stub, or the server will route this
            // message to another handler.
            RmiID __rmiID= (RmiID) 3039;
            __msg.Write(__rmiID);
             // Arguments are written in declaration order: guild, user, then group. The receiver
             // reads them in the same order. Swapping two longs still produces a message of the
             // same size, so the server would accept it but apply the IDs to the wrong fields.
             GSMarshal.Write(__msg,guilduid);
             GSMarshal.Write(__msg,useruid);
             GSMarshal.Write(__msg,groupuid);
            RmiContext __rmiContext=rmiContext;
            // The single-remote overload wraps its target in a one-element array so both overloads
            // can share the same RmiSend path. The array always holds exactly this one host.
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            // The bool returned is RmiSend's result for queuing or sending the message. It is not
            // the server's answer to the request.
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_DropoutGuildMember, (RmiID) 3039 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 길드에서 강퇴.
        /// </summary>
        public bool Req_DropoutGuildMember( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long guilduid , long useruid , long groupuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3039;
            __msg.Write(__rmiID);
             // This array overload must write the same ID and fields, in the same order, as the
             // single-remote version above. A change made to only one of them would leave one
             // sending path unreadable by the server.
             GSMarshal.Write(__msg,guilduid);
             GSMarshal.Write(__msg,useruid);
             GSMarshal.Write(__msg,groupuid);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_DropoutGuildMember, (RmiID) 3039 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 부활.
        /// </summary>
        public bool Req_Revive( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<long> characteruids , bool useItem  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3040;
            __msg.Write(__rmiID);
             // The whole list of character IDs is serialized as one field ahead of the flag. An
             // empty list is still written and sent, so the server decides what reviving zero
             // characters means.
             GSMarshal.Write(__msg,characteruids);
             // The flag follows the list. Reordering these two breaks how the server reads the
             // message, because the list length prefix would be taken from the wrong bytes.
             GSMarshal.Write(__msg,useItem);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_Revive, (RmiID) 3040 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 부활.
        /// </summary>
        public bool Req_Revive( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , System.Collections.Generic.List<long> characteruids , bool useItem  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3040;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,characteruids);
             GSMarshal.Write(__msg,useItem);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_Revive, (RmiID) 3040 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 스테이지 개방시 서버에서 무결성 처리 요청.
        /// </summary>
        public bool Req_OpenStage( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , DungeonAddress address  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3041;
            __msg.Write(__rmiID);
             // Only the dungeon address is sent, and nothing here checks it. Whether the stage may
             // open is decided entirely by whatever the server does with this address.
             GSMarshal.Write(__msg,address);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_OpenStage, (RmiID) 3041 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 스테이지 개방시 서버에서 무결성 처리 요청.
        /// </summary>
        public bool Req_OpenStage( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , DungeonAddress address  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3041;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,address);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_OpenStage, (RmiID) 3041 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : UI Guild State UI에 해당하는 길드 유저들의 정보를 1개씩 패킷으로 요청함.
        /// </summary>
        public bool Req_RefreshGuildDatas( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3042;
            // The ID is the whole payload, and the message carries no arguments. The server
            // recognises the request from ID 3042 alone.
            __msg.Write(__rmiID);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_RefreshGuildDatas, (RmiID) 3042 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : UI Guild State UI에 해당하는 길드 유저들의 정보를 1개씩 패킷으로 요청함.
        /// </summary>
        public bool Req_RefreshGuildDatas( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3042;
            __msg.Write(__rmiID);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_RefreshGuildDatas, (RmiID) 3042 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 특정 페이지에 해당하는 정보들을 1개 단위로 요청
        /// </summary>
        public bool Req_SelectRaidRanks( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int rankpage , int raidtype  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3043;
            __msg.Write(__rmiID);
             // Page comes before raid type. Both are ints, so a swapped order still parses and
             // silently asks for the wrong page or raid.
             GSMarshal.Write(__msg,rankpage);
             GSMarshal.Write(__msg,raidtype);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_SelectRaidRanks, (RmiID) 3043 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 특정 페이지에 해당하는 정보들을 1개 단위로 요청
        /// </summary>
        public bool Req_SelectRaidRanks( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , int rankpage , int raidtype  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3043;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,rankpage);
             GSMarshal.Write(__msg,raidtype);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_SelectRaidRanks, (RmiID) 3043 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 레이드 시작
        /// </summary>
        public bool Req_StartRaid( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int id , int level , DungeonAddress address  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3044;
            __msg.Write(__rmiID);
             // The raid id and level are ints here, while the result message 3045 carries the
             // level as a short. Values above 32767 can be sent to start a raid but could not be
             // reported back through Req_RaidResult.
             GSMarshal.Write(__msg,id);
             GSMarshal.Write(__msg,level);
             GSMarshal.Write(__msg,address);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_StartRaid, (RmiID) 3044 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 레이드 시작
        /// </summary>
        public bool Req_StartRaid( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , int id , int level , DungeonAddress address  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3044;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,id);
             GSMarshal.Write(__msg,level);
             GSMarshal.Write(__msg,address);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_StartRaid, (RmiID) 3044 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 레이드 결과를 넘김
        /// </summary>
        public bool Req_RaidResult( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , int raidtype , short raidlevel , int playtime_ms , float clearrate  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3045;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,raidtype);
             // The raid level is a short, so callers holding an int must narrow it. Anything
             // outside -32768 to 32767 wraps before it is written. For example, 40000 would be
             // sent as -25536.
             GSMarshal.Write(__msg,raidlevel);
             // Play time is an int count of milliseconds. That tops out near 2147483647 ms, which
             // is about 24.8 days, so a single raid cannot overflow it.
             GSMarshal.Write(__msg,playtime_ms);
             // The clear rate is sent as a float with no range check. Any value the caller
             // computes, including negative or NaN, reaches the server unchanged.
             GSMarshal.Write(__msg,clearrate);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_RaidResult, (RmiID) 3045 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 레이드 결과를 넘김
        /// </summary>
        public bool Req_RaidResult( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , int raidtype , short raidlevel , int playtime_ms , float clearrate  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3045;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,raidtype);
             GSMarshal.Write(__msg,raidlevel);
             GSMarshal.Write(__msg,playtime_ms);
             GSMarshal.Write(__msg,clearrate);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_RaidResult, (RmiID) 3045 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 레이드시 백업 위치로 돌아감
        /// </summary>
        public bool Req_ReturnToBackupPosition( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3046;
            __msg.Write(__rmiID);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_ReturnToBackupPosition, (RmiID) 3046 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 레이드시 백업 위치로 돌아감
        /// </summary>
        public bool Req_ReturnToBackupPosition( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3046;
            __msg.Write(__rmiID);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_ReturnToBackupPosition, (RmiID) 3046 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 유저의 퀘스트 리스트를 다시 받고 갱신이 필요함을 알림.
        /// </summary>
        public bool Req_RefreshQuestList( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3047;
            __msg.Write(__rmiID);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_RefreshQuestList, (RmiID) 3047 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 유저의 퀘스트 리스트를 다시 받고 갱신이 필요함을 알림.
        /// </summary>
        public bool Req_RefreshQuestList( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3047;
            __msg.Write(__rmiID);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_RefreshQuestList, (RmiID) 3047 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 보석 장착.
        /// </summary>
        public bool Req_EquipToSocket( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long targetitemuid , long sourceitemuid , string slotname  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3048;
            __msg.Write(__rmiID);
             // The target item uid comes first and the gem or source uid second. Both are longs,
             // so reversing them still sends without error but asks to socket the wrong item.
             GSMarshal.Write(__msg,targetitemuid);
             GSMarshal.Write(__msg,sourceitemuid);
             // The slot name is written as a string last. A null or empty name is not rejected
             // here, and how it serializes depends on GSMarshal.
             GSMarshal.Write(__msg,slotname);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_EquipToSocket, (RmiID) 3048 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 보석 장착.
        /// </summary>
        public bool Req_EquipToSocket( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long targetitemuid , long sourceitemuid , string slotname  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3048;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,targetitemuid);
             GSMarshal.Write(__msg,sourceitemuid);
             GSMarshal.Write(__msg,slotname);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_EquipToSocket, (RmiID) 3048 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 우편함에서 특정 우편 삭제.
        /// </summary>
        public bool Req_DeleteMail( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long mailuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3049;
            __msg.Write(__rmiID);
             // Only the mail uid is sent. Deleting a mail that still has attachments, or one that
             // does not exist, is left to the server to reject.
             GSMarshal.Write(__msg,mailuid);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_DeleteMail, (RmiID) 3049 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 우편함에서 특정 우편 삭제.
        /// </summary>
        public bool Req_DeleteMail( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long mailuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3049;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,mailuid);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_DeleteMail, (RmiID) 3049 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 우편에서 단일 첨부품을 꺼내거나, 용량 초과로 받지 못한 경우 그것을 파일화 시킴. 
        /// </summary>
        public bool Req_TakeMailItem( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long mailuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3050;
            __msg.Write(__rmiID);
             // This single-attachment request carries only the mail uid and no item id. When the
             // inventory is full, the described fallback happens on the server, not in this client
             // code.
             GSMarshal.Write(__msg,mailuid);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_TakeMailItem, (RmiID) 3050 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 우편에서 단일 첨부품을 꺼내거나, 용량 초과로 받지 못한 경우 그것을 파일화 시킴. 
        /// </summary>
        public bool Req_TakeMailItem( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long mailuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3050;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,mailuid);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_TakeMailItem, (RmiID) 3050 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 우편에 있는 첨부품 모두 받기.
        /// </summary>
        public bool Req_TakeAllMailItem( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            // Taking all attachments sends no mail uid at all. The server applies it to every mail
            // the player has.
            RmiID __rmiID= (RmiID) 3051;
            __msg.Write(__rmiID);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_TakeAllMailItem, (RmiID) 3051 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 우편에 있는 첨부품 모두 받기.
        /// </summary>
        public bool Req_TakeAllMailItem( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3051;
            __msg.Write(__rmiID);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_TakeAllMailItem, (RmiID) 3051 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 서버 아이템 강제 세팅.
        /// </summary>
        public bool Dev_Req_SetItem( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long itemuid , byte level , byte grade , double exp  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3052;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,itemuid);
             // Level and grade are bytes, so each is limited to 0–255. A caller casting a larger
             // int will wrap it, for example 300 becomes 44.
             GSMarshal.Write(__msg,level);
             GSMarshal.Write(__msg,grade);
             // Experience is sent as a double after the two bytes. Keep this order, because the
             // byte fields have a fixed width and any shift misaligns the double.
             GSMarshal.Write(__msg,exp);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Dev_Req_SetItem, (RmiID) 3052 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 서버 아이템 강제 세팅.
        /// </summary>
        public bool Dev_Req_SetItem( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long itemuid , byte level , byte grade , double exp  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3052;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,itemuid);
             GSMarshal.Write(__msg,level);
             GSMarshal.Write(__msg,grade);
             GSMarshal.Write(__msg,exp);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Dev_Req_SetItem, (RmiID) 3052 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 보석 탈거.
        /// </summary>
        public bool Req_UnequipFromSocket( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long targetitemuid , string slotname  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3053;
            __msg.Write(__rmiID);
             // Unequipping names the host item and the slot only. The gem being removed is
             // identified by its slot, not by its own uid.
             GSMarshal.Write(__msg,targetitemuid);
             GSMarshal.Write(__msg,slotname);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_UnequipFromSocket, (RmiID) 3053 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 보석 탈거.
        /// </summary>
        public bool Req_UnequipFromSocket( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long targetitemuid , string slotname  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3053;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,targetitemuid);
             GSMarshal.Write(__msg,slotname);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_UnequipFromSocket, (RmiID) 3053 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : PVP, PVE 참가자 목록 갱신을 요청함.
        /// </summary>
        public bool Req_PVPOtherPlayerList( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , Packet.CommonEnum.PVPPlayerListUpdateType updateType  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3054;
            __msg.Write(__rmiID);
             // The enum is written through GSMarshal. Its numeric values must stay the same on
             // client and server, or the update type is misread.
             GSMarshal.Write(__msg,updateType);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_PVPOtherPlayerList, (RmiID) 3054 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : PVP, PVE 참가자 목록 갱신을 요청함.
        /// </summary>
        public bool Req_PVPOtherPlayerList( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , Packet.CommonEnum.PVPPlayerListUpdateType updateType  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3054;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,updateType);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_PVPOtherPlayerList, (RmiID) 3054 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : PVE 강제 퇴장.
        /// </summary>
        public bool Req_PVPForceQuit( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long groupuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3055;
            __msg.Write(__rmiID);
             // A group uid is enough to identify the match to leave. No player id is sent, so the
             // server must take the player from the connection.
             GSMarshal.Write(__msg,groupuid);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_PVPForceQuit, (RmiID) 3055 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : PVE 강제 퇴장.
        /// </summary>
        public bool Req_PVPForceQuit( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long groupuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3055;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,groupuid);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_PVPForceQuit, (RmiID) 3055 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : PvP시작 신청, 응답. 서버 스킬 목록 갱신함.
        /// </summary>
        public bool Req_StartPVP( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , DungeonAddress currentAddress , DungeonAddress moveAddress , long selectedgroupuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3056;
            __msg.Write(__rmiID);
             // The current address is written before the destination address. Both have the same
             // type, so swapping them would ask the server to move the player back to where they
             // already are.
             GSMarshal.Write(__msg,currentAddress);
             GSMarshal.Write(__msg,moveAddress);
             // The selected group uid goes last, after both addresses.
             GSMarshal.Write(__msg,selectedgroupuid);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_StartPVP, (RmiID) 3056 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : PvP시작 신청, 응답. 서버 스킬 목록 갱신함.
        /// </summary>
        public bool Req_StartPVP( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , DungeonAddress currentAddress , DungeonAddress moveAddress , long selectedgroupuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3056;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,currentAddress);
             GSMarshal.Write(__msg,moveAddress);
             GSMarshal.Write(__msg,selectedgroupuid);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_StartPVP, (RmiID) 3056 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 특정 페이지에 해당하는 정보들을 1개 단위로 요청
        /// </summary>
        public bool Req_SelectPVPRanks( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , RankListType type , int rankpage  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3057;
            __msg.Write(__rmiID);
             // The PvP rank request puts the list type before the page. The raid rank request 3043
             // puts the page first, so copying one call shape onto the other reverses the fields.
             GSMarshal.Write(__msg,type);
             GSMarshal.Write(__msg,rankpage);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_SelectPVPRanks, (RmiID) 3057 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 특정 페이지에 해당하는 정보들을 1개 단위로 요청
        /// </summary>
        public bool Req_SelectPVPRanks( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , RankListType type , int rankpage  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3057;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,type);
             GSMarshal.Write(__msg,rankpage);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_SelectPVPRanks, (RmiID) 3057 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 채널 접속 처리를 모두 완료함을 알림. UserInit같은 패킷처리가 완료되면 이 패킷을 모두에게 보낼 것.
        /// </summary>
        public bool Not_EnterChannelComplete( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            // This notice carries no payload. Its doc comment says it must be sent only after
            // UserInit-style processing has finished. Sending it earlier announces a channel entry
            // whose state has not been loaded yet.
            RmiID __rmiID= (RmiID) 3058;
            __msg.Write(__rmiID);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Not_EnterChannelComplete, (RmiID) 3058 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : 채널 접속 처리를 모두 완료함을 알림. UserInit같은 패킷처리가 완료되면 이 패킷을 모두에게 보낼 것.
        /// </summary>
        public bool Not_EnterChannelComplete( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3058;
            __msg.Write(__rmiID);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Not_EnterChannelComplete, (RmiID) 3058 );
        }


        /// <summary>
        /// 만들어진 캐릭터였으면 성공을 응답, 캐릭터 디테일이 갱신될 것이며, 사용중일 경우 실패.
        /// </summary>
        public bool Req_SpawnCharacter( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string itemguid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3059;
            __msg.Write(__rmiID);
             // The character to spawn is identified by a string guid. The upgrade request 3060
             // uses a long uid, so the two identifiers are not interchangeable.
             GSMarshal.Write(__msg,itemguid);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_SpawnCharacter, (RmiID) 3059 );
        }
        /// <summary>
        /// 만들어진 캐릭터였으면 성공을 응답, 캐릭터 디테일이 갱신될 것이며, 사용중일 경우 실패.
        /// </summary>
        public bool Req_SpawnCharacter( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , string itemguid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3059;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,itemguid);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_SpawnCharacter, (RmiID) 3059 );
        }


        /// <summary>
        /// 캐릭터 진화. 상세 내역은 서버->클라 별도 패킷으로 전송.
        /// </summary>
        public bool Req_GradeUpCharacter( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long itemuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3060;
            __msg.Write(__rmiID);
             // Only the item uid is sent. Per its doc comment, the result comes back in a separate
             // server-to-client message, not as this method's return value.
             GSMarshal.Write(__msg,itemuid);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Req_GradeUpCharacter, (RmiID) 3060 );
        }
        /// <summary>
        /// 캐릭터 진화. 상세 내역은 서버->클라 별도 패킷으로 전송.
        /// </summary>
        public bool Req_GradeUpCharacter( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long itemuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3060;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,itemuid);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Req_GradeUpCharacter, (RmiID) 3060 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : [개발자 전용] - QuestData를 완료하게합니다. 퀘스트 Uid는 로그를 통해 확인가능함.
        /// </summary>
        public bool Dev_Req_QuestComplete( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , long questuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3061;
            __msg.Write(__rmiID);
             // Quest completion is addressed by a numeric uid, while accept and uncomplete use a
             // string guid. Pass the identifier kind each message expects.
             GSMarshal.Write(__msg,questuid);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Dev_Req_QuestComplete, (RmiID) 3061 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : [개발자 전용] - QuestData를 완료하게합니다. 퀘스트 Uid는 로그를 통해 확인가능함.
        /// </summary>
        public bool Dev_Req_QuestComplete( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , long questuid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3061;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,questuid);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Dev_Req_QuestComplete, (RmiID) 3061 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : [개발자 전용] - QuestData를 수락하게 합니다. 퀘스트 Guid를 이용합니다.
        /// </summary>
        public bool Dev_Req_QuestAccept( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string questguid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3062;
            __msg.Write(__rmiID);
             // The quest is identified by its guid string, not the numeric uid used by 3061.
             GSMarshal.Write(__msg,questguid);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Dev_Req_QuestAccept, (RmiID) 3062 );
        }
        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : [개발자 전용] - QuestData를 수락하게 합니다. 퀘스트 Guid를 이용합니다.
        /// </summary>
        public bool Dev_Req_QuestAccept( Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext , string questguid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3062;
            __msg.Write(__rmiID);
             GSMarshal.Write(__msg,questguid);
            RmiContext __rmiContext = rmiContext;
            return RmiSend(remotes,__rmiContext, __msg,RmiName_Dev_Req_QuestAccept, (RmiID) 3062 );
        }


        /// <summary>
        /// 반환가능여부 : False
        /// 응답주체 : LocalPlayer
        /// 예약 fiend : 
        /// 설명 : [개발자 전용] - QuestData를 미완료 상태로 되돌립니다. 퀘스트 Guid를 이용합니다.
        /// </summary>
        public bool Dev_Req_SetQuestUncompleted( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext , string questguid  )
        {
            var __msg= GetMessage();
             __msg.SimplePacketMode = base.core.IsSimplePacketMode();
            RmiID __rmiID= (RmiID) 3063;
            __msg.Write(__rmiID);
             // Like accept, this sends the quest guid string. The ID 3063 must match the RmiSend
             // call below.
             GSMarshal.Write(__msg,questguid);
            RmiContext __rmiContext=rmiContext;
            HostID[] __remoteNames= new HostID[1]; __remoteNames[0]=(remote);
            return RmiSend(__remoteNames,__rmiContext, __msg,RmiName_Dev_Req_SetQuestUncompleted, (RmiID) 3063 );
        }
    }
} // end of namespace
