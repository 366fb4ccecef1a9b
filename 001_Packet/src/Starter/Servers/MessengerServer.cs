/*
 * A singleton client for the messenger server, handling chat and whispers. Connect builds the
 * instance from a configured prefab on first use and then connects, so the static send methods
 * need Connect to have set ms_instance first. Each connect makes a fresh NetClient with the proxy
 * and a new stub attached, and a successful join sends a login with the local chat user data and
 * platform info. Server replies arrive in the stub handlers, which pass them to the chat data
 * manager.
 */
using System;
using Nettention.Proud;
using Packet;
using UnityEngine;


namespace Starter.Servers
{
	public class MessengerServer : ServerBase<MessengerServer>
	{
		MessengerServer_PIDL.Stub m_MSstub;
		MessengerServer_PIDL.Proxy m_MSproxy = new MessengerServer_PIDL.Proxy();

		/// <summary>
		/// Later calls reuse the existing instance and only reconnect.
		/// </summary>
		public static void Connect(string ip)
		{
			if(ms_instance == null)
			{
				GameObject message_obj = GameManager.instance.serverConfig.GetPrefab<MessengerServer>();
				GameObject message_inst = GameObject.Instantiate(message_obj);
				ms_instance = message_inst.GetComponent<MessengerServer>();
			}
			ms_instance.ConnectToMessengerServer(ip);
		}

		public static void SetUserState(MessengerUserData userdata)
		{
			ms_instance.m_MSproxy.Req_UserStateChange(HostID.HostID_Server, RmiContext.ReliableSend, userdata);
		}

		public static void SendChat(ChatData chatData, long target)
		{
			ms_instance.m_MSproxy.Req_Chat(HostID.HostID_Server, RmiContext.ReliableSend, chatData, target);
		}

		public static void StartWhisper(long target)
		{
			ms_instance.m_MSproxy.Req_StartWhisper(HostID.HostID_Server, RmiContext.ReliableSend, target);
		}

		#region ConnectServer

		void ConnectToMessengerServer(string server_ip)
		{
			// A live connection is dropped before a new NetClient replaces it.
			if (netClient != null && netClient.HasServerConnection())
			{
				netClient.Disconnect();
			}

			netClient = new NetClient();
			netClient.AllowExceptionEvent(true);
			netClient.ExceptionHandler = PacketExceptionHandler;

			netClient.AttachProxy(m_MSproxy);

			InitializeMessengerStub();

			var param = new NetConnectionParam();
			param.protocolVersion.Set(new System.Guid(ServerInfo.protocol_version));
			param.serverPort = ServerInfo.messengerserver_port;
			param.serverIP = server_ip;
			param.enableAutoConnectionRecovery = true;

			// Set before Connect, since the join result arrives through this handler.
			netClient.JoinServerCompleteHandler = (ErrorInfo info, ByteArray replyFromServer) =>
			{
				if (info.errorType == ErrorType.Ok)
				{
					var platform = Application.platform;
					
					var operatingSystemFamily = SystemInfo.operatingSystem;

					m_MSproxy.Req_Login(HostID.HostID_Server, RmiContext.ReliableSend,
						GameSaveData.instance.chatDataManager.GetLocalChatUserData(), platform, operatingSystemFamily);
				}
				else
				{
					Debug.LogErrorFormat(
						"ChannelServer connection failure. (errorType:{0}, detailType:{1}, comment:{2})",
						info.errorType, info.detailType, info.comment);
				}
			};

			netClient.Connect(param);
		}

		void InitializeMessengerStub()
		{
			m_MSstub = new MessengerServer_PIDL.Stub
			{
				Ack_Chat = Ack_Chat,
				Not_Chat = Not_Chat,
				Ack_StartWhisper = Ack_StartWhisper,
			};
			netClient.AttachStub(m_MSstub);
		}

		#endregion

		#region RMI_Stub

		/// <summary>
		/// Each handler returns true, including on errors.
		/// </summary>
		private bool Ack_StartWhisper(HostID remote, RmiContext rmiContext, ErrorCode err, MessengerUserData data)
		{
			if (err != ErrorCode.OK)
			{
				ShowErrorMessage(err);
				return true;
			}

			GameSaveData.instance.chatDataManager.StartWhisper(data);

			return true;
		}

		private bool Not_Chat(HostID remote, RmiContext rmiContext, ChatData chatData)
		{
			GameSaveData.instance.chatDataManager.ChatNot(chatData);
			return true;
		}

		private bool Ack_Chat(HostID remote, RmiContext rmiContext, ErrorCode err, ChatData chatData,
			MessengerUserData receiver)
		{
			if (err != ErrorCode.OK)
			{
				// An undelivered chat reuses the sent ChatData as a local system message with the
				// localized ChatUnreached text.
				chatData.message = I2.Loc.ScriptLocalization.Get("ChatUnreached");
				chatData.type = Packet.ChatData.ChatType.System;
				GameSaveData.instance.chatDataManager.ChatNot(chatData);

				return true;
			}

			GameSaveData.instance.chatDataManager.ChatAck(chatData, receiver);

			return true;
		}

		#endregion
	}
}
