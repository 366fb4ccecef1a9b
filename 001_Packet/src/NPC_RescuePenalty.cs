/*
 * Shows a rescue marker at this NPC's Height transform while the save data reports a character
 * under revival penalty and no quest is guiding toward the NPC; talking to it then opens the
 * penalty rescue window. Guide start/stop events and buff add/remove events all lead into
 * CheckRescueMark. That method creates the marker on first need and keeps a once-per-second poll
 * running while the marker is visible.
 */
using DoozyUI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NPC_RescuePenalty : Unit
{
	public GameObject prefabRescueMark;

	/// <summary>
	/// Set only by guide events that name this unit. While it is true, the marker stays hidden and
	/// Talk does nothing beyond the base behaviour.
	/// </summary>
	private bool isQuestGuiding;
	private GameObject rescueMark;
	/// <summary>
	/// Handle of the CoCheckActive poll. A null value means no poll is running, which keeps
	/// CheckRescueMark from starting a second one.
	/// </summary>
	private Coroutine checkActive;

    private void OnEnable()
	{
		QuestAcceptor.OnStartGuideUnit += QuestAcceptor_OnStartGuideUnit;
		QuestAcceptor.OnStopGuideUnit += QuestAcceptor_OnStopGuideUnit;
		
		GameManager.OnAddBuff += GameManager_OnAddBuff;
		GameManager.OnRemoveBuff += GameManager_OnRemoveBuff;

		CheckRescueMark();
	}

	private void GameManager_OnRemoveBuff(BuffInstance obj)
	{
		// A buff change can add or clear the penalty. When the marker ends up hidden, the unit's
		// quest mark is refreshed instead.
		if (!CheckRescueMark())
			QuestAcceptor.instance.RefreshUnitQuestMark(this);
	}

	private void GameManager_OnAddBuff(BuffInstance obj)
	{
		if (!CheckRescueMark())
			QuestAcceptor.instance.RefreshUnitQuestMark(this);
	}

	private void QuestAcceptor_OnStopGuideUnit(Unit arg1, QuestAcceptor.UnitCategory arg2)
	{
		// Guide events are broadcast for every unit, so only the ones naming this NPC are handled.
		if (this == arg1)
		{
			isQuestGuiding = false;
			CheckRescueMark();
		}
	}

	private void QuestAcceptor_OnStartGuideUnit(Unit arg1, QuestAcceptor.UnitCategory arg2, QuestInfo arg3)
	{
		if (this == arg1)
		{
			isQuestGuiding = true;
			CheckRescueMark();
		}
	}

	private void OnDisable()
	{
		QuestAcceptor.OnStartGuideUnit -= QuestAcceptor_OnStartGuideUnit;
		QuestAcceptor.OnStopGuideUnit -= QuestAcceptor_OnStopGuideUnit;

		GameManager.OnAddBuff -= GameManager_OnAddBuff;
		GameManager.OnRemoveBuff -= GameManager_OnRemoveBuff;
	}
	
	private bool CheckRescueMark()
	{
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
			return false;

		if (prefabRescueMark == null)
			return false;

		bool isActive = false;

		if (!isQuestGuiding)
		{
			isActive = GameSaveData.instance.playerData.IsHaveRevivalPenaltyChar();
		}
		if (isActive)
		{
			if (rescueMark == null)
			{
				// The marker is created once under Height and reused; later calls only toggle it.
				rescueMark = Instantiate(prefabRescueMark, Height);
				rescueMark.transform.localPosition = Vector3.zero;
			}
			rescueMark.SetActive(true);

			if (checkActive == null)
				checkActive = StartCoroutine(CoCheckActive());
		}
		else
		{
			if (rescueMark != null)
				rescueMark.SetActive(false);

			if (checkActive != null)
				StopCoroutine(checkActive);

			checkActive = null;
		}
		return isActive;
	}

	private IEnumerator CoCheckActive()
	{
		// The first check comes one second after start, then one every second until
		// CheckRescueMark reports the marker inactive.
		yield return new WaitForSeconds(1);
		while (CheckRescueMark())
			yield return new WaitForSeconds(1);

		checkActive = null;
		QuestAcceptor.instance.RefreshUnitQuestMark(this);
	}

	private bool CheckQuestMark(QuestAcceptor.UnitCategory category)
	{
		if (QuestAcceptor.UnitCategory.Lock == category || QuestAcceptor.UnitCategory.Wait == category)
			return !GameSaveData.instance.playerData.IsHaveRevivalPenaltyChar();

		return true;
	}
	public override void Talk()
	{
		base.Talk();
		if (isQuestGuiding == true)
			return;

		if (GameSaveData.instance.playerData.IsHaveRevivalPenaltyChar())
		{
			UIManager.SendGameEvent("ShowRescuePenalty");

			List<UIElement> ui = UIManager.GetUiElements("PenaltyRescue");
			if (CommonUtil.IsEmpty(ui))
				return;

			UIElement penaltyUI = ui[0];
			penaltyUI.Show(false);


			// The window learns which NPC opened it through itemguid, but only if the component is
			// present.
			var data =penaltyUI.GetComponent<GUIData_Character>();
			if (data != null)
				data.itemguid = this.guid;
		}
	}
}
