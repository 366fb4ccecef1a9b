/*
 * Hides crafting entries according to three PlayerPrefs switches and refreshes the GUI_FilterGroup
 * on the same object whenever the inventory changes, so visibility follows each element's current
 * manufacture condition. Each switch is read as an int, and any nonzero value hides the states it
 * governs.
 */
using UnityEngine;

public class GUIFilter_Item_ManufactureEnable : MonoBehaviour, GUI_FilterGroup.IFilter
{
    void OnEnable()
    {
        // Subscribed only while enabled, so inventory changes made while disabled trigger no
        // refresh.
        Starter.API.Inventory.inventory.Changed += Inventory_Changed;
    }

    void OnDisable()
    {
        Starter.API.Inventory.inventory.Changed -= Inventory_Changed;
    }

    void Inventory_Changed()
    {
        var filterGroup = GetComponent<GUI_FilterGroup>();
        if (filterGroup != null)
            filterGroup.Refresh();
    }

    public bool IsInteractable(GUI_FilterElement element)
    {
        return true;
    }

    public bool IsVisible(GUI_FilterElement element)
    {
        var condition = element.GetComponentInChildren<GUIExt_Item_ManufactureCondition>(true);
        
		var isNopIncreaseProficiency = PlayerPrefs.GetInt("CannotIncreaseProficiency");
		var isNopPossibleIncreaseProficiency = PlayerPrefs.GetInt("CantIncreaseProficiency");
		var isNopManufacture = PlayerPrefs.GetInt("CannotManufacture");

		var group = GetComponent<GUI_FilterGroup>();
        // possible_CannotIncreaseProficiency entries are governed by the
        // "CannotIncreaseProficiency" key, and plain possible entries by
        // "CantIncreaseProficiency".
        if (condition.ConditionState == GUIExt_Item_ManufactureCondition.ConditionType.possible_CannotIncreaseProficiency)
        {
            return isNopIncreaseProficiency == 0;
        }

        if (condition.ConditionState == GUIExt_Item_ManufactureCondition.ConditionType.possible)
        {
            return isNopPossibleIncreaseProficiency == 0;
        }

        // Relies on the enum order: every state from impossible_LackOfGold up counts as not
        // craftable.
        if (condition.ConditionState >= GUIExt_Item_ManufactureCondition.ConditionType.impossible_LackOfGold)
        {
            return isNopManufacture == 0;
        }

        // States below impossible_LackOfGold that no check above matched are always shown.
        return true;
    }

    public void OnAttachToGroup(GUI_FilterGroup group)
    {
    }

    public void OnDetachFromGroup(GUI_FilterGroup group)
    {
    }
}
