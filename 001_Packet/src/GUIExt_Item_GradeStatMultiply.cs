/*
 * For each configured stat, shows the StatMultiply effect from an item's grade-1 data,
 * current-grade data and next-grade data as three fill bars, each computed as (1 + fParam) /
 * maxMultiply, plus the current-grade multiplier as a percentage. Awake subscribes to the item
 * data change event and renders once. The handler also rebinds to the inventory item's
 * grade-change callback, which re-runs the whole render.
 */
using System;
using TMPro;
using UI;
using UI_ItemGrade;
using UnityEngine;
using UnityEngine.UI;

public class GUIExt_Item_GradeStatMultiply : MonoBehaviour
{
    [Serializable]
    public class StatMultiply
    {
        public Statistic.Type statType;
        public Image progressBase;
        public Image progressCurrent;
        public Image progressNext;
        public TextMeshProUGUI text;
    }

    public GUIData_Item itemdata;
    /// <summary>
    /// Multiplier that fills a bar completely; e.g. with 1.5, a multiplier of 1.2 fills 0.8 of the
    /// bar.
    /// </summary>
    public float maxMultiply = 1.5f;
    public System.Collections.Generic.List<StatMultiply> stats;

    private InventoryItem targetItem;

    private void Awake()
    {
        if (itemdata == null)
            itemdata = GetComponent<GUIData_Item>();

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
        }
    }

    private void TargetItem_OnGradeChangedCallback(InventoryItem item, int grade)
    {
        Itemdata_OnChanged(itemdata);
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        // With no stats configured, the handler returns before rebinding, so no grade subscription
        // is made.
        if (CommonUtil.IsEmpty(stats))
            return;

        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
        }
        targetItem = obj.inventory_item;
        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback += TargetItem_OnGradeChangedCallback;
        }

        // Without an inventory item, all three infos stay null, so every bar shows 1 / maxMultiply
        // and the text shows 100%.
        byte grade = 1;
        ItemLevelInfo currentInfo = null;
        ItemLevelInfo nextInfo = null;
        ItemLevelInfo nextNextInfo = null;

        if (obj.inventory_item != null)
        {
            grade = obj.inventory_item.Grade;
            // Grade 1 data is the baseline for progressBase, so the base bar does not move as the
            // grade rises.
            currentInfo = obj.ItemInfo.GetGradeInfo(1);
            nextInfo = obj.ItemInfo.GetGradeInfo(grade);
            // Data for the grade above the current one, shown on progressNext.
            nextNextInfo = obj.ItemInfo.GetGradeInfo(grade + 1);
        }

        foreach (var stat in stats)
        {
            ItemEffect base_ = null;
            ItemEffect current = null;
            ItemEffect next = null;

            if (currentInfo != null)
            {
                // Only the first StatMultiply effect that matches this stat is used.
                base_ = currentInfo.effects.Find(r => r.type == ItemEffect.ETypeForCharacter.StatMultiply && r.statType == stat.statType);
            }
            if (nextInfo != null)
            {
                current = nextInfo.effects.Find(r => r.type == ItemEffect.ETypeForCharacter.StatMultiply && r.statType == stat.statType);
            }
            if (nextNextInfo != null)
            {
                next = nextNextInfo.effects.Find(r => r.type == ItemEffect.ETypeForCharacter.StatMultiply && r.statType == stat.statType);
            }

            // A missing effect counts as a multiplier of 1.0, meaning no change to the stat.
            float multiplyBase = 1.0f;
            if (base_ != null)
            {
                multiplyBase = 1 + base_.fParam;
            }
            float multiplyCurrent = 1.0f;
            if (current != null)
            {
                multiplyCurrent = 1 + current.fParam;
            }
            float multiplyNext = 1.0f;
            if (next != null)
            {
                multiplyNext = 1 + next.fParam;
            }

            if (stat.progressBase != null)
            {
                stat.progressBase.fillAmount = multiplyBase / maxMultiply;
            }
            if (stat.progressCurrent != null)
            {
                stat.progressCurrent.fillAmount = multiplyCurrent / maxMultiply;
            }
            if (stat.progressNext != null)
            {
                stat.progressNext.fillAmount = multiplyNext / maxMultiply;
            }
            if (stat.text != null)
            {
                // Example: fParam 0.25 gives 1.25 and the text "125%".
                stat.text.text = string.Format("{0}%", (int)(multiplyCurrent * 100));
            }
        }
    }
}
