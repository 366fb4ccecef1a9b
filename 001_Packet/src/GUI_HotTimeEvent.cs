/*
 * Shows the active hot-time bonus multipliers for gold, experience and drops, with a countdown to
 * the end of the bonus. UpdateData scans the event list against the server time. It sums the
 * bonuses of every event that is active now, and it records the earliest end time and the earliest
 * next start. It then starts one coroutine to count down to that end and one to wake at that next
 * start, stopping any previous one of the same kind. Both coroutines rerun UpdateData and
 * RefreshUI when they finish.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class GUI_HotTimeEvent : MonoBehaviour {

	public GameObject objectRoot;
	public TextMeshProUGUI textTime;

	public GameObject objectToolTip;
	public GameObject objectToolTipGold;
	public TextMeshProUGUI textToolTipGold;
	public GameObject objectToolTipExp;
	public TextMeshProUGUI textToolTipExp;
	public GameObject objectToolTipDrop;
	public TextMeshProUGUI textToolTipDrop;

	/// <summary>
	/// Set in Awake through EventManager_OnChange, which runs before OnEnable, so the list is
	/// assigned before UpdateData reads it.
	/// </summary>
	List<EventInfo> events = null;
	DateTime hotTimeEndTime;
	DateTime nextHotTime;
	float incGold;
	float incExp;
	float incDrop;

	Coroutine coUpdateHotTime;
	Coroutine coCheckNextHotTime;

	void Awake() {
		EventManager.OnChange += EventManager_OnChange;
		EventManager_OnChange();
	}

	void OnDestroy() {
		EventManager.OnChange -= EventManager_OnChange;
	}

	void OnEnable() {
		UpdateData();
		RefreshUI();
	}

	void EventManager_OnChange() {
		events = GameSaveData.instance.eventManager.Events;
		if (objectToolTip != null) {
			objectToolTip.SetActive(false);
		}

		UpdateData();
		RefreshUI();
	}

	void UpdateData() {
		incGold = 0f;
		incExp = 0f;
		incDrop = 0f;

		DateTime currentTime = ServerTime.Time;
		TimeSpan cTime = new TimeSpan(currentTime.Hour, currentTime.Minute, currentTime.Second);

		// MaxValue means nothing was found. The coroutines below start only when a real time
		// replaced it.
		hotTimeEndTime = DateTime.MaxValue;
		nextHotTime = DateTime.MaxValue;

		for (int i = 0; i < events.Count; i++) {
			EventInfo eventInfo = events[i];

			if (eventInfo.startdate > currentTime || currentTime >= eventInfo.enddate) {
				continue;
			}

			// Events that raise nothing are ignored, even inside their date range.
			if (eventInfo.incDrop == 0f && eventInfo.incExp == 0 && eventInfo.incGold == 0) {
				continue;
			}

			// A zero start and end time marks an all-day event. It counts for the whole date range
			// and ends at enddate.
			if (eventInfo.starttime == TimeSpan.Zero && eventInfo.endtime == TimeSpan.Zero) {
				incGold += eventInfo.incGold;
				incExp += eventInfo.incExp;
				incDrop += eventInfo.incDrop;

				if (hotTimeEndTime > eventInfo.enddate) {
					hotTimeEndTime = eventInfo.enddate;
				}
				continue;
			}

			// A same-day window is handled here. For a window from 12:00 to 14:00, at 10:00 the
			// next start is now plus 2h, and at 15:00 that is now minus 3h, which is moved a day
			// ahead to now plus 21h.
			if (eventInfo.starttime < eventInfo.endtime) {
				if (eventInfo.starttime <= cTime && cTime < eventInfo.endtime) {
					incGold += eventInfo.incGold;
					incExp += eventInfo.incExp;
					incDrop += eventInfo.incDrop;

					DateTime value = currentTime + (eventInfo.endtime - cTime);
					if (hotTimeEndTime > value) {
						hotTimeEndTime = value;
					}
				} else {
					DateTime value = currentTime + (eventInfo.starttime - cTime);
					if (value < currentTime) {
						value = value.AddDays(1d);
					}
					if (nextHotTime > value) {
						nextHotTime = value;
					}
				}
			} else {
				// A window that crosses midnight is handled here. For a window from 22:00 to
				// 02:00, at 23:30 the end is now minus 21:30, which is moved a day ahead to now
				// plus 2:30.
				if (eventInfo.starttime < cTime || cTime < eventInfo.endtime) {
					incGold += eventInfo.incGold;
					incExp += eventInfo.incExp;
					incDrop += eventInfo.incDrop;

					DateTime value = currentTime + (eventInfo.endtime - cTime);
					if (value < currentTime) {
						value = value.AddDays(1d);
					}
					if (hotTimeEndTime > value) {
						hotTimeEndTime = value;
					}
				} else {
					DateTime value = currentTime + (eventInfo.starttime - cTime);
					if (value < currentTime) {
						value = value.AddDays(1d);
					}
					if (nextHotTime > value) {
						nextHotTime = value;
					}
				}
			}
		}

		// Coroutines can only start on an active object, so when the object is inactive the timers
		// wait for OnEnable to rerun this.
		if (hotTimeEndTime != DateTime.MaxValue && gameObject.activeInHierarchy) {
			if (coUpdateHotTime != null) {
				StopCoroutine(coUpdateHotTime);
			}
			coUpdateHotTime = StartCoroutine(CoUpdateHotTime());
		}

		if (nextHotTime != DateTime.MaxValue && gameObject.activeInHierarchy) {
			if (coCheckNextHotTime != null) {
				StopCoroutine(coCheckNextHotTime);
			}
			coCheckNextHotTime = StartCoroutine(CoCheckNextHotTime());
		}
	}

	void RefreshUI() {
		if (events == null ||
			(incDrop == 0 && incExp == 0 && incGold == 0)) {

			if (objectRoot != null) {
				objectRoot.SetActive(false);
			}

			return;
		}

		if (objectRoot != null) {
			objectRoot.SetActive(true);
		}

		if (incGold != 0) {
			if (objectToolTipGold != null) {
				objectToolTipGold.SetActive(true);
			}

			if (textToolTipGold != null) {
				// The bonuses are stored as increments, so the shown multiplier adds 1: incGold
				// 0.5 displays as x1.5.
				textToolTipGold.text = (incGold + 1f).ToString();
			}
		} else {
			if (objectToolTipGold != null) {
				objectToolTipGold.SetActive(false);
			}
		}

		SetHotTimeEffect(incGold, objectToolTipGold, textToolTipGold);
		SetHotTimeEffect(incExp, objectToolTipExp, textToolTipExp);
		SetHotTimeEffect(incDrop, objectToolTipDrop, textToolTipDrop);
	}

	void SetHotTimeEffect(float value, GameObject obj, TextMeshProUGUI text) {
		if (value != 0) {
			if (obj != null) {
				obj.SetActive(true);
			}

			if (text != null) {
				text.text = string.Format("(x{0})", value + 1f);
			}
		} else {
			if (obj != null) {
				obj.SetActive(false);
			}
		}
	}

	public void ToggleToolTip() {
		if (objectToolTip == null) {
			return;
		}

		objectToolTip.SetActive(!objectToolTip.activeSelf);
	}

	IEnumerator CoCheckNextHotTime() {
		DateTime currTime = ServerTime.Time;
		TimeSpan nextTime = nextHotTime - currTime;
		// Waits in real time until one second after the next window opens, then recomputes so the
		// new bonus is picked up.
		yield return new WaitForSecondsRealtime((float)nextTime.TotalSeconds + 1f);

		coCheckNextHotTime = null;
		UpdateData();
		RefreshUI();
	}

	IEnumerator CoUpdateHotTime() {
		if (textTime == null) {
			coUpdateHotTime = null;
			yield break;
		}

		while (true) {
			DateTime currTime = ServerTime.Time;
			if (currTime > hotTimeEndTime) {
				break;
			}

			TimeSpan remainTime = hotTimeEndTime - currTime;
			// Total minutes are used, not the minute component, so a remaining 1h05m20s reads
			// "65:20".
			int min = (int)remainTime.TotalMinutes;
			textTime.text = string.Format("{0:D2}:{1:D2}", min, remainTime.Seconds);

			// The wait lasts between 0.5 and 1.5 seconds, depending on the milliseconds left in
			// the current second.
			yield return new WaitForSecondsRealtime(((remainTime.Milliseconds / 1000.0f) + 0.5f));
		}

		yield return null;

		coUpdateHotTime = null;
		UpdateData();
		RefreshUI();
	}
}
