/*
 * Raises sameItemtype when the bound item's type shares any flag bit with the itemtype mask,
 * otherwise otherItemtype; nothing fires while the item data or its ItemInfo is null.
 */
using UnityEngine;

public class GUIExt_Item_ItemTypeEvent : GUIExt_Item_Base
{
	public UnityEngine.Events.UnityEvent sameItemtype;
	public UnityEngine.Events.UnityEvent otherItemtype;
	[EnumFlags]
	public ItemInfo.ItemType itemtype = (ItemInfo.ItemType)(-1);

	protected override void RefreshUI()
	{
		if (itemdata == null)
			return;

		if (itemdata.ItemInfo == null)
			return;

		if ((itemdata.ItemInfo.type & itemtype) != 0)
		{
			sameItemtype.Invoke();
		}
		else
		{
			otherItemtype.Invoke();
		}
	}

}
