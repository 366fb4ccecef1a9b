/*
 * Fires OnMember when the bound inventory item's uid is equipped and OnNotMember otherwise,
 * including when no inventory item is bound. It rechecks when the item changes, when the component
 * is enabled, and on equipment updates, which are listened to only while enabled. Each check fires
 * an event even when the state has not changed.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;


public class GUIExt_Item_IsGroupMember : MonoBehaviour
{
	public GUIData_Item itemdata;
	public UnityEvent OnMember;
	public UnityEvent OnNotMember;

	void Awake()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}
		itemdata.OnChanged += Itemdata_OnChanged;
		Itemdata_OnChanged(itemdata);
	}
	void OnDestroy()
	{
		itemdata.OnChanged -= Itemdata_OnChanged;
	}
	private void OnEnable()
	{
		// Without save data no equipment subscription is made, and the state is not refreshed
		// here.
		if (GameSaveData.instance == null)
		{
			return;
		}

		GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;

		RefreshState();
	}

	private void OnDisable()
	{
		if (GameSaveData.instance == null)
		{
			return;
		}

		GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;
	}

	void Itemdata_OnChanged(GUIData_Item obj)
	{
		RefreshState();
	}

	void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
	{
		RefreshState();
	}


	void RefreshState()
	{
		if (itemdata == null || itemdata.inventory_item == null)
		{
			OnNotMember.Invoke();
			return;
		}

		if (Starter.API.Equipment.IsEquiped(itemdata.inventory_item.uid))
		{
			OnMember.Invoke();
		}
		else
		{
			OnNotMember.Invoke();
		}
	}
}
