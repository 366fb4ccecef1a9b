/*
 * On enable, copies the inventory item of the first selected element of selectionGroup into
 * itemdata, or clears it when nothing is selected.
 */
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Item_SetItemBySelection : MonoBehaviour
{
	public GUIData_Item itemdata;

	public GUI_SelectionGroup selectionGroup;

	private void Awake()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}
	}

	private void OnEnable()
	{
		if (!(selectionGroup == null))
		{
			if (CommonUtil.IsEmpty(selectionGroup.SelectedElements))
			{
				itemdata.SetInventoryItem(null);
			}
			else
			{
				GUI_SelectionElement gUI_SelectionElement = selectionGroup.SelectedElements[0];
				GUIData_Item component = gUI_SelectionElement.GetComponent<GUIData_Item>();
				// A selected element without a GUIData_Item leaves itemdata unchanged.
				if (!(component == null))
				{
					itemdata.SetInventoryItem(component.inventory_item);
				}
			}
		}
	}
}
