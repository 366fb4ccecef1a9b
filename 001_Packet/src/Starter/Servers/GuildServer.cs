/*
 * Keeps one connection to the guild server and mirrors its replies into the locally cached guild
 * list. Connect creates the singleton from a prefab if needed and opens a fresh client, whose join
 * handler sends a login request. Each Ack handler bound in InitializeGuildStub then shows the
 * error on failure, or finds the cached guild by guilduid, copies the fields that reply carries
 * and, in most handlers, refreshes the guild UI through GameManager. Every handler returns true,
 * whether it succeeded or not.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;
using Packet;
using DoozyUI;

namespace Starter.Servers
{
    public class GuildServer : ServerBase<GuildServer>
	{
        public HostID GuildrGroupID = HostID.HostID_None;

		public GuildServer_PIDL.Proxy m_GDSproxy = new GuildServer_PIDL.Proxy();
		public GuildServer_PIDL.Stub m_GDSstub = new GuildServer_PIDL.Stub();

		/// <summary>
		/// Reads the proxy from the singleton instance, so an instance must exist first.
		/// </summary>
		public static GuildServer_PIDL.Proxy Proxy { get { return ms_instance.m_GDSproxy; } }

		// GuildServer의 주소를 입력한다.
		public static void Connect(string ip)
		{
			// The first call instantiates the configured prefab and keeps its component as the
			// singleton; later calls reuse it and only reconnect.
			if (ms_instance == null)
			{
				var ManagementServerPrefab = GameManager.instance.serverConfig.GetPrefab<GuildServer>();
				var gameObject = GameObject.Instantiate(ManagementServerPrefab);
				ms_instance = gameObject.GetComponent<GuildServer>();
			}

            ms_instance.ConnectToGuildServer(ip);

		}

		// 접속시작.
		public void ConnectToGuildServer(string server_ip)
		{
			// 만약 이미 어딘가에 접속되어있다면 끊는다.
			if (netClient != null && netClient.HasServerConnection())
				netClient.Disconnect();
			// A new client is built on every connect, so the proxy and stub are attached again
			// each time, and the handlers are bound on the stub before it is attached.
			netClient = new NetClient();
			netClient.AttachProxy(m_GDSproxy);  //Proxy등록
			InitializeGuildStub(m_GDSstub);
			netClient.AttachStub(m_GDSstub);    //Stub등록

			//서버 접속 옵션
			var cp = new NetConnectionParam();
			// The protocol version is parsed as a GUID, so the configured string must be in GUID
			// form or the constructor throws.
			cp.protocolVersion.Set(new System.Guid(ServerInfo.protocol_version));
			cp.serverPort = ServerInfo.guildserver_port;
			cp.serverIP = server_ip;
			cp.enableAutoConnectionRecovery = true;
            // Runs once the join attempt finishes: on success it logs in, otherwise it only logs
            // the error type, detail and comment.
            netClient.JoinServerCompleteHandler = (info, replyFromServer) => {
				if (info.errorType == ErrorType.Ok)
				{
					// The platform enum and the OS description are what the login request sends to
					// identify the client.
					var platform = Application.platform;
					string deviceInfo = SystemInfo.operatingSystem;

					// 로컬 로그인
					m_GDSproxy.Req_Login(HostID.HostID_Server, RmiContext.ReliableSend, platform, deviceInfo);
				}
				else
				{
					Debug.LogErrorFormat("ChannelServer connection failure. (errorType:{0}, detailType:{1}, comment:{2})",
						info.errorType, info.detailType, info.comment);
				}

			};

			//서버 접속 시도. 위에 걸어둔 OnJoinServerComplete는 이 函數 내부에서 일어날 수 있는 에러에 대해서도 발동한다.
			netClient.Connect(cp);
		}
        
        /// <summary>
        /// Gives each of these twelve replies its handler; the stub must be bound before it is
        /// attached to the client.
        /// </summary>
        void InitializeGuildStub(GuildServer_PIDL.Stub stub)
        {
            stub.Ack_Login = Ack_Login;
            stub.Ack_CreateGuild = Ack_CreateGuild;
            stub.Ack_ChangeGuildDescription = Ack_ChangeGuildDescription;
            stub.Ack_JoinGuild = Ack_JoinGuild;
            stub.Ack_DonateMoneyToGuild = Ack_DonateMoneyToGuild;
            stub.Ack_GuildAttendance = Ack_GuildAttendance;
            stub.Ack_GuildLevelUp = Ack_GuildLevelUp;
            stub.Ack_IncreasedExpWithItem = Ack_IncreasedExpWithItem;
            stub.Ack_ChangeGuildMemberPosition = Ack_ChangeGuildMemberPosition;
            stub.Ack_DropoutGuildMember = Ack_DropoutGuildMember;
            stub.Ack_RefreshGuildDatas = Ack_RefreshGuildDatas;
            stub.Ack_ChangeJoinLevelLimit = Ack_ChangeJoinLevelLimit;
        }

        bool Ack_CreateGuild(HostID remote, RmiContext rmiContext, ErrorCode err, ItemChangeData itemChangeData, GuildData guildData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                // ShowErrorMessage reports the code, and returning right after leaves the cache
                // untouched on failure.
                ServerBase.ShowErrorMessage(err);
                return true;
            }

			return true;
		}

        bool Ack_Login(HostID remote, RmiContext rmiContext, ErrorCode err, List<GuildData> guildDatas)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }

            // Without save data the server list is dropped; otherwise it replaces the whole cached
            // list rather than merging into it.
            if (GameSaveData.instance == null)
            {
                return true;
            }

            GameSaveData.instance.guildDatas = guildDatas;
            // The refresh follows the cache write so that the UI reads the new list.
            GameManager.instance.RefreshGuildData();

            return true;
        }

        bool Ack_ChangeJoinLevelLimit(HostID remote, RmiContext rmiContext, ErrorCode err, GuildData guildData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }

            // A reply for a guild that is not in the cache is ignored; this lookup pattern repeats
            // in the handlers below.
            var userGuildData = GameSaveData.instance.guildDatas.Find(r => r.guilduid == guildData.guilduid);
            if(userGuildData == null)
            {
                return true;
            }

            // Only the join level limit and the last connect date change; members and other fields
            // keep their cached values.
            userGuildData.joinLevelLimit = guildData.joinLevelLimit;
            userGuildData.lastConnectDate = guildData.lastConnectDate;
            GameManager.instance.RefreshGuildData();
            return true;
        }

        bool Ack_RefreshGuildDatas(HostID remote, RmiContext rmiContext, ErrorCode err, List<GuildData> guildDatas)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }

            if (GameSaveData.instance == null)
            {
                return true;
            }

            // The same whole-list replacement as on login.
            GameSaveData.instance.guildDatas = guildDatas;
            GameManager.instance.RefreshGuildData();
            return true;
        }

        bool Ack_DropoutGuildMember(HostID remote, RmiContext rmiContext, ErrorCode err, GuildData guildData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }

            var userGuildData = GameSaveData.instance.guildDatas.Find(r => r.guilduid == guildData.guilduid);
            if (userGuildData == null)
            {
                return true;
            }

            // The member list is replaced wholesale, so members the server removed disappear
            // locally.
            userGuildData.members = guildData.members;
            GameManager.instance.RefreshGuildData();

            // 나를 강퇴시킨경우.
            if( !guildData.members.Exists(r => r.groupuid == GameSaveData.instance.playerData.groupuid) )
            {
                // Checked after the refresh against the member list just received; the BeginGuild
                // game event is raised for the UI.
                DoozyUI.UIManager.SendGameEvent("BeginGuild");
            }
            return true;
        }

        bool Ack_ChangeGuildMemberPosition(HostID remote, RmiContext rmiContext, ErrorCode err, GuildData guildData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }

            var userGuildData = GameSaveData.instance.guildDatas.Find(r => r.guilduid == guildData.guilduid);
            if (userGuildData == null)
            {
                return true;
            }

            // Position changes arrive as a complete member list, which replaces the cached one.
            userGuildData.members = guildData.members;
            GameManager.instance.RefreshGuildData();
            return true;
        }

        bool Ack_IncreasedExpWithItem(HostID remote, RmiContext rmiContext, ErrorCode err, ItemChangeData itemChangeData, GuildData guildData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }

            // Item changes from the reply are applied to the inventory before the guild lookup, so
            // they take effect even if the guild is not cached.
            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            var userGuildData = GameSaveData.instance.guildDatas.Find(r => r.guilduid == guildData.guilduid);
            if (userGuildData == null)
            {
                return true;
            }

            userGuildData.guildExp = guildData.guildExp;
            userGuildData.lastConnectDate = guildData.lastConnectDate;
            userGuildData.members = guildData.members;

            GameManager.instance.RefreshGuildData();
            return true;
        }

        bool Ack_GuildLevelUp(HostID remote, RmiContext rmiContext, ErrorCode err, GuildData guildData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }

            var userGuildData = GameSaveData.instance.guildDatas.Find(r => r.guilduid == guildData.guilduid);
            if (userGuildData == null)
            {
                return true;
            }

            // The level-up reply copies money, level and last connect date; experience and members
            // stay as cached.
            userGuildData.money = guildData.money;
            userGuildData.guildLevel = guildData.guildLevel;
            userGuildData.lastConnectDate = guildData.lastConnectDate;


            // The success event is sent before the refresh and the analytics call, which reads the
            // just-updated cached entry.
            UIManager.SendGameEvent("ShowLevelUpSuccess");

            GameManager.instance.RefreshGuildData();
            Analytics.Guild_LevelUp(userGuildData);
            return true;
        }

        bool Ack_GuildAttendance(HostID remote, RmiContext rmiContext, ErrorCode err, GuildData guildData, int feedbackValue)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }

            var userGuildData = GameSaveData.instance.guildDatas.Find(r => r.guilduid == guildData.guilduid);
            if (userGuildData == null)
            {
                return true;
            }

            // Copies the same three fields as the item experience reply.
            userGuildData.guildExp = guildData.guildExp;
            userGuildData.lastConnectDate = guildData.lastConnectDate;
            userGuildData.members = guildData.members;

            GameManager.instance.RefreshGuildData();
            // The feedback value is passed on only after the cached guild has been updated and
            // refreshed.
            GameManager.instance.GuildAttendaceFeedback(feedbackValue);
            return true;
        }

        bool Ack_DonateMoneyToGuild(HostID remote, RmiContext rmiContext, ErrorCode err, ItemChangeData itemChangeData, GuildData guildData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }
            
            // As in the item experience reply, inventory changes apply even if the guild is not
            // cached.
            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            var userGuildData = GameSaveData.instance.guildDatas.Find(r => r.guilduid == guildData.guilduid);
            if (userGuildData == null)
            {
                return true;
            }
            
            // A donation copies money instead of experience, along with the last connect date and
            // members.
            userGuildData.money = guildData.money;
            userGuildData.lastConnectDate = guildData.lastConnectDate;
            userGuildData.members = guildData.members;

            GameManager.instance.RefreshGuildData();
            
            return true;
        }

        bool Ack_JoinGuild(HostID remote, RmiContext rmiContext, ErrorCode err, GuildData guildData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }

            var userGuildData = GameSaveData.instance.guildDatas.Find(r => r.guilduid == guildData.guilduid);
            if (userGuildData == null)
            {
                return true;
            }

            // Only the member list is updated before the main guild window event and the analytics
            // call; analytics gets the reply's guild data, not the cached entry.
            userGuildData.members = guildData.members;

            DoozyUI.UIManager.SendGameEvent("MainGuildWindow");

            Analytics.Guild_Join(guildData);
            return true;
        }

        bool Ack_ChangeGuildDescription(HostID remote, RmiContext rmiContext, ErrorCode err, GuildData guildData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }

            var userGuildData = GameSaveData.instance.guildDatas.Find(r => r.guilduid == guildData.guilduid);
            // Unlike the other handlers, a missing guild simply skips the update here, and only
            // the description changes, with no UI refresh.
            if (userGuildData != null)
            {
                userGuildData.guildDescription = guildData.guildDescription;
            }
            
            return true;
        }
    }
}
