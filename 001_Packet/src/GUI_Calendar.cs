/*
 * Drives an attendance calendar that keeps the player on pending attendances before closing is
 * allowed. On enable it hides entries that lack data, are expired or are flagged hideUI. If a
 * visible entry is still attendable, it disables the visible menu buttons, hides the close button,
 * listens to each attendable entry's StateChanged and selects the first such entry. Each state
 * change then selects the next attendable entry after one second, or, when none remain, restores
 * the buttons and presses close after one second.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class GUI_Calendar : MonoBehaviour {
	[System.Serializable]
	public class AttendanceObjects
	{
		public GUIData_Attendance data;
		public GUI_SelectionElement menu;
	}
	public List<AttendanceObjects> m_attendances;
	public Button m_closeButton;
	/// <summary>
	/// True when some entry has data, an active menu and IsAttendable; hidden menus never count.
	/// </summary>
	bool IsRemainAttendable
	{
		get {
			return m_attendances.Exists(r => {
				return 	r.data != null &&
						r.menu != null && r.menu.gameObject.activeSelf &&
						r.data.IsAttendable;
			});
		}
	}
	void OnEnable () {
		foreach(AttendanceObjects obj in m_attendances)
		{
			if(obj.data == null)
			{
				if (obj.menu != null)
					obj.menu.gameObject.SetActive(false);
				continue;
			}

			if(obj.menu != null)
			{
				bool activeState = !(obj.data.IsExpired || obj.data.AttendanceInfo.hideUI);
				obj.menu.gameObject.SetActive(activeState);
			}
		}

		if (IsRemainAttendable)
		{
			bool isFirst = true;
			foreach (AttendanceObjects obj in m_attendances)
			{
				if (!obj.menu.gameObject.activeSelf)
					continue;
				if (obj.data.IsAttendable)
				{
					obj.data.StateChanged.AddListener(AttendanceStateChanged);
					if (isFirst)
					{
						// SelectMenu waits two frames before selecting the first attendable entry.
						StartCoroutine(SelectMenu(obj));
						isFirst = false;
					}
				}
				// Runs for every visible entry, attendable or not.
				obj.menu.GetComponent<Button>().interactable = false;
			}
			m_closeButton.gameObject.SetActive(false);
		}
		else
		{
			SetControllable();
		}
	}

	void SetControllable()
	{
		foreach(AttendanceObjects obj in m_attendances)
		{
			obj.menu.GetComponent<Button>().interactable = true;
		}
		m_closeButton.gameObject.SetActive(true);
	}

	void OnDisable()
	{
		foreach(AttendanceObjects obj in m_attendances)
		{
			if (obj.data == null)
				continue;
			// Covers every entry with data, including those that got a listener in OnEnable.
			obj.data.StateChanged.RemoveListener(AttendanceStateChanged);
		}
	}

	IEnumerator SelectMenu(AttendanceObjects obj)
	{
		yield return null;
		yield return null;
		obj.menu.Select();
	}

	void AttendanceStateChanged()
	{
		if (IsRemainAttendable)
		{
			StartCoroutine(SelectNextMenu());
		}
		else
		{
			SetControllable();
			StartCoroutine(DelayedClose());
		}
	}

	IEnumerator SelectNextMenu()
	{
		yield return new WaitForSeconds(1.0f);
		foreach (AttendanceObjects obj in m_attendances)
		{
			if (!obj.menu.gameObject.activeSelf)
				continue;
			if (!obj.data.IsAttendable)
				continue;
			obj.menu.Select();
			break;
		}
	}

	IEnumerator DelayedClose()
	{
		yield return new WaitForSeconds(1.0f);
		// Closing goes through onClick, so the button's listeners run as if it were pressed.
		m_closeButton.onClick.Invoke();
	}
}
