/*
 * Static entry point for chat: reads whisper conversations from the saved chat data manager,
 * exposes chat events and routes outgoing messages. Every outgoing message goes through the
 * private SendChat. It trims the text, then rejects it on a chat penalty, no messenger connection
 * or excess length by posting a localized system line locally through ChatNot. Otherwise it
 * restarts the three-second cooldown and filters slang. Region chat then goes to the channel
 * server, party chat to the game server, and every other type, such as one-to-one, to the
 * messenger server with the target id.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;
using Starter.Servers;
using UnityEngine;

namespace Starter.API
{
	public static class Messenger
	{
		/// <summary>
		/// Subscribers attach here; of these, only WhisperDeleted is raised in this class, from
		/// DeleteWhisper.
		/// </summary>
		public static class Event
		{
			public static Action<WhisperData> WhisperStart;
			public static Action<WhisperData> WhisperDeleted;
			public static Action<LocalChatData> ChatReceived;
		}
	
		/// <summary>
		/// These accessors all read through GameSaveData.instance, so they need the save data to
		/// exist before they are used.
		/// </summary>
		public static ChatDataManager Manager { get { return GameSaveData.instance.chatDataManager; } }
		public static bool IsConnected { get { return MessengerServer.IsConnected; } }
		/// <summary>
		/// Checked in SendChat against the trimmed text before slang filtering, so 100 characters
		/// pass and 101 are rejected.
		/// </summary>
		public static int MessageLengthLimit { get { return 100; } }
		public static MessengerUserData LocalUserData { get { return GameSaveData.instance.chatDataManager.localUserData; } }

		/// <summary>
		/// Yields null for an unknown target, and the two lookups below pass that null through
		/// rather than failing.
		/// </summary>
		public static WhisperData GetWhisperData(long target)
		{
			WhisperData chatData;
			return Manager.whisperDatas.TryGetValue(target, out chatData) ? chatData : null;
		}

		public static List<LocalChatData> GetWhisperChatList(long target)
		{
			var chatData = GetWhisperData(target);
			return chatData != null ? chatData.messageData : null;
		}

		public static MessengerUserData GetWhisperUserData(long target)
		{
			var chatData = GetWhisperData(target);
			return chatData != null ? chatData.userData : null;
		}

		/// <summary>
		/// An unknown target is a no-op with no event; otherwise the entry is removed first and the
		/// removed data is handed to WhisperDeleted.
		/// </summary>
		public static void DeleteWhisper(long target)
		{
			WhisperData chatData;
			if(Manager.whisperDatas.TryGetValue(target, out chatData) == false)
				return;
			Manager.whisperDatas.Remove(target);
			if(Event.WhisperDeleted != null)
				Event.WhisperDeleted(chatData);
		}

		/// <summary>
		/// Returns false and posts a localized system line into local chat when
		/// GameManager.CheckCooltime refuses the "ChatCoolTime" key; it never starts the timer
		/// itself.
		/// </summary>
		public static bool CheckChatCoolTime(ChatData.ChatType chatType)
		{
			if(!GameManager.instance.CheckCooltime("ChatCoolTime"))
			{
				var chatData = new ChatData {
					chatUserData = LocalUserData,
					message = I2.Loc.ScriptLocalization.Get("ChatMessageIsCoolTime"),
					type = ChatData.ChatType.System,
				};
				GameSaveData.instance.chatDataManager.ChatNot(chatData);
				return false;
			}
			return true;
		}

		public static void SetChatCoolTime()
		{
			GameManager.instance.SetCoolTime("ChatCoolTime", 3f, 3f);	// 버튼이 눌려질때마다 쿨타임을 초기화함
		}

		public static void SendWhisper(string message, int eID, long target)
		{
			SendChat(message, eID, ChatData.ChatType.OnevsOne, target);
		}

		public static void SendChat(string message, int eID, ChatData.ChatType chatType)
		{
			// Non-whisper chat passes target 0; only the messenger branch at the end of SendChat
			// uses the target.
			SendChat(message, eID, chatType, 0);
		}

		/// <summary>
		/// target 은 whisper having group id
		/// </summary>
		private static void SendChat(string message, int eID, ChatData.ChatType chatType, long target)
		{
			// 공백을 제거
			message = message.Trim();

			// An emoticon alone is still sent: a blank message with eID 5 passes this check.
			if(string.IsNullOrEmpty(message) && eID <= 0)
				return;

			// Dropped silently, with no system message, unlike the penalty, connection and length
			// checks below.
			if(chatType == ChatData.ChatType.Party && Party.IsParty == false)
				return;				// 파티 없는데, 파티 채팅 요청이 왔을 때

			if(Game.IsPenalty(PenaltyType.Chat))
			{
				Debug.Log("Chatting is now block by operator.");
				var chatData = new ChatData {
					chatUserData = LocalUserData,
					message = I2.Loc.ScriptLocalization.Get("CannotSendMessage"),
					type = ChatData.ChatType.System,
				};
				GameSaveData.instance.chatDataManager.ChatNot(chatData);
				return;
			}

			// None falls back to Region only after the penalty check, so a penalized user is told
			// so whatever type was asked for.
			if(chatType == ChatData.ChatType.None)
				chatType = ChatData.ChatType.Region;

			// The messenger connection is required for every chat type, even Region and Party,
			// which are then sent over other servers.
			if(IsConnected == false)
			{
				var chatData = new ChatData {
					chatUserData = LocalUserData,
					message = I2.Loc.ScriptLocalization.Get("CannotSendMessage"),
					type = ChatData.ChatType.System,
				};
				GameSaveData.instance.chatDataManager.ChatNot(chatData);
				return;
			}

			if(message.Length > MessageLengthLimit)
			{
				var chatData = new ChatData {
					chatUserData = LocalUserData,
					message = I2.Loc.ScriptLocalization.Get("ChatMessageIsTooLong"),
					type = ChatData.ChatType.System,
				};
				GameSaveData.instance.chatDataManager.ChatNot(chatData);
				return;
			}

			// The cooldown restarts only once every check has passed, so rejected messages leave
			// it untouched.
			SetChatCoolTime();

			var data = new ChatData
			{
				chatUserData = LocalUserData,
				message = SlangFilter.instance.Filter(message, SlangFilterManager.TextType.Chat),
				type = chatType,
				emoticonID = eID,
			};

			// If the channel server is down, the region message is only shown locally through
			// ChatNot and is never sent.
			if(chatType == ChatData.ChatType.Region)
			{
				// 채널 서버에 연결되어 있을 때만 보낸다.
				if(ChannelServer.IsConnected == true)
				{
					var channelGroupID = GameManager.character.channelGroupID;
					ChannelServer.Proxy.Req_Chat(HostID.HostID_Server, RmiContext.UnreliableSend, data);
				}
				else
					GameSaveData.instance.chatDataManager.ChatNot(data);
			}
			else if(chatType == ChatData.ChatType.Party)
			{
				// 게임 서버에 연결되어 있을 때만 보낸다.
				if(GameServer.IsConnected == true)
				{
					// Party chat is echoed locally before an unreliable send; when the game server
					// is not connected, nothing happens at all.
					GameSaveData.instance.chatDataManager.ChatNot(data);
					GameServer.Proxy.Not_SendChat(HostID.HostID_Server, RmiContext.UnreliableSend, data);
				}
			}
			else
			{
				// The sender data is cleared before the messenger server is given the message and
				// target.
				data.chatUserData = null;
				MessengerServer.SendChat(data, target);
			}
		}

		public static void StartWhisper(long groupuid)
		{
			MessengerServer.StartWhisper(groupuid);
		}
	}
}
