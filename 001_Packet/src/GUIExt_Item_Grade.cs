/*
 * Shows an item's grade as formatted text, switches configured GameObjects on or off by comparing
 * the grade with per-group thresholds, and activates the first grade-many children under a marker
 * parent. Awake subscribes to the GUIData_Item change event and runs the handler once. When the
 * data holds an inventory item, the component follows that item's grade-change callback; otherwise
 * it renders from the data's ItemInfo and itemGrade when showByItemInfo is set, or clears
 * everything. lastGrade remembers the last rendered grade, so object toggles, markers and the
 * gradeChanged event run only when the grade differs, while the text is rewritten on every render.
 */
using System;
using UI;
using UI_ItemGrade;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using TMPro;

public class GUIExt_Item_Grade : MonoBehaviour
{
    /// <summary>
    /// Composite format that receives grade + offset as {0}.
    /// </summary>
    public string format = "Grade {0}";
    public GUIData_Item itemdata;
    public TextMeshProUGUI text;
    /// <summary>
    /// Added to the grade for the text and for threshold checks, but not for the grade markers.
    /// </summary>
    public int offset = 0;
    public Transform gradeMarkListParent;
    /// <summary>
    /// When true, data without an inventory item is rendered from ItemInfo and itemGrade, and
    /// OnGradeSetted is followed.
    /// </summary>
    public bool showByItemInfo = false;

    public List<ActiveObject> activeObjects = new List<ActiveObject>();
    public UnityEvent gradeChanged;

    [SlotType]
    public List<string> hideTypes = new List<string>();
    private InventoryItem targetItem;

    [Serializable]
    public class ActiveObject
    {
        /// <summary>
        /// Each condition compares grade + offset against this entry's grade; e.g. Over with grade
        /// 3 is true for a displayed grade of 4.
        /// </summary>
        public enum Condition { Less, LessEqual, Equal, OverEqual, Over }

        public Condition condition;
        public int grade = 1;
        public List<GameObject> objects = new List<GameObject>();
    }

    /// <summary>
    /// -1 lets the first render through, and the clear path resets it so that a later render of any
    /// grade is not skipped.
    /// </summary>
    private int lastGrade = -1;
    #region Unity Life Cycle
    private void Awake()
    {
        if (itemdata == null)
            itemdata = GetComponent<GUIData_Item>();

        itemdata.OnChanged += Itemdata_OnChanged;
        // Runs once so the initial state is shown without waiting for a change.
        Itemdata_OnChanged(itemdata);

        if (showByItemInfo)
        {
            itemdata.OnGradeSetted += Itemdata_OnGradeSetted;
        }
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
        }
        if (showByItemInfo)
        {
            itemdata.OnGradeSetted -= Itemdata_OnGradeSetted;
        }
    }

    #endregion

    private void Itemdata_OnGradeSetted(GUIData_Item obj, int arg2)
    {
        if (obj.ItemInfo != null && showByItemInfo)
            RefreshUI(obj.ItemInfo.equipSlot, obj.itemGrade);
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        // Drops the subscription to the previous item before switching, so a replaced item no
        // longer drives this display.
        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
        }
        targetItem = obj.inventory_item;
        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback += TargetItem_OnGradeChangedCallback;
            // Renders immediately with the new item's current grade.
            TargetItem_OnGradeChangedCallback(targetItem, targetItem.Grade);
        }
        else if (obj.ItemInfo != null && showByItemInfo)
        {
            RefreshUI(obj.ItemInfo.equipSlot, obj.itemGrade);
        }
        else
        {
            // Clear path: there is neither an item nor ItemInfo to show, so text, objects and
            // markers are hidden.
            if (text != null)
                text.text = string.Empty;

            foreach (var activeMap in activeObjects)
            {
                if (activeMap == null)
                    continue;

                foreach (var obj_ in activeMap.objects)
                {
                    if (obj_ == null)
                        continue;

                    obj_.SetActive(false);

                }
            }

            if (gradeMarkListParent != null)
                gradeMarkListParent.gameObject.SetActive(false);

            lastGrade = -1;
        }
    }

    private void TargetItem_OnGradeChangedCallback(InventoryItem item, int grade)
    {
        RefreshUI(item.iteminfo.equipSlot, grade);
    }

    private void RefreshUI(string equipSlot, int grade)
    {
        if (text != null)
        {
            text.text = string.Format(format, grade + offset);
            // Hides the text rather than skipping it, so a later slot change can toggle it back
            // on.
            if (hideTypes.Contains(equipSlot))
                text.gameObject.SetActive(false);
            else
                text.gameObject.SetActive(true);
        }


        // Early exit after the text update, so repeated calls with the same grade neither
        // re-toggle objects nor re-fire gradeChanged.
        if (lastGrade == grade)
            return;

        lastGrade = grade;

        foreach (var activeMap in activeObjects)
        {
            if (activeMap == null)
                continue;

            var isActive = CheckActiveCondition(activeMap, grade);
            foreach (var obj in activeMap.objects)
            {
                if (obj == null)
                    continue;

                obj.SetActive(isActive);
            }
        }

        if (gradeMarkListParent != null)
        {
            for (int childIndex = 0; childIndex < gradeMarkListParent.childCount; childIndex++)
            {
                var marker = gradeMarkListParent.GetChild(childIndex);
                if (marker == null)
                    continue;

                // Marker children are compared against the raw grade: with grade 3 and five
                // children, indices 0-2 are active and 3-4 are inactive.
                if (childIndex < grade)
                    marker.gameObject.SetActive(true);
                else
                    marker.gameObject.SetActive(false);

            }
            gradeMarkListParent.gameObject.SetActive(true);
        }

        if (gradeChanged != null)
            gradeChanged.Invoke();
    }

    private bool CheckActiveCondition(ActiveObject obj, int grade)
    {
        switch (obj.condition)
        {
            case ActiveObject.Condition.Equal:
                return obj.grade == grade + offset;
            case ActiveObject.Condition.Less:
                return (grade + offset) < obj.grade;
            case ActiveObject.Condition.LessEqual:
                return (grade + offset) <= obj.grade;
            case ActiveObject.Condition.Over:
                return (grade + offset) > obj.grade;
            case ActiveObject.Condition.OverEqual:
                return (grade + offset) >= obj.grade;
        }
        // Any condition value not listed makes the group inactive.
        return false;
    }
}
