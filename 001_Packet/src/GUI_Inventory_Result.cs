/*
 * Shows the outcome of a level or grade change on the item held by itemdata. Whenever itemdata
 * changes, the handlers move from the old inventory item to the new one, and its level and grade
 * are stored as the "before" values. A level or grade callback then fills the titles, before/after
 * labels, combat power and stat comparison. It overwrites the stored value so the next change
 * compares against it, and shows the UI element, firing the "success" trigger once that element is
 * visible.
 */
using DoozyUI;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class GUI_Inventory_Result : MonoBehaviour
{
    InventoryItem invenItem;
    public GUIData_Item itemdata;
    public GUI_Statistics statistics;
    public TextMeshProUGUI successTitle;
    public TextMeshProUGUI failTitle;
    public TextMeshProUGUI beforeFightingPower;
    public TextMeshProUGUI afterFightingPower;
    public TextMeshProUGUI before;
    public TextMeshProUGUI after;
    public TextMeshProUGUI after_Fail;

    public Animator animator;
    public GameObject gradeData;
    /// <summary>
    /// These hold the last seen level and grade; each callback compares against them and then
    /// overwrites them.
    /// </summary>
    int beforeLevel;
    int beforeGrade;

    private void Awake()
    {
        itemdata.OnChanged += Itemdata_OnChanged;
        // Called once directly so that an item assigned before Awake gets its handlers.
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;

        if (invenItem != null)
        {
            DeleteEvent();
        }
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        // Handlers come off the previous item first, so a replaced item no longer drives this
        // panel.
        if (invenItem != null)
        {
            DeleteEvent();
        }

        invenItem = null;
        invenItem = obj.inventory_item;

        if (invenItem != null)
        {
            AddEvent();
            beforeLevel = invenItem.Level;
            beforeGrade = invenItem.Grade;
        }

    }

    void DeleteEvent()
    {
        invenItem.OnRemoved -= InvenItem_OnRemoved;
        invenItem.OnLevelChangedCallback -= InvenItem_LevelChangedCallback;
        invenItem.OnGradeChangedCallback -= InvenItem_OnGradeUpCallback;

    }

    private void AddEvent()
    {
        invenItem.OnRemoved += InvenItem_OnRemoved;
        invenItem.OnLevelChangedCallback += InvenItem_LevelChangedCallback;
        invenItem.OnGradeChangedCallback += InvenItem_OnGradeUpCallback;

    }

    private void InvenItem_OnRemoved(InventoryItem item, CharacterGroup eCharacterGroup)
    {
    }

    /// <summary>
    /// The first label gets the combat power of the item info's statistic at the given level and
    /// grade, and the second gets the item's current combat power, both truncated to int.
    /// </summary>
    void SetFightingPower(int level, int grade)
    {
        Statistic lvUpStatistic = invenItem.iteminfo.GetStatistic(level, grade, ItemEffect.ECharacterTiming.Start);
        var lvUpFightPower = (int)lvUpStatistic.CalcCombatPower();
        var beforeFightPower = (int)invenItem.GetCombatPower(ItemEffect.ECharacterTiming.Start);
        if (beforeFightingPower != null) { beforeFightingPower.text = lvUpFightPower.ToString(); }
        if (afterFightingPower != null) { afterFightingPower.text = beforeFightPower.ToString(); }
    }

    private void InvenItem_LevelChangedCallback(InventoryItem item, int level)
    {
        if (successTitle != null) { successTitle.text = I2.Loc.ScriptLocalization.Get("LevelUpSuccess"); }

        // after_Fail shows on a decrease and after on an increase; an equal level hides both.
        if (after_Fail != null) { after_Fail.gameObject.SetActive( beforeLevel > level); }
        if (after != null) { after.gameObject.SetActive(beforeLevel < level); }

        {
            SetFightingPower(beforeLevel, item.Grade);


            if (before != null) { before.text = string.Format("LV.{0}", beforeLevel); }
            if (after != null) { after.text = string.Format("LV.{0}", level); }


            if (statistics != null)
            {
                statistics.SetInventoryItemCompareLevel(item, beforeLevel, item.Level);
            }

            beforeLevel = level;
            StartCoroutine(StartAnimater());
        }
    }

    private void InvenItem_OnGradeUpCallback(InventoryItem item, int grade)
    {
		if (successTitle != null) {
             successTitle.text = I2.Loc.ScriptLocalization.Get("GradeUpSuccess");
        }

        if (after_Fail != null) { after_Fail.gameObject.SetActive(beforeGrade > grade); }
        if (after != null) { after.gameObject.SetActive(beforeGrade < grade); }

        {

            // Grade power is compared at level 1 with the item's previous grade.
            SetFightingPower(1, beforeGrade);

            // SetGrade must run before beforeGrade is overwritten below, because it reads the
            // stored grade.
            SetGrade(grade);

            if (statistics != null)
            {
                statistics.SetInventoryItemCompareBeforGrade(item, grade, beforeGrade);
            }

            beforeGrade = grade;
            StartCoroutine(StartAnimater());
        }

    }

 

    /// <summary>
    /// gradeString starts at index 0 for grade 1, so grade 3 reads entry 2; a new or stored grade
    /// of 0 or less leaves the labels unchanged.
    /// </summary>
    private void SetGrade(int grade)
    {
        if (gradeData == null) { return; }
        var itemGrade = gradeData.GetComponent<GUIData_ItemGrade>();

        if (itemGrade == null) { return; }

        if (beforeGrade <= 0 || grade <= 0) { return; }

        string format = I2.Loc.ScriptLocalization.Get("GradeStringFormat");

        before.text = string.Format(format, itemGrade.gradeString[beforeGrade - 1]);
        after.text = string.Format(format, itemGrade.gradeString[grade - 1]);
    }

    /// <summary>
    /// The trigger waits until this object's UIElement reports visible after Show(false), so the
    /// animation does not start on a hidden panel.
    /// </summary>
    IEnumerator StartAnimater()
    {
        UIElement element = GetComponent<UIElement>();

        element.Show(false);
        yield return new WaitUntil(() => { return element.isVisible; });

        if(animator != null) { animator.SetTrigger("success"); }
    }
}
