/*
 * Compares two sort elements by the level or grade of the inventory item found in their children,
 * for use by a sorting group. With autoRegister set, the component adds itself to the assigned
 * group on Awake and removes itself on OnDestroy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GUISort_ItemData: MonoBehaviour, GUI_SortingGroup.IComparer
{
    public enum Category
    {
		Level,
		Grade,
    }

    public Category m_category = Category.Level;
    public GUI_SortingGroup.Order order = GUI_SortingGroup.Order.Ascending;
    /// <summary>
    /// Exposed to the sorting group through Priority.
    /// </summary>
    public int priority = 0;
    public bool autoRegister = false;
    public GUI_SortingGroup sortingGroup;

    public int Priority { get { return priority; } }

    void Awake()
    {
        if (autoRegister && sortingGroup != null)
        {
            sortingGroup.ApplySort(gameObject);
        }
    }

    void OnDestroy()
    {
        if (autoRegister && sortingGroup != null)
        {
            sortingGroup.RemoveSort(gameObject);
        }
    }

    public void SetAscending()
    {
        order = GUI_SortingGroup.Order.Ascending;
    }

    public void SetDescending()
    {
        order = GUI_SortingGroup.Order.Descending;
    }

    /// <summary>
    /// Null elements, missing item data and missing inventory items all sort after present ones,
    /// and these checks ignore the order setting, so the gaps stay at the end in both directions.
    /// </summary>
    public int Compare(GUI_SortingElement lhs, GUI_SortingElement rhs)
    {
        if (lhs == null && rhs == null)
            return 0;

        if (lhs == null)
            return 1;

        if (rhs == null)
            return -1;

        var leftData = lhs.GetComponentInChildren<GUIData_Item>();
        var rightData = rhs.GetComponentInChildren<GUIData_Item>();

		if (leftData == null && rightData == null)
			return 0;
		if (leftData == null)
			return 1;
		if (rightData == null)
			return -1;



        if (leftData.inventory_item == null && rightData.inventory_item == null)
            return 0;
        if (leftData.inventory_item == null)
            return 1;
        if (rightData.inventory_item == null)
            return -1;



		switch (m_category)
		{
		case Category.Level:
				// Descending flips the sign: levels 3 and 5 give -1 ascending and 1 descending.
				return leftData.inventory_item.Level.CompareTo(rightData.inventory_item.Level)*(order==GUI_SortingGroup.Order.Descending?-1:1);

		case Category.Grade:
				return leftData.inventory_item.Grade.CompareTo(rightData.inventory_item.Grade) * (order == GUI_SortingGroup.Order.Descending ? -1 : 1);

		default:
            return 0;
        }

    }
}
