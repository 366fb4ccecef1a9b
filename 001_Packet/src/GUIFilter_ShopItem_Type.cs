/*
 * Shows only shop item elements whose shopguid string equals the one chosen here. Elements without
 * GUIData_ShopItem are hidden, and interactability is never restricted.
 */
using UnityEngine;

public class GUIFilter_ShopItem_Type : MonoBehaviour, GUI_FilterGroup.IFilter
{
    [ShopInfoGuid]
    public string shopguid;

    public bool IsVisible(GUI_FilterElement element)
    {
        var elem = element.GetComponentInChildren<GUIData_ShopItem>(true);

        if (elem == null)
            return false;

        return elem.shopguid == shopguid;
    }

    public bool IsInteractable(GUI_FilterElement element)
    {
        return true;
    }

    public void OnAttachToGroup(GUI_FilterGroup group)
    {
    }

    public void OnDetachFromGroup(GUI_FilterGroup group)
    {
    }
}
