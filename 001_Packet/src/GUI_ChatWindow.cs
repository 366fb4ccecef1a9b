/*
 * Chat window frame that tracks which GUI_ChatList is active and shows that list's type name and
 * colour. It also opens a whisper conversation when the messenger reports that a whisper has
 * started. Lists call ActiveChat on enable and DeactiveChat on disable. ChatType reports None when
 * no list is active, and reports the all-messages None list as Region.
 */
using DoozyUI;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_ChatWindow : MonoBehaviour
{
	public UIElement emotionWindow;

	public GUI_SelectionElement m_selectionWhipster;
	public GUI_WhisperUserList m_whisperUserList;
	public GUI_Whisper m_whisper;
	public TextMeshProUGUI m_textChatType;
	public ChatTypeColor chatTypeColor;
	UIElement uiElement;

	public Packet.ChatData.ChatType ChatType
	{
		get
		{
			if (activeChatList == null)
				return Packet.ChatData.ChatType.None;
			if (activeChatList.ChatType == Packet.ChatData.ChatType.None)
				return Packet.ChatData.ChatType.Region;
			return activeChatList.ChatType;
		}
	}
	void Awake()
	{
		uiElement = GetComponent<UIElement>();
		Starter.API.Messenger.Event.WhisperStart += OnStartWhisper;
	}

	private void OnDestroy()
	{
		Starter.API.Messenger.Event.WhisperStart -= OnStartWhisper;
	}

	void OnStartWhisper(WhisperData obj)
	{
		uiElement.Show();

		StartCoroutine(OpenWhisper(obj));
	}

	IEnumerator OpenWhisper(WhisperData obj)
	{
		// Waits one frame after showing the window before selecting the whisper tab, and another
		// before opening the conversation with the whisper user's groupuid.
		yield return null;
		m_selectionWhipster.Select();
		yield return null;
		m_whisper.OpenWhisper(obj.userData.groupuid);
	}

	public void ToggleShowEmotionWindow()
	{
		if (emotionWindow.isVisible == false)
		{
			emotionWindow.Show();
		}
		else
		{
			emotionWindow.Hide();
		}
	}

	GUI_ChatList activeChatList = null;
	public void ActiveChat(GUI_ChatList chatList)
	{
		activeChatList = chatList;

		if (m_textChatType != null)
		{
			var chatType = activeChatList.ChatType;
			if (chatType == Packet.ChatData.ChatType.None)
				chatType = Packet.ChatData.ChatType.Region;

			m_textChatType.text = GUIData_Chat.GetTypeString(chatType);
			m_textChatType.color = GUIData_Chat.GetTypeColor(chatTypeColor, chatType);
		}
	}

	public void DeactiveChat(GUI_ChatList chatList)
	{
		// If a list is disabled after another list has become active, the newer list and its label
		// stay in place.
		if (activeChatList != chatList)
			return;
		activeChatList = null;

		if (m_textChatType != null)
		{
			m_textChatType.text = string.Empty;
		}
	}
}
