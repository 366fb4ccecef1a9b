/*
 * Shows a list element only when its item's guid maps, through CharacterDataManager, to a
 * character whose attribute equals the one set here. A missing item, missing item info or an
 * unknown character hides the element, and interactability is never restricted.
 */
using UnityEngine;

public class GUIFilter_CharacterAttribute : MonoBehaviour, GUI_FilterGroup.IFilter
{
    public CharacterAttribute attribute;

    public bool IsVisible(GUI_FilterElement element)
    {
        var elem = element.GetComponentInChildren<GUIData_Item>(true);
        
        if (elem == null)
            return false;

        if (elem.ItemInfo == null)
            return false;

        var character = CharacterDataManager.instance.GetCharacterInfoByGuid(elem.ItemInfo.guid);

        if (character == null)
            return false;

        return character.attribute == attribute;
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
