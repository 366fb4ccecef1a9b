using Packet;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 다른 유저의 아이템, 재료 획득에 대한 알림 메시지
/// </summary>
public class GUI_OtherUserActionNotification : MonoBehaviour
{
	public TextMeshProUGUI message;
	public GameObject gradeData;
	public UnityEngine.Events.UnityEvent OnShow;
	public UnityEngine.Events.UnityEvent OnEnd;

	private static Queue<NotificationData> ms_notifications = new Queue<NotificationData>();

	private Coroutine processor;

	public float time = 2f;
	public float endDelay = 1f;

	public static void Show(List<NotificationData> notifications)
	{
		foreach (NotificationData data in notifications)
		{
			ms_notifications.Enqueue(data);
		}

		if (OnShowEvent != null)
			OnShowEvent();
	}

	static event System.Action OnShowEvent;

#if UNITY_EDITOR
	[Sirenix.OdinInspector.Button]
	private void TestMessage()
	{
		List<NotificationData> testData = new List<NotificationData>();
		testData.Add(new NotificationData()
		{
			message = "IU_1",
			itemSimple = new ItemSimple("8fad575e-490c-45a7-9e30-e77689428e73", 1, 1, 2),
		});

		Show(testData);
	}

	[Sirenix.OdinInspector.Button]
	private void TestMultipleMessage()
	{
		List<NotificationData> testData = new List<NotificationData>();
		testData.Add(new NotificationData()
		{
			message = "IU_2",
			itemSimple = new ItemSimple("0bc95286-1668-4a67-af53-fb2b03cc3db3", 1, 1, 2),
		});

		testData.Add(new NotificationData()
		{
			message = "IU_3",
			itemSimple = new ItemSimple("bb05954f-459b-4cb7-9439-40489d69d2df", 1, 1, 3),
		});
		
		testData.Add(new NotificationData()
		{
			message = "IU_4",
			itemSimple = new ItemSimple("9f86b261-bf90-4b42-8bf6-e5a5af207a46", 1, 1, 3),
		});

		Show(testData);
	}
#endif

	void Awake()
	{
		OnShowEvent += GUI_GMNotification_OnShowEvent;
	}

	void OnDestroy()
	{
		OnShowEvent -= GUI_GMNotification_OnShowEvent;
	}

	void OnEnable()
	{
		if (ms_notifications.Count > 0)
			GUI_GMNotification_OnShowEvent();
	}

	void OnDisable()
	{
		processor = null;
	}

	private void GUI_GMNotification_OnShowEvent()
	{
		if (processor == null)
		{
			processor = StartCoroutine(ProcessQueue());
		}
	}

	private IEnumerator ProcessQueue()
	{
		while (ms_notifications.Count > 0)
		{
			NotificationData notification = ms_notifications.Dequeue();

			if (notification == null)
				continue;

			string gradeAndName = string.Format("{0} {1}", GetGrade(notification.itemSimple.grade), notification.itemSimple.iteminfo.Name);

			message.text = string.Format(I2.Loc.ScriptLocalization.Get("OtherUserActionNotification_Item"), notification.message, gradeAndName);
			OnShow.Invoke();
			yield return new WaitForSeconds(time);
			OnEnd.Invoke();
			yield return new WaitForSeconds(endDelay);
		}

		processor = null;
	}

	private string GetGrade(int grade)
	{
		if (gradeData == null)
			return string.Empty;

		GUIData_ItemGrade data = gradeData.GetComponent<GUIData_ItemGrade>();

		if (data == null)
			return string.Empty;
		
		return data.GetGradeString(grade);
	}
}
