/*
 * Shows the item's maximum level as formatted text, hidden for the slot types listed in hideTypes.
 * Each item change moves the grade-change subscription from the previous inventory item to the new
 * one and then formats at once, so a later grade change updates the cap without a full refresh.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class GUIExt_Item_MaxLevel : MonoBehaviour
{
    public GUIData_Item itemdata;

    public TextMeshProUGUI text;
    /// <summary>
    /// Item whose grade callback is currently subscribed; both OnDestroy and item changes
    /// unsubscribe it.
    /// </summary>
    InventoryItem targetItem;
    public string format = "LV.{0}";

    [SlotType]
    public List<string> hideTypes = new List<string>();

    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;

        this.Itemdata_OnChanged(itemdata);
    }

    void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;

        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback -= TargetItem_OnGradeUpCallback;
        }
    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (text == null)
        {
            return;
        }

        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback -= TargetItem_OnGradeUpCallback;
        }

        targetItem = obj.inventory_item;

        if (targetItem == null)
        {
            text.text = string.Empty;
            return;
        }

        if (hideTypes.Contains(obj.inventory_item.iteminfo.equipSlot))
        {
            text.gameObject.SetActive(false);
            return;
        }
        else
        {
            text.gameObject.SetActive(true);
        }

        targetItem.OnGradeChangedCallback += TargetItem_OnGradeUpCallback;

        TargetItem_OnGradeUpCallback(targetItem, targetItem.Level);
    }

    void TargetItem_OnGradeUpCallback(InventoryItem item, int level)
    {
        if(text == null)
        {
            return;
        }

        // A MaxLevel of zero or less means the item has no level cap to show.
        if(item == null || item.MaxLevel <= 0)
        {
            text.gameObject.SetActive(false);
            return;
        }

        // The level-table cap for the current level and grade takes priority; a zero result falls
        // back to the item's own MaxLevel.
        byte myMaxLevel = item.iteminfo.GetMaxLevelOfItemLevelTable(item.Level, item.Grade);
        if(myMaxLevel > 0)
        {
            text.text = string.Format(format, myMaxLevel);
        }
        else
        {
            text.text = string.Format(format, item.MaxLevel);
        }

        text.gameObject.SetActive(true);
    }

    /// <summary>
    /// Re-runs the item-change path, which re-reads the shown item and renews its subscription.
    /// </summary>
    public void Refresh()
    {
        this.Itemdata_OnChanged(this.itemdata);
    }
}
