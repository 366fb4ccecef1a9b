/*
 * Writes the bound item's description into a text field whenever the item data changes, the
 * component is enabled or Refresh is called. While an inventory item is bound, it also follows
 * that item's level and grade changes. It drops that subscription on each change and on disable.
 * The description can come from a level shifted by offset from the item's current level.
 */
using TMPro;
using UnityEngine;

public class GUIExt_Item_Description : MonoBehaviour
{
    public GUIData_Item itemdata;
    public TextMeshProUGUI text;
    public int offset;
    /// <summary>
    /// The instance currently subscribed to is held here so that exactly this instance can be
    /// unsubscribed, even after itemdata points elsewhere.
    /// </summary>
    public InventoryItem m_targetInventoryItem;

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

    void OnEnable()
    {
        Itemdata_OnChanged(itemdata);
    }

    void OnDisable()
    {
        UnregistCallbacks();
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        // Unsubscribes first, so at most one item is watched and a previously bound item stops
        // driving this text.
        UnregistCallbacks();

        if (text == null)
        {
            return;
        }

        if (obj.inventory_item != null)
        {
            RegistCallbacks(obj);
        }

        SetDescription(obj);
    }

    private void SetDescription(GUIData_Item obj)
    {
        if (obj.ItemInfo == null)
        {
            text.text = string.Empty;
            return ;
        }

        string desc = null;
        if (obj.inventory_item == null)
        {
            // A definition without an inventory instance uses its level 1, grade 1 entry.
            ItemLevelInfo levelInfo = obj.ItemInfo.GetLevelInfo(1, 1);
            if (levelInfo != null)
            {
                desc = levelInfo.Desc;
            }
        }
        else
        {
            if (offset != 0)
            {
                // For example, with offset 1 and an item at level 4, this reads the level 5 entry
                // at the item's current grade.
                ItemLevelInfo levelInfo = obj.inventory_item.iteminfo.GetLevelInfo(obj.inventory_item.Level + offset, obj.inventory_item.Grade);
                if (levelInfo != null)
                {
                    desc = levelInfo.Desc;
                }
            }
            else
            {
                desc = obj.inventory_item.Description;
            }
        }

        // Falls back to the definition's generic description when the chosen entry is missing or
        // has empty text.
        if (!string.IsNullOrEmpty(desc))
        {
            text.text = desc;
        }
        else
        {
            text.text = obj.ItemInfo.Description;
        }
    }

    void UnregistCallbacks()
    {
        if (m_targetInventoryItem != null)
        {
            m_targetInventoryItem.OnLevelChangedCallback -= targetInventoryItem_OnLevelChangedCallback;
            m_targetInventoryItem.OnGradeChangedCallback -= targetInventoryItem_OnLevelChangedCallback;
            m_targetInventoryItem = null;
        }
    }

    void RegistCallbacks(GUIData_Item obj)
    {
        m_targetInventoryItem = obj.inventory_item;

		m_targetInventoryItem.OnLevelChangedCallback += targetInventoryItem_OnLevelChangedCallback;
		m_targetInventoryItem.OnGradeChangedCallback += targetInventoryItem_OnLevelChangedCallback;
	}

    void targetInventoryItem_OnLevelChangedCallback(InventoryItem item, int level)
    {
        SetDescription(itemdata);
    }

	public void Refresh()
	{
		Itemdata_OnChanged(itemdata);
	}
}
