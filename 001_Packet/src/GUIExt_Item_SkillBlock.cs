/*
 * Fires OnBlocked or OnUnblocked depending on whether the local character currently has skills
 * blocked, re-evaluated on buff adds and removals and on item changes.
 */
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Item_SkillBlock : MonoBehaviour
{
	public GUIData_Item itemdata;

	public UnityEvent OnBlocked;

	public UnityEvent OnUnblocked;

	private void Awake()
	{
		// Buff handlers are registered in Awake and removed only in OnDestroy, so the state keeps
		// updating while the object is inactive.
		GameManager.OnAddBuff += GameManager_OnAddBuff;
		GameManager.OnRemoveBuff += GameManager_OnRemoveBuff;
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}
		itemdata.OnChanged += Itemdata_OnChanged;
		Itemdata_OnChanged(itemdata);
	}

	private void GameManager_OnAddBuff(BuffInstance obj)
	{
		UpdateState();
	}

	private void GameManager_OnRemoveBuff(BuffInstance obj)
	{
		UpdateState();
	}

	private void OnDestroy()
	{
		GameManager.OnAddBuff -= GameManager_OnAddBuff;
		GameManager.OnRemoveBuff -= GameManager_OnRemoveBuff;
		itemdata.OnChanged -= Itemdata_OnChanged;
	}

	private void Itemdata_OnChanged(GUIData_Item obj)
	{
		// Only owned skill or character items with a spawned character are checked; anything else,
		// including an empty slot, is reported as unblocked.
		if (obj.inventory_item != null && (obj.inventory_item.iteminfo.type == ItemInfo.ItemType.Skill || obj.inventory_item.iteminfo.type == ItemInfo.ItemType.Character) && !(GameManager.character == null))
		{
			UpdateState();
		}
		else
		{
			OnUnblocked.Invoke();
		}
	}

	private void UpdateState()
	{
		// Buff events can reach this even when the item check was skipped, so a missing
		// character is reported as unblocked.
		if (!(GameManager.character == null) && GameManager.character.IsBlockSkill())
		{
			OnBlocked.Invoke();
		}
		else
		{
			OnUnblocked.Invoke();
		}
	}
}
