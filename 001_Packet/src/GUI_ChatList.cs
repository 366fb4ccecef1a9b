/*
 * Chat list panel for one chat type. While enabled, it listens for received messages, rebuilds its
 * rows from the saved chat history and sends what the player types. Rows come from
 * GUI_ChatObjectPool and sit under m_chatListRoot, which holds at most 100 of them, newest last.
 * On enable it registers with GUI_ChatWindow as the active list; Party and Guild lists fire their
 * membership events and fill only for members. On disable it undoes all of this and returns its
 * rows to the pool. The None type shows every message, and OnevsOne shows only the conversation
 * with WhisterTarget.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System;
using Packet;
using Sirenix.OdinInspector;

public class GUI_ChatList : MonoBehaviour
{
	[SerializeField] ChatData.ChatType					m_chatType;
	public GUI_ChatWindow								m_chatWindow;
	public GUI_ChatObjectPool 							m_pool;
	public GameObject									m_chatListRoot;
	public ScrollRect									chatListScroll;
	public GUIData_Emoticon								emoticon;

	public TMP_InputField								m_inputMessage;
	public Button										m_sendButton;
	long												m_whisperTarget = 0;
	public ChatData.ChatType							ChatType { get { return m_chatType; } set { m_chatType = value; } }
	public long											WhisterTarget
	{
		get { return m_whisperTarget; }
		set
		{
			// Setting the same target does nothing; a new target rebuilds the rows at once only
			// while the object is active.
			if (m_whisperTarget == value)
				return;

			m_whisperTarget = value;
			if (gameObject.activeSelf)
			{
				RefreshChatList();
			}
		}
	}
	
	/// <summary>
	/// ShowIf shows this pair of events in the Odin inspector only when the list's type is Guild;
	/// the Party pair below works the same way.
	/// </summary>
	[ShowIf("ChatType", ChatData.ChatType.Guild)]
	public UnityEngine.Events.UnityEvent				Guild;
	[ShowIf("ChatType", ChatData.ChatType.Guild)]
	public UnityEngine.Events.UnityEvent				NoGuild;

	[ShowIf("ChatType", ChatData.ChatType.Party)]
	public UnityEngine.Events.UnityEvent				Party;
	[ShowIf("ChatType", ChatData.ChatType.Party)]
	public UnityEngine.Events.UnityEvent				NoParty;

	VerticalLayoutGroup			m_verticalLayoutGroup;
	void Awake()
	{
		// Cached for SetScrollToTop, which forces this layout before scrolling.
		m_verticalLayoutGroup = m_chatListRoot.GetComponent<VerticalLayoutGroup>();
	}

	void OnEnable()
	{
		Starter.API.Messenger.Event.ChatReceived += ChatDataManager_OnAddChat;

		if (m_chatWindow != null)
			m_chatWindow.ActiveChat(this);

		// The button calls the parameterless SendMessage, which reads the input text; onSubmit
		// passes the submitted string straight to the other overload.
		if (m_sendButton != null)
			m_sendButton.onClick.AddListener(SendMessage);

		if (m_inputMessage != null)
			m_inputMessage.onSubmit.AddListener(SendMessage);

		switch (ChatType)
		{
			case ChatData.ChatType.Party:
				// Non-members get the NoParty or NoGuild event and an empty list, with no history
				// loaded.
				if (IsPartyMember)
				{
					Party.Invoke();
					RefreshChatList();
				}
				else
				{
					NoParty.Invoke();
				}
				break;

			case ChatData.ChatType.Guild:
				if (IsGuildMember)
				{
					Guild.Invoke();
					RefreshChatList();
				}
				else
				{
					NoGuild.Invoke();
				}
				break;

			default:
				RefreshChatList();
				break;
		}
	}

	void OnDisable()
	{
		if (m_chatWindow != null)
			m_chatWindow.DeactiveChat(this);

		Starter.API.Messenger.Event.ChatReceived -= ChatDataManager_OnAddChat;

		if (m_sendButton != null)
			m_sendButton.onClick.RemoveListener(SendMessage);

		if (m_inputMessage != null)
			m_inputMessage.onSubmit.RemoveListener(SendMessage);

		// Rows are pushed back to the pool here, so re-enabling starts from an empty root before
		// RefreshChatList fills it again.
		ClearChatObject();
	}

	void SendMessage()
	{
		if (m_inputMessage == null)
			return;
		SendMessage(m_inputMessage.text);
	}

	void SendMessage(string message)
	{
		// A message is dropped when it is empty, when a Party message is sent without a party, or
		// when the messenger's cool-time check fails; in those cases the input text is kept.
		if (string.IsNullOrEmpty(message))
			return;
		if (ChatType == ChatData.ChatType.Party && IsPartyMember == false)
			return;
		if (Starter.API.Messenger.CheckChatCoolTime(ChatType) == false)
			return;

		// The input is cleared only once the message is certain to be sent.
		if (m_inputMessage != null)
			m_inputMessage.text = string.Empty;

		// Whispers go to m_whisperTarget, and every other type is sent as a chat of this list's
		// type; both carry the selected emoticon's ID.
		if (ChatType == ChatData.ChatType.OnevsOne)
		{
			Starter.API.Messenger.SendWhisper(message, emoticon.ID, m_whisperTarget);
		}
		else
		{
			Starter.API.Messenger.SendChat(message, emoticon.ID, ChatType);
		}
	}

	bool IsGuildMember { get { return Starter.API.Guild.IsGuildMember; } }
	bool IsPartyMember { get { return Starter.API.Party.IsParty; } }
	void ChatDataManager_OnAddChat(LocalChatData chatData)
	{
		// System messages reach every list; the None list takes every type; other lists keep only
		// their own type, and the 1:1 list only the conversation with its whisper target.
		if (chatData.chatData.type != ChatData.ChatType.System)
		{
			if (chatData.chatData.type != ChatType)
			{
				if (ChatType != ChatData.ChatType.None)
				{
					return;
				}
			}
			else if (ChatType == ChatData.ChatType.OnevsOne)
			{
				List<LocalChatData> whispers = Starter.API.Messenger.GetWhisperChatList(m_whisperTarget);
				if (whispers == null || !whispers.Contains(chatData))
				{
					return;
				}
			}
		}

		AddChat(chatData);

		StartCoroutine(SetScrollToTop());
	}

	void RefreshChatList()
	{
		ClearChatObject();

		// The 1:1 list reads the saved whisper conversation keyed by the target, and a target with
		// no saved conversation leaves the list empty.
		if (ChatType == ChatData.ChatType.OnevsOne)
		{
			WhisperData datas;
			if (GameSaveData.instance.chatDataManager.whisperDatas.TryGetValue(m_whisperTarget, out datas))
			{
				foreach (LocalChatData chatData in datas.messageData)
				{
					AddChat(chatData);
				}
			}
		}
		else
		{
			List<LocalChatData> chatDatas;
			if (ChatType == ChatData.ChatType.None)
				chatDatas = GameSaveData.instance.chatDataManager.chatDataList;
			else
				chatDatas = GameSaveData.instance.chatDataManager.chatDataByChatType[(int)ChatType];

			if (chatDatas == null)
				return;

			// Only the last 100 saved messages are shown, matching the row cap in AddChat. With
			// 250 messages, start is 150 and indexes 150 to 249 are added; with 30, start clamps
			// to 0.
			int start = chatDatas.Count - 100;
			if (start < 0)
				start = 0;

			for (int i = start; i < chatDatas.Count; i++)
			{
				AddChat(chatDatas[i]);
			}
		}

		StartCoroutine(SetScrollToTop());
	}

	void AddChat(LocalChatData chatData)
	{
		System.Int64 groupuid = GameSaveData.instance.playerData.groupuid;
		GameObject obj;
		// Messages whose sender groupuid equals the local player's use the own-chat prefab;
		// messages without user data use the other-chat prefab.
		if (chatData.chatData.chatUserData != null && chatData.chatData.chatUserData.groupuid == groupuid)
		{
			obj = m_pool.PopMyChat();
		}
		else
		{
			obj = m_pool.PopOtherChat();
		}

		if (obj == null)
			return;

		// At 100 rows the oldest row, child 0, is removed before the new one is appended, which
		// keeps the cap; SetParent places the new row last.
		if (m_chatListRoot.transform.childCount >= 100)
		{
			Transform child = m_chatListRoot.transform.GetChild(0);
			DestroyChat(child.gameObject);
		}

		GUIData_Chat chat = obj.GetComponent<GUIData_Chat>();
		chat.SetData(chatData);
		obj.transform.SetParent(m_chatListRoot.transform);
	}

	void ClearChatObject()
	{
		// Walks backwards because DestroyChat reparents each child, which shifts the indexes of
		// the rest.
		for (int i = m_chatListRoot.transform.childCount - 1; i >= 0; --i)
		{
			Transform child = m_chatListRoot.transform.GetChild(i);

			if (child == null)
				continue;

			DestroyChat(child.gameObject);
		}
	}

	void DestroyChat(GameObject chatObject)
	{
		var guiData = chatObject.GetComponent<GUIData_Chat>();
		// Rows without GUIData_Chat are not pooled, so they are detached and destroyed. Detaching
		// first drops them from the root's child count at once, since Destroy takes effect only at
		// the end of the frame.
		if (guiData == null)
		{
			chatObject.transform.SetParent(null);
			Destroy(chatObject);
			return;
		}

		m_pool.Push(chatObject);
	}

	IEnumerator SetScrollToTop()
	{
		// The first frame lets new rows be laid out; the vertical layout is then forced and a
		// second frame passes before scrolling. A normalized position of 0 is the bottom end,
		// where the newest rows sit.
		yield return null;
		m_verticalLayoutGroup.SetLayoutVertical();
		yield return null;
		chatListScroll.verticalNormalizedPosition = 0;
	}
}
