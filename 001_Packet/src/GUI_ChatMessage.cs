/*
 * Shows the last few chat messages in a fixed row of GUIData_Chat slots, oldest in slot 0 and
 * newest in the last slot. On enable it fills the slots from the end of the saved chat list. Each
 * received message then shifts every slot's content one place toward slot 0 and goes into the last
 * slot. The remaining methods show, hide or toggle DoozyUI elements.
 */
using DoozyUI;
using System.Collections.Generic;
using UnityEngine;

public class GUI_ChatMessage : MonoBehaviour
{
	public List<GUIData_Chat>								listChat;

	public GameObject										objectFold;
	public GameObject										objectFlip;

	public UIElement										elementChatMessage;
	public UIElement										elementChatWindow;
	public UIElement										elementEmoticonWindow;

	void Start()
	{

	}

	void Update()
	{

	}

	void OnEnable()
	{
		Starter.API.Messenger.Event.ChatReceived += ChatDataManager_OnAddChat;
		RefreshChat();
	}

	void OnDisable()
	{
		Starter.API.Messenger.Event.ChatReceived -= ChatDataManager_OnAddChat;
	}

	void ChatDataManager_OnAddChat(LocalChatData obj)
	{
		if (CommonUtil.IsEmpty(listChat))
			return;

		for (int i = 0; i < listChat.Count; ++i)
		{
			// A slot keeps its old content when the slot after it has no data yet.
			if (i + 1 < listChat.Count)
			{
				LocalChatData chatData = listChat[i + 1].chatData;
				if (chatData != null)
					listChat[i].SetData(chatData);
			}
		}

		listChat[listChat.Count - 1].SetData(obj);
	}

	void RefreshChat()
	{
		List<LocalChatData> datas = GameSaveData.instance.chatDataManager.chatDataList;
		if (CommonUtil.IsEmpty(datas))
			return;

		for (int i = 0; i < listChat.Count; ++i)
		{
			// Aligns the last slot with the newest message. With 3 slots and 5 messages, the slots
			// get indexes 2, 3 and 4; with 2 messages, slot 0 gets -1 and stays unchanged.
			int dataIndex = datas.Count - (listChat.Count - i);
			if (dataIndex < 0)
				continue;

			listChat[i].SetData(datas[dataIndex]);
		}
	}

	public void Fold()
	{
		elementChatMessage.Hide();
	}

	public void Flip()
	{
		elementChatMessage.Show();
	}

	public void ShowChatWIndow()
	{
		if (elementChatWindow.isVisible == false)
		{
			elementChatWindow.Show();
		}
		else
		{
			elementChatWindow.Hide();
		}
	}

	public void ShowEmoticonWIndow()
	{
		if (elementEmoticonWindow.isVisible == false)
		{
			elementEmoticonWindow.Show();
		}
		else
		{
			elementEmoticonWindow.Hide();
		}
	}
}
