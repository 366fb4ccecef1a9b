/*
 * Holds a list of slot names, each paired with game objects. At Awake it resolves its
 * GUIData_Item, falling back to one on the same object, subscribes to its changes and runs the
 * handler once.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Item_EquipSlot : MonoBehaviour
{
	/// <summary>
	/// Serializable so the inspector can edit each pair of a slot name and its objects.
	/// </summary>
	[System.Serializable]
	public class EquipSlotActive
	{
		[SlotName]
		public string slotName;
		public List<GameObject> objects = new List<GameObject>();
	}

	[SerializeField]
	public GUIData_Item itemdata;

	public List<EquipSlotActive> slotActiveInfo = new List<EquipSlotActive>();

	void Awake()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}

		itemdata.OnChanged += Itemdata_OnChanged;

		Itemdata_OnChanged(itemdata);
	}

	void Itemdata_OnChanged(GUIData_Item obj)
	{
	}
}
