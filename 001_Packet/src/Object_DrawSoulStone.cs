/*
 * Switches between the timer and result UI events for the soul stone draw timer. Each frame,
 * Update compares the cached CheckTimer result with a fresh one and calls UpdateUI only when it
 * changes, which invokes showTimerUI while the check is false and showResultUI once it is true.
 */
using System.Collections;
using DoozyUI;
using UnityEngine;
using UnityEngine.Events;

public class Object_DrawSoulStone : Unit
{
	public UnityEvent showTouchUI;
	public UnityEvent showResultUI;
	public UnityEvent showTimerUI;

	public float showUITime = 0.5f;

	private bool bTimeOver = false;
	

	void Start()
	{
		UpdateUI();
	}

	void Update()
	{
		if (bTimeOver == GameSaveData.instance.timerManager.CheckTimer(TimerType.DrawSoulston, string.Empty))
			return;

		UpdateUI();
	}

	void UpdateUI()
	{
		bTimeOver = GameSaveData.instance.timerManager.CheckTimer(TimerType.DrawSoulston, string.Empty);

		if (bTimeOver == false)
		{
			showTimerUI.Invoke();
		}
		else
		{
			showResultUI.Invoke();
		}
	}

	public override void Talk()
	{
	}

	IEnumerator ShowScene()
	{
		yield return new WaitForSeconds(showUITime);
		UIManager.SendGameEvent("OpenWindow_GUI_SoulstoneGet");
	}
}
