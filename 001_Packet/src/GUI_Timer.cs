/*
 * Counts down a remaining time, writes it to remainTimeText in one of four layouts and fires
 * timeOver at zero. The starting value comes either from TimerManager for a TimerType and guid
 * key, or from SetWithoutTimer as a plain number of seconds. A TimerManager value is refreshed
 * whenever the manager reports a change for the same type. Every start goes through
 * SetRemainSeconds, which stops any running countdown first so only one coroutine ticks at a time.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;
public class GUI_Timer : MonoBehaviour
{
    /// <summary>
    /// Not serialized, so it can only be assigned from code. It is invoked when a countdown reaches
    /// zero or starts at zero or below.
    /// </summary>
    [System.NonSerialized]
    public Action timeOver;
    [SerializeField]
    private TimerType type = TimerType.None;
    public TimerType Type
    {
        set
        {
            type = value;
            RefreshTimerData();
        }
        get
        {
            return type;
        }
    }
	public enum TimeType {
		Hours_Minutes_Secends,
		Minutes_Secends,
		Secends,
		Days_Hours_Minutes_Secends,
	}
	public TimeType timeType;

	[Tooltip("{0} Hour, {1} Min, {2} sec")]
    public string format = "{0:00} : {1:00} : {2:00}";
    public TextMeshProUGUI remainTimeText = null;

    private double remainTimeSec = 0.0;
    private Coroutine coroutineTimer = null;
    private string _timerguidkey = string.Empty;
    public string timerguidkey
    {
        set
        {
            _timerguidkey = value;
            RefreshTimerData();
        }
        get
        {
            return _timerguidkey;
        }
    }
    public void SetTimer(TimerType type, string timerGuid)
    {
        // Assigns the backing fields directly so the data is refreshed once instead of once per
        // property setter.
        this.type = type;
        this._timerguidkey = timerGuid;
        RefreshTimerData();
    }
    public void SetWithoutTimer(double seconds)
    {
        this.type = TimerType.None;
        this._timerguidkey = string.Empty;
        SetRemainSeconds(seconds);
    }

    void OnEnable()
    {
        TimerManager.OnChanged += TimerManager_OnChanged; ;
        RefreshTimerData();
        // Unity stops coroutines when the object is disabled, so a plain countdown is restarted
        // here from the seconds left at that point.
        if (this.type == TimerType.None && remainTimeSec > 0)
            SetRemainSeconds(remainTimeSec);
    }

    private void OnDisable()
    {
        TimerManager.OnChanged -= TimerManager_OnChanged;
    }

    private void TimerManager_OnChanged(TimerType type, DateTime lastupdatetime)
    {
        // The parameter shadows the field; only changes for this timer's own type trigger a
        // refresh.
        if (type == this.type)
        {
            RefreshTimerData();
        }
    }

    void RefreshTimerData()
    {
        if (GameSaveData.instance == null)
            return;

        // TimerType.None marks a plain countdown, which has no manager entry to read.
        if (this.type == TimerType.None)
            return;

        var remainTime = GameSaveData.instance.timerManager.GetRemainTime(type, timerguidkey);
        SetRemainSeconds(remainTime.TotalSeconds);
    }

    void SetRemainSeconds(double remainSeconds)
    {
        remainTimeSec = remainSeconds;
        if(coroutineTimer != null)
        {
            StopCoroutine(coroutineTimer);
        }
        coroutineTimer = null;
        // Zero or negative time shows 0 and fires timeOver right away, without starting a
        // coroutine.
        if (remainTimeSec <= 0)
        {
            DisplayText(0);
            if (timeOver != null)
                timeOver();
            return;
        }
        coroutineTimer = StartCoroutine(CoTimer());
    }

    IEnumerator CoTimer()
    {
        // 바로 표기
        yield return null;
        // Each second is subtracted before display. Starting at 3 shows 2, 1 and 0 one real-time
        // second apart, then one second later fires timeOver. WaitForSecondsRealtime keeps
        // counting even when timeScale is 0.
        while (remainTimeSec > 0)
        {
            remainTimeSec -= 1;
            DisplayText(remainTimeSec);
            yield return new WaitForSecondsRealtime(1.0f);
        }
        DisplayText(0);
        coroutineTimer = null;
        if (timeOver != null)
            timeOver();
    }


    void DisplayText(double second)
    {
        if (remainTimeText == null)
            return;

        TimeSpan remainTimeSpan = TimeSpan.FromSeconds(second);

		switch(timeType) {
			case TimeType.Hours_Minutes_Secends:
				// 3725 seconds passes 1, 2 and 5, giving 01 : 02 : 05 with the default format;
				// days fold into the hour count because TotalHours is used.
				remainTimeText.text = string.Format(format, (int)remainTimeSpan.TotalHours, remainTimeSpan.Minutes, remainTimeSpan.Seconds, remainTimeSpan);
				break;
			case TimeType.Minutes_Secends:
				// 3725 seconds gives 62 : 5, with no zero padding.
				remainTimeText.text = string.Format("{0} : {1}", (int)remainTimeSpan.TotalHours * 60 + remainTimeSpan.Minutes, remainTimeSpan.Seconds);
				break;
			case TimeType.Secends:
				remainTimeText.text = string.Format("{0:0.##}", second);
				break;
			case TimeType.Days_Hours_Minutes_Secends:
				var Day = ScriptLocalization.Get("Day");
				var Hour = ScriptLocalization.Get("Hour");
				var Minute = ScriptLocalization.Get("Minute");
				// Seconds are not shown; 90061 seconds gives 1, 1 and 1, each followed by the
				// localized day, hour and minute word.
				remainTimeText.text = string.Format("{0}{3} {1}{4} {2}{5}", remainTimeSpan.Days, remainTimeSpan.Hours, remainTimeSpan.Minutes, Day, Hour, Minute);
				break;
			default:
				remainTimeText.text = string.Format(format, (int)remainTimeSpan.TotalHours, remainTimeSpan.Minutes, remainTimeSpan.Seconds);
				break;
			
		}
    }
}
