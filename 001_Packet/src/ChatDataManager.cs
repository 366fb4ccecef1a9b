/*
 * Stores chat messages on the client and raises the messenger's ChatReceived event for each one.
 * Every non-system message goes into one combined list. By type, it also goes into either a
 * per-type list capped at 100 entries or a whisper thread keyed by the other user's group uid.
 * ProcessChatExpire trims those lists by count and age limits, and RemoveChatData keeps the
 * combined and per-type lists in step. The class also builds the local user's messenger profile
 * from save data.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Nettention.Proud;
using Packet;
using Starter.API;

[Serializable]
public class LocalChatData
{
	public ChatData chatData;
	public DateTime time;
}

[Serializable]
public class WhisperData
{
	public MessengerUserData				userData;
	public List<LocalChatData>				messageData	= new List<LocalChatData>();
}

public class ChatDataManager
{
	public MessengerUserData localUserData;

	public List<LocalChatData>				chatDataList;
	public Dictionary<long, WhisperData>	whisperDatas;		// ChatData.chatUserData.groupuid, WhisperData

	/// <summary>
	/// Indexed by ChatData.ChatType value, in the order the labels show; None and 1:1 have no list,
	/// since whispers live in whisperDatas.
	/// </summary>
	public List<LocalChatData>[]			chatDataByChatType;

	public List<int>						maxCountByType;
	public List<int>						maxTimeHourByType;

	public ChatDataManager()
	{
		chatDataList = new List<LocalChatData>();
		whisperDatas = new Dictionary<long, WhisperData>();

		chatDataByChatType = new List<LocalChatData>[] {
			null,																// None
			new List<LocalChatData>(100),										// System
			new List<LocalChatData>(100),										// World
			new List<LocalChatData>(100),										// Region
			new List<LocalChatData>(100),										// Party
			new List<LocalChatData>(100),										// Guild
			null,																// 1:1
			new List<LocalChatData>(100),										// Advertise
		};

		// Per-type count limits in the same index order, where zero means no limit: World 1000,
		// Region 10, Advertise 100.
		List<int> numbers = new List<int>();
		numbers.Add(0);
		numbers.Add(0);
		numbers.Add(1000);
		numbers.Add(10);
		numbers.Add(0);
		numbers.Add(0);
		numbers.Add(0);
		numbers.Add(100);
		maxCountByType = numbers;

		// Per-type age limits in hours, where zero means none: System 24, Guild 72, 1:1 72.
		numbers = new List<int>();
		numbers.Add(0);
		numbers.Add(24);
		numbers.Add(0);
		numbers.Add(0);
		numbers.Add(0);
		numbers.Add(72);
		numbers.Add(72);
		numbers.Add(0);
		maxTimeHourByType = numbers;
	}

	private void ProcessChatExpire()
	{
		// chatDataChatTypeÀÇ ÀÚ·áµé ÀÏ°ý Á©¾î±â¸¸ ÇÏ¸é chatDataList¿¡ ÀÖ´Â °ÍÀÌ ²ô´Ù »¥Áø °¡³ª..
		// ÇÑ°³¾¿ °èª½ÇÏ´ø ÇÏÀÚ.

		for (int i = 0; i < chatDataByChatType.Length; ++i)
		{
			// A type is trimmed here only when both its count and age limits are positive and it
			// is not 1:1.
			if (maxCountByType[i] <= 0)
				continue;
			if (maxTimeHourByType[i] <= 0)
				continue;
			if (i == (int)ChatData.ChatType.OnevsOne)
				continue;

			List<LocalChatData> chatGroup = chatDataByChatType[i];
			if (CommonUtil.IsEmpty(chatGroup))
				continue;

			// count
			if (maxCountByType[i] > 0)
			{
				if (chatGroup.Count > maxCountByType[i])
				{
					while (chatGroup.Count > maxCountByType[i])
					{
						// RemoveChatData also takes the entry out of this list, so removing index
						// 0 repeatedly drops the front entries until the count fits.
						RemoveChatData(chatGroup[0]);
					}
				}
			}
			if (maxTimeHourByType[i] > 0)
			{
				DateTime now = Game.Now;
				while(chatGroup.Count > 0)
				{
					// Lists are in arrival order, so the scan stops at the first message younger
					// than the limit.
					if ((now - chatGroup[0].time).TotalHours > maxTimeHourByType[i])
						RemoveChatData(chatGroup[0]);
					else
						break;
				}
			}
		}


		foreach (KeyValuePair<long, WhisperData> item in whisperDatas)
		{
			WhisperData whisperData = item.Value;
			List<LocalChatData> messages = whisperData.messageData;
			// count
			if (maxCountByType[(int)ChatData.ChatType.OnevsOne] > 0)
			{
				if (messages.Count > maxCountByType[(int)ChatData.ChatType.OnevsOne])
				{
					while (messages.Count > maxCountByType[(int)ChatData.ChatType.OnevsOne])
					{
						// Whisper entries leave the combined list and are then popped from the
						// thread; the 1:1 per-type slot is null, so RemoveChatData skips it.
						if(messages[0].chatData != null)
							RemoveChatData(messages[0]);
						CommonUtil.PopFront(messages);
					}
				}
			}
			if (maxTimeHourByType[(int)ChatData.ChatType.OnevsOne] > 0)
			{
				DateTime now = Game.Now;
				while(messages.Count > 0)
				{
					if ((now - messages[0].time).TotalHours > maxTimeHourByType[(int)ChatData.ChatType.OnevsOne])
					{
						if(messages[0].chatData != null)
							RemoveChatData(messages[0]);
						CommonUtil.PopFront(messages);
					}
					else
					{
						break;
					}
				}
			}
		}
	}

	public void ChatNot(ChatData chatData)
	{
		// Incoming messages are stamped with the game clock, which the age limits compare against.
		AddChatData(new LocalChatData() { chatData = chatData, time = Game.Now });
	}

	public void ChatAck(ChatData chatData, MessengerUserData receiver)
	{
		// A missing receiver or a group uid of 0 cannot key a whisper thread, so the message is
		// dropped.
		if (receiver == null || receiver.groupuid == 0)
			return;

		WhisperData whisperData = AddOrGetWhisper(receiver);

		LocalChatData newChatData = new LocalChatData() { chatData = chatData, time = Game.Now };
		// The acknowledged message goes into the combined list and the receiver's thread directly,
		// bypassing AddChatData's type routing.
		chatDataList.Add(newChatData);
		whisperData.messageData.Add(newChatData);

		PlayVoice(newChatData);

		if (Starter.API.Messenger.Event.ChatReceived != null)
			Starter.API.Messenger.Event.ChatReceived(newChatData);
	}

	public void StartWhisper(MessengerUserData userData)
	{
		if (Starter.API.Messenger.Event.WhisperStart != null)
			Starter.API.Messenger.Event.WhisperStart(AddOrGetWhisper(userData));
	}

	private void AddChatData(LocalChatData chatData_)
	{
		// System messages are only announced, never stored, so no list or limit applies to them.
		if (chatData_.chatData.type == ChatData.ChatType.System)
		{
			if (Starter.API.Messenger.Event.ChatReceived != null)
				Starter.API.Messenger.Event.ChatReceived(chatData_);
			return;
		}

		chatDataList.Add(chatData_);

		if (chatData_.chatData.type == ChatData.ChatType.OnevsOne)
		{
			// Whispers are filed under the sender's group uid.
			WhisperData whisperData = AddOrGetWhisper(chatData_.chatData.chatUserData);
			whisperData.messageData.Add(chatData_);
		}
		else if (chatDataByChatType[(int)chatData_.chatData.type] != null)
		{
			// At 100 entries the front entry is popped and also removed from the combined list, so
			// both lists keep holding the same messages.
			if (chatDataByChatType[(int)chatData_.chatData.type].Count >= 100)
			{
				LocalChatData front = CommonUtil.PopFront(chatDataByChatType[(int)chatData_.chatData.type]);
				chatDataList.Remove(front);
			}
			chatDataByChatType[(int)chatData_.chatData.type].Add(chatData_);
		}
		
		PlayVoice(chatData_);

		if (Starter.API.Messenger.Event.ChatReceived != null)
			Starter.API.Messenger.Event.ChatReceived(chatData_);
	}

	public WhisperData AddOrGetWhisper(Packet.MessengerUserData userData)
	{
		WhisperData whisperData;
		// A thread is created on first contact and keeps the user data given then; later calls
		// with the same group uid return the existing thread unchanged.
		if (!whisperDatas.TryGetValue(userData.groupuid, out whisperData))
		{
			whisperData = new WhisperData()
			{
				userData = userData
			};
			whisperDatas.Add(userData.groupuid, whisperData);
		}
		return whisperData;
	}

	private void PlayVoice(LocalChatData chatData_)
	{
		// Voice playback needs the sender's unit in the local game instance and a known emoticon;
		// any missing piece ends it silently.
		if (chatData_ == null || chatData_.chatData == null || chatData_.chatData.chatUserData == null)
			return;

		GamePlayInstance instance = GamePlayInstanceManager.instance.GetLocalInstance();
		if (instance == null)
			return;

		Unit unit = instance.unitManager.FindUnitByGroupUID(chatData_.chatData.chatUserData.groupuid);
		if (unit == null)
			return;

		if (SocialDataManager.instance == null)
			return;

		EmoticonData emoticonData = SocialDataManager.instance.GetEmoticonDataByID(chatData_.chatData.emoticonID);
		if (emoticonData == null)
			return;
		
		string voicePath = VoiceManager.instance.GetCharacterVoicePath(unit.ID, emoticonData.voiceType);

		GameManager.instance.PlayWithFilePath(voicePath, unit.position, AudioCategory.Voice);
	}

	private void RemoveChatData(LocalChatData chatData_)
	{
		chatDataList.Remove(chatData_);
		if (chatDataByChatType[(int)chatData_.chatData.type] != null)
			chatDataByChatType[(int)chatData_.chatData.type].Remove(chatData_);
	}

	public MessengerUserData GetLocalChatUserData()
	{
		// Built lazily on first request; RefreshChatUserData rebuilds it and pushes it to the
		// messenger server when connected.
		if (localUserData == null)
			ResetChatUserData();

		return localUserData;
	}

	public void RefreshChatUserData()
	{
		ResetChatUserData();

		if (Starter.Servers.MessengerServer.IsConnected)
			Starter.Servers.MessengerServer.SetUserState(localUserData);
	}

	private void ResetChatUserData()
	{
		InventoryItem groupItem = GameSaveData.instance.playerData.GroupItem;
		int groupLevel = 0;
		if (groupItem != null)
			groupLevel = groupItem.Level;

		InventoryItem mainCharacter = GameSaveData.instance.playerData.MainCharacter;
		string characterGUID = string.Empty;
		if (mainCharacter != null)
			characterGUID = mainCharacter.item_guid;

		GuildData guildData = GameSaveData.instance.GetMyGuildData();
		long guilduid = 0;
		if (guildData != null)
			guilduid = guildData.guilduid;

		// A missing group item, main character or guild gives level 0, an empty GUID or guild uid
		// 0; party uid is always 0.
		localUserData = new MessengerUserData()
		{
			useruid					= GameSaveData.instance.useruid,
			groupuid				= GameSaveData.instance.playerData.groupuid,
			nickname				= GameSaveData.instance.playerData.user_name,
			characterLevel			= groupLevel,
			characterGUID			= characterGUID,
			guilduid				= guilduid,
			partyuid				= 0,
		};
	}
}
