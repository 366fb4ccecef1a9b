/*
 * Drives a skill button's cooldown from the item equipped in slotInfo. SetCoolTimeOfEquipmentItem
 * runs at start and on every selected-item change. It reads the cooldown and wires the click to
 * ResetCooltime, or disables the button when nothing is equipped. A click starts ProgressCooltime,
 * which fills the image and counts down the label each frame, then re-enables the button. The
 * Activate and Deactivate inspector events mirror the button's enabled state.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using TMPro;

public class CooltimeButton : MonoBehaviour
{
	public Image img;
	public Button btn;
	public TextMeshProUGUI textCoolTime;

	public float fCoolTime;
	public bool bDisableOnStart = false;
	[SlotInfo]
	public ItemSlotInfo slotInfo;

	float fLeftTime = 0.0f;

	private void Start() {
		if (img == null)
			img = gameObject.GetComponent<Image>();
		if (btn == null)
			btn = gameObject.GetComponent<Button>();

		SetCoolTimeOfEquipmentItem();
		GameManager.OnChangeItemBySelectedItem += SetCoolTimeOfEquipmentItem;
	}

	void OnDestroy()
	{
		GameManager.OnChangeItemBySelectedItem -= SetCoolTimeOfEquipmentItem;
	}

	public void SetCoolTimeOfEquipmentItem() {
		if (GameManager.instance == null)
			return;

		// Removing first keeps repeated calls from stacking duplicate click listeners.
		if (btn != null)
			btn.onClick.RemoveListener(ResetCooltime);

		InventoryItem equipment = GameManager.instance.GetEquipmentData(slotInfo.name, CharacterGroup.Default);
		if (equipment != null) {
			fCoolTime = GameManager.instance.GetCalculatedSkillCoolTIme(equipment.iteminfo.type, equipment.iteminfo.cooltime);

			if (btn != null)
				btn.onClick.AddListener(ResetCooltime);

			// With bDisableOnStart set, the equipped item starts on a full cooldown instead of
			// being ready.
			if (bDisableOnStart) {
				ResetCooltime();
			}
			else {
				SetEnabledOfButton(true);
				SetActiveOfCoolTime(false);
			}
		}
		else {
			SetEnabledOfButton(false);
			SetActiveOfCoolTime(false);

			if (btn != null)
				btn.onClick.RemoveListener(ResetCooltime);
		}
	}

	System.Collections.IEnumerator ProgressCooltime()
	{
		while (fLeftTime > 0)
		{
			yield return null;

			fLeftTime -= Time.deltaTime;

			// Fill grows from 0 to 1 as time runs out, e.g. a cooldown of 10 with 7.5 left gives
			// 0.25.
			float fRatio = 1 - (fLeftTime / fCoolTime);
			if (img)
				img.fillAmount = fRatio;

			SetTextOfCoolTime();
		}

		fLeftTime = 0.0f;
		SetEnabledOfButton(true);
		SetActiveOfCoolTime(false);
	}

	public bool CheckCooltime() {
		if (fLeftTime > 0) {
			return false;
		}
		else
			return true;
}

	public void ResetCooltime()
	{
		fLeftTime = fCoolTime;

		SetEnabledOfButton(false);
		SetActiveOfCoolTime(true);
		// Stops any countdown already running so a repeated reset restarts from the full time
		// instead of running two loops. A cooldown of 0 ends at once and re-enables the button on
		// the next frame.
		StopAllCoroutines();
		StartCoroutine(ProgressCooltime());
	}

	#region PRIVATE METHOD
	void SetEnabledOfButton(bool bEnabled_)
	{
		if (btn)
			btn.interactable = bEnabled_;

		if (bEnabled_)
			Activate.Invoke();
		else
			Deactivate.Invoke();
	}

	void SetActiveOfCoolTime(bool bActive_)
	{
		if (textCoolTime != null)
			textCoolTime.gameObject.SetActive(bActive_);
	}

	void SetTextOfCoolTime()
	{
		if (textCoolTime != null)
		{
			// Above one second shows whole seconds truncated, e.g. 3.7 shows "3". Below that it
			// shows one rounded decimal, e.g. 0.46 shows "0.5".
			if (fLeftTime > 1.0f)
				textCoolTime.text = ((int)fLeftTime).ToString();

			else
				textCoolTime.text = string.Format("{0:0.0}", fLeftTime);
		}
	}
	#endregion


	#region EVENTS FROM INSPECTOR
	public UnityEngine.Events.UnityEvent Activate;
	public UnityEngine.Events.UnityEvent Deactivate;
	#endregion
}
