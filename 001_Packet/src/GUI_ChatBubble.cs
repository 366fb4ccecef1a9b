/*
 * Displays the latest chat message from one chat group as a bubble. It listens to the messenger's
 * ChatReceived event from Start to OnDestroy and ignores messages whose sender group differs from
 * the one set through SetGroupUID. A matching message fills the nickname, text and emoticon, fires
 * ShowEvent, and fires HideEvent after hideTimer seconds of real time.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUI_ChatBubble : MonoBehaviour
{
	/// <summary>
	/// Stays 0 until SetGroupUID is called; messages without user data never match.
	/// </summary>
	private long groupuid;
	//각종 엘리먼트
	public GameObject bubbotRoot;
	public GameObject chatObject;
	public TextMeshProUGUI nickname;
	public TextMeshProUGUI content;
	public Animator emoticon;

	public UnityEvent ShowEvent;
	public UnityEvent HideEvent;

	private Coroutine timer;
	public float hideTimer=3f;



	// Use this for initialization
	void Start()
	{
		Starter.API.Messenger.Event.ChatReceived += ChatDataManager_OnAddChat;
	}

	void OnDestroy()
	{
		Starter.API.Messenger.Event.ChatReceived -= ChatDataManager_OnAddChat;
	}

	void ChatDataManager_OnAddChat(LocalChatData obj)
	{
		if (obj.chatData.chatUserData == null || obj.chatData.chatUserData.groupuid != groupuid)
		{
			return;
		}

		if (nickname != null)
			nickname.text = obj.chatData.chatUserData.nickname;

		if (content != null)
			content.text = obj.chatData.message;

		// The text part is hidden for an empty message, so an emoticon-only message shows just the
		// emoticon.
		if (chatObject != null)
			chatObject.SetActive(!string.IsNullOrEmpty(obj.chatData.message));

		//이모티콘 처리
		if (emoticon != null)
		{
			var emoticonData = SocialDataManager.instance.GetEmoticonDataByID(obj.chatData.emoticonID);
			if (emoticonData != null)
			{
				// Loads the emoticon's animator controller from Resources by its asset path; an
				// unknown emoticon ID hides the emoticon.
				RuntimeAnimatorController anicon = Resources.Load<RuntimeAnimatorController>(UnityUtil.AssetPathToResourcePath(emoticonData.animatorPath));
				emoticon.runtimeAnimatorController = anicon;
			}

			emoticon.gameObject.SetActive(emoticonData != null);
		}

		ShowEvent.Invoke();
		// Restarting the timer means the bubble hides hideTimer seconds after the last message;
		// with hideTimer 3, messages at 0 s and 2 s hide it at 5 s.
		if (timer != null)
		{
			StopCoroutine(timer);
		}
		timer = StartCoroutine(Timer());
	}

	IEnumerator Timer()
	{
		// A realtime wait, so Time.timeScale does not slow or stop the hide.
		yield return new WaitForSecondsRealtime(hideTimer);

		HideEvent.Invoke();
		timer = null;
	}

	public void SetGroupUID(long groupuid)
	{
		this.groupuid = groupuid;
	}
}
