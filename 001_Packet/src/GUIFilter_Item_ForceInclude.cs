using UnityEngine;

/// <summary>
/// 지정된 아이템을 무조건 리스트에 포함시킨다.
/// 어떤 필터에도 걸러지지 않으며, 반드시 출력된다.
/// e.g.) 인벤토리 목록에는 출력되지 않는 게임에서 20레벨이 되면 캐릭터 리스트에 추가된다.
/// </summary>
public class GUIFilter_Item_ForceInclude : MonoBehaviour, GUI_FilterGroup.IFilter
{
    public string itemguid;

    public bool IsVisible(GUI_FilterElement element)
    {
        var elem = element.GetComponentInChildren<GUIData_Item>(true);
        
        if (elem == null)
            return false;

        if (elem.ItemInfo == null)
            return false;

        // An empty itemguid matches only items whose guid is also empty.
        return elem.ItemInfo.guid == itemguid;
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
