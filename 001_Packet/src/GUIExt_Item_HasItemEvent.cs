/*
 * Fires OnHasItem or OnHasNotItem when the inventory starts or stops holding the item shown by
 * GUIData_Item. The state is found by guid lookup when the bound item changes, and then kept
 * current through the bound inventory item's removal and, when checkCountZero is set, its count
 * callbacks. If no inventory item is bound yet, an item added with the same guid is bound to the
 * data, which runs the same check again.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;



class GUIExt_Item_HasItemEvent : MonoBehaviour {
	
	public GUIData_Item itemdata;
	public UnityEvent OnHasItem;
	public UnityEvent OnHasNotItem;

	public bool checkCountZero;

	/// <summary>
	/// Nullable so the first SetHasItem always fires an event. Later calls fire only when the value
	/// flips.
	/// </summary>
	bool? hasItem;
	InventoryItem	invenItem;

	void Awake()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}
		if (itemdata == null)
		{
			return;
		}
		itemdata.OnChanged += Itemdata_OnChanged;
		if (GameManager.inventory != null)
		{
			GameManager.inventory.OnAddItem += Inventory_OnAddItem;
		}

		Itemdata_OnChanged(itemdata);
	}
	void OnDestroy()
	{
		if (itemdata != null)
		{
			itemdata.OnChanged -= Itemdata_OnChanged;
		}
		if (GameManager.inventory != null)
		{
			GameManager.inventory.OnAddItem -= Inventory_OnAddItem;
		}

		if(invenItem != null)
		{
			invenItem.OnRemoved -= InvenItem_OnRemoved;
			// Removed under the same checkCountZero condition it was added with, so the flag must
			// not change while an item is bound.
			if (checkCountZero) invenItem.OnCountChangedCallback -= InvenItem_OnCountChangedCallback;
        }
	}

    private void Itemdata_OnChanged( GUIData_Item obj )
	{
		if(invenItem != null)
		{
			invenItem.OnRemoved -= InvenItem_OnRemoved;
			if(checkCountZero) invenItem.OnCountChangedCallback -= InvenItem_OnCountChangedCallback;
        }

		invenItem = obj.inventory_item;
		if(invenItem != null)
		{
			invenItem.OnRemoved += InvenItem_OnRemoved;
			if (checkCountZero) invenItem.OnCountChangedCallback += InvenItem_OnCountChangedCallback;
        }

		bool hasItem = false;
		if(itemdata.ItemInfo != null)
		{
			if (Starter.API.Inventory.inventory.IsExistItemGuid(itemdata.ItemInfo.guid))
			{
                // With checkCountZero, the item counts as held only when its total count by guid
                // is above 0.
                if (checkCountZero)
				{
					if (Starter.API.Inventory.inventory.GetItemAllCountByGuid(itemdata.ItemInfo.guid) > 0)
					{
						hasItem = true;
                    }
                }
				else
                    hasItem = true;
            }
		}
		SetHasItem(hasItem);
	}

    private void InvenItem_OnCountChangedCallback(InventoryItem item, int count, int old_count)
    {
		if(count == 0)
		{
			SetHasItem(false);
		}
		else
		{
			SetHasItem(true);
		}
    }

    void Inventory_OnAddItem(InventoryItem item, int count)
    {
		if (invenItem != null)
		{
			return;
		}
		if (itemdata == null || itemdata.ItemInfo == null)
		{
			return;
		}
		if (item.iteminfo.guid != itemdata.ItemInfo.guid)
		{
			return;
		}
		// SetInventoryItem raises OnChanged, which subscribes to the new item and recomputes the
		// state.
		itemdata.SetInventoryItem(item);
    }

	private void InvenItem_OnRemoved(InventoryItem item, CharacterGroup eCharacterGroup)
	{
		SetHasItem(false);
    }

	void SetHasItem(bool hasItem)
	{
		if (this.hasItem != null && this.hasItem == hasItem)
		{
			return;
		}
		this.hasItem = hasItem;
		if (hasItem)
		{
			OnHasItem.Invoke();
		}
		else
		{
			OnHasNotItem.Invoke();
		}
	}
}
