/*
 * Shows operator notices one at a time from a static queue that every instance shares. Show
 * appends messages and raises a static event. Each instance subscribed in Awake handles that event
 * by starting its own ProcessQueue coroutine if one is not already running. The coroutine dequeues
 * a message, sets the operator image from the type table, writes the text, fires OnShow, waits
 * time, fires OnEnd and waits endDelay, then repeats until the queue is empty. OnEnable restarts
 * processing for messages that were queued while the object was disabled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using I2.Loc;
using Packet;
using Sirenix.OdinInspector;
using Starter;
using Starter.API;
using Starter.Servers;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// GUI_GMNotification
/// GM툴 통이 메시지 출력.
/// </summary>
public class GUI_GMNotification : MonoBehaviour
{
	/// <summary>
	/// Pairs a notification type with the sprite for m_operator. ProcessQueue uses the first entry
	/// whose type matches.
	/// </summary>
	[Serializable]
	public class NotificationTypeData
	{
		public NotificationType type;
		public Sprite sprite;
	}
	public Image m_operator = null;
	public List<NotificationTypeData> m_typeData;

	public TextMeshProUGUI message;
	public UnityEvent OnShow;
	public UnityEvent OnEnd;

	Coroutine processor;

	/// <summary>
	/// Each message takes time plus endDelay seconds. With the defaults of 2 and 1, three queued
	/// messages take about 9 seconds.
	/// </summary>
	public float time = 2f;
	public float endDelay = 1f;

	public static void Show(List<NotificationData> notifications)
	{
		foreach (var notification  in notifications)
		{
			ms_notifications.Enqueue(notification);
		}

		// The event is raised even for an empty list. The coroutine then finds no messages and
		// clears processor straight away.
		if (OnShowEvent != null)
			OnShowEvent.Invoke();
	}
	//GUI 출력에 사용되는 이벤트처리.
	static event Action OnShowEvent;

	[Button, ShowIf("IsPlaying", true)]
	void TestMessage()
	{
		List<NotificationData> list = new List<NotificationData>();
		list.Add(new NotificationData() { message = "This is test message" });
		Show(list);
	}

	[Button, ShowIf("IsPlaying", true)]
	void TestMultipleMessage()
	{
		List<NotificationData> list = new List<NotificationData>();
		list.Add(new NotificationData() {message = "This is first test message"});
		list.Add(new NotificationData() {message = "This is second test message"});
		list.Add(new NotificationData() {message = "This is third test message"});
		Show(list);
	}

	bool IsPlaying()
	{
		return Application.isPlaying;
	}

	private void Awake()
	{
		OnShowEvent += GUI_GMNotification_OnShowEvent;
	}

	private void OnDestroy()
	{
		OnShowEvent -= GUI_GMNotification_OnShowEvent;
	}

	private void OnEnable()
	{
		// Messages enqueued while this object was disabled wait in the shared queue, so they are
		// picked up here.
		if (ms_notifications.Count > 0)
			GUI_GMNotification_OnShowEvent();
	}

	private void OnDisable()
	{
		// Unity stops coroutines on disable, so the handle is cleared to allow a new one.
		processor = null;
	}

	private void GUI_GMNotification_OnShowEvent()
	{
		// A non-null handle means this instance is already draining the queue. New messages join
		// that run instead of starting a second coroutine.
		if (processor == null)
		{
			processor = StartCoroutine(ProcessQueue());
		};
	}
	//신청한 메시지를 순서대로 출력하는 큐.
	static Queue<NotificationData> ms_notifications = new Queue<NotificationData>();

	IEnumerator ProcessQueue()
	{
		while (ms_notifications.Count > 0)
		{
			NotificationData notification = ms_notifications.Dequeue();

			if (m_operator != null)
			{
				// If no entry matches the type, the operator image is hidden rather than left
				// showing the previous sprite.
				NotificationTypeData data = m_typeData.Find(r => r.type == notification.type);
				if (data != null)
				{
					m_operator.gameObject.SetActive(true);
					m_operator.sprite = data.sprite;
				}
				else
				{
					m_operator.gameObject.SetActive(false);
				}
			}
				message.text = notification.message;
			OnShow.Invoke();
			yield return new WaitForSeconds(time);
			OnEnd.Invoke();
			yield return new WaitForSeconds(endDelay);
		}

		// Clearing the handle lets the next Show start a fresh coroutine.
		processor = null;
	}
}
