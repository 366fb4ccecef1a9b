/*
 * Binds the auto-play option controls to GameSaveData.instance.autoPlayOption. OnEnable loads the
 * saved values into the HP-rate slider and, one frame later, into the on/off selection groups. The
 * public handlers write each change straight back to the saved options, and every unassigned
 * control is skipped.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_AutoPlayOption : MonoBehaviour
{
	#region Members
	public Slider useHPPotionRate;
	public TextMeshProUGUI useHPPotionRate_value;

	public GUI_SelectionGroup useMPPotion;
	public GUI_SelectionGroup useSkill;
	public GUI_SelectionGroup useTag;
	public GUI_SelectionGroup boardQuesttoNPC;
	public GUI_SelectionGroup attackChampionMonster;
	#endregion

	#region Unity Events
	void OnEnable()
	{
		if (useHPPotionRate)
		{
			useHPPotionRate.value = GameSaveData.instance.autoPlayOption.AutoUseHPPotionRate;
		}
		if (useHPPotionRate_value)
		{
			// P0 shows the 0 to 1 rate as a whole percentage, so 0.4 reads as 40%.
			useHPPotionRate_value.text = string.Format("{0:P0}", useHPPotionRate.value);
		}

		StartCoroutine(SetDefaultNextFrame());
	}
	#endregion

	IEnumerator SetDefaultNextFrame()
	{
		// Waiting one frame lets the selection groups finish their own enable and Start before an
		// option is selected. Each saved bool picks the group's option named On or Off.
		yield return null;

		if (useMPPotion)
		{
			useMPPotion.Select(GameSaveData.instance.autoPlayOption.AutoUseMPPotion ? "On" : "Off");
		}
		if (useSkill)
		{
			useSkill.Select(GameSaveData.instance.autoPlayOption.AutoUseSkill ? "On" : "Off");
		}
		if (useTag)
		{
			useTag.Select(GameSaveData.instance.autoPlayOption.AutoUseTag ? "On" : "Off");
		}
		if (boardQuesttoNPC)
		{
			boardQuesttoNPC.Select(GameSaveData.instance.autoPlayOption.AutoBoardQuesttoNPC ? "On" : "Off");
		}
		if (attackChampionMonster)
		{
			attackChampionMonster.Select(GameSaveData.instance.autoPlayOption.AutoAttackChampion ? "On" : "Off");
		}
	}

	#region UI Events
	public void UseHPPotionRate_Inc()
	{
		if (useHPPotionRate)
		{
			// Each 0.2 step moves the rate by twenty percentage points, and the Slider clamps the
			// value to its own range.
			useHPPotionRate.value += 0.2f;
		}
	}

	public void UseHPPotionRate_Dec()
	{
		if (useHPPotionRate)
		{
			useHPPotionRate.value -= 0.2f;
		}
	}

	public void SetUseHPPotionRate(float value)
	{
		GameSaveData.instance.autoPlayOption.AutoUseHPPotionRate = value;
		if (useHPPotionRate_value)
		{
			useHPPotionRate_value.text = string.Format("{0:P0}", value);
		}
	}

	public void SetUseMPPotion(bool on_off)
	{
		GameSaveData.instance.autoPlayOption.AutoUseMPPotion = on_off;
	}

	public void SetUseSkill(bool on_off)
	{
		GameSaveData.instance.autoPlayOption.AutoUseSkill = on_off;
	}

	public void SetUseTag(bool on_off)
	{
		GameSaveData.instance.autoPlayOption.AutoUseTag = on_off;
	}

	public void SetBoardQuestToNPC(bool on_off)
	{
		GameSaveData.instance.autoPlayOption.AutoBoardQuesttoNPC = on_off;
	}

	public void SetAttackChampionMonster(bool on_off)
	{
		GameSaveData.instance.autoPlayOption.AutoAttackChampion = on_off;
	}
	#endregion
}
