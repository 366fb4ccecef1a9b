/*
 * Shows a list element when its item's type shares at least one bit with typeFilter, and hides
 * elements that have no GUIData_Item or no item info.
 */
using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// 인벤토리 outlias 빌드시 특정 아이템만 출력하도록 한다.
/// </summary>
public class GUIFilter_ItemType : MonoBehaviour, GUI_FilterGroup.IFilter
{
    [EnumFlags] public ItemInfo.ItemType typeFilter;

    public bool IsVisible(GUI_FilterElement element)
    {
        var elem = element.GetComponentInChildren<GUIData_Item>(true);
        
        if (elem == null)
            return false;

        if (elem.ItemInfo == null)
            return false;

        // Example: a typeFilter holding two type bits shows items of either type, while a filter
        // of zero hides every item.
        return ((typeFilter & elem.ItemInfo.type) != 0);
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
