/*
 * Tracks a level-up effect for the bound item so it can be skipped. A level change fires
 * LevelUpDone and starts a timer lasting the length of the animator's first clip; during that time
 * showingEffect is true, and at the end playLevelUpEffectEnd fires. A further level change inside
 * that window first fires playLevelUpEffectSkip and then restarts the timer. Enabling, disabling
 * or switching items resets the state through Init.
 */
using System.Collections;
using System.Collections.Generic;
using Packet;
using Nettention.Proud;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GUIExt_Item_LevelUpEffectSkip : MonoBehaviour
{
	public GUIData_Item itemdata;

	InventoryItem targetitem;

	public Animator animator;
	

	public UnityEngine.Events.UnityEvent playLevelUpEffectSkip;
	public UnityEngine.Events.UnityEvent LevelUpDone;
	public UnityEngine.Events.UnityEvent playLevelUpEffectEnd;

	bool showingEffect = false;
	Coroutine coAnimatorTime = null;

	void Awake()
	{
		if (itemdata == null)
			itemdata = GetComponent<GUIData_Item>();

		itemdata.OnChanged += Itemdata_OnChanged;
		Itemdata_OnChanged(itemdata);
	}
	void OnDestroy()
	{
		itemdata.OnChanged -= Itemdata_OnChanged;
		if (targetitem != null)
			targetitem.OnLevelChangedCallback -= Targetitem_OnLevelUpCallback;
	}

	void OnEnable()
	{
		Init();
		if (targetitem != null)
		{
			// Removing first avoids adding a second subscription on top of the one Awake made.
			targetitem.OnLevelChangedCallback -= Targetitem_OnLevelUpCallback;
			targetitem.OnLevelChangedCallback += Targetitem_OnLevelUpCallback;
		}
	}

	void OnDisable()
	{
		Init();
		if (targetitem != null)
			targetitem.OnLevelChangedCallback -= Targetitem_OnLevelUpCallback;
	}

	void Init()
	{
		playLevelUpEffectEnd.Invoke();
		showingEffect = false;
	}

	void Itemdata_OnChanged(GUIData_Item obj)
	{
		Init();

		if (targetitem != null)
			targetitem.OnLevelChangedCallback -= Targetitem_OnLevelUpCallback;

		targetitem = obj.inventory_item;

		if (targetitem != null)
			targetitem.OnLevelChangedCallback += Targetitem_OnLevelUpCallback;

		RefreshGUI();
	}

	void Targetitem_OnLevelUpCallback(InventoryItem item, int level)
	{
		LevelUpDone?.Invoke();

		// RefreshGUI runs before the timer restarts, so showingEffect still reflects the previous
		// effect and triggers the skip event.
		RefreshGUI();
		if (coAnimatorTime != null)
			StopCoroutine(coAnimatorTime);

		coAnimatorTime = StartCoroutine(AnimatorTime());
	}

	
	void RefreshGUI()
	{
		if (showingEffect && playLevelUpEffectSkip != null)
			playLevelUpEffectSkip.Invoke();
	}

	IEnumerator AnimatorTime()
	{
		showingEffect = true;
		// Without an animator or controller, the wait is skipped and the effect ends at once.
		if (animator != null && animator.runtimeAnimatorController != null && animator.runtimeAnimatorController.animationClips[0] != null)
			yield return new WaitForSeconds(animator.runtimeAnimatorController.animationClips[0].length);
		showingEffect = false;
		playLevelUpEffectEnd.Invoke();
		coAnimatorTime = null;
	}
}
