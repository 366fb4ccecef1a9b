/*
 * Keeps the selection group on a visible element. It selects the first active element on enable,
 * and after a filter refresh it reselects when nothing is selected or the first selected element
 * is no longer active in the hierarchy.
 */
using UnityEngine;

public class GUI_Manufacture_Selector : MonoBehaviour
{
    public GUI_SelectionGroup selectionGroup;

    private void OnEnable()
    {
        if (selectionGroup == null)
        {
            return;
        }
        selectionGroup.SelectFirstActive();
    }

    public void FilterRefreshed()
    {
        GUI_SelectionElement element = null;
        if (!CommonUtil.IsEmpty(selectionGroup.SelectedElements))
        {
            element = selectionGroup.SelectedElements[0];
        }      
        
        if (element == null || element.gameObject.activeInHierarchy == false)
        {
            selectionGroup.SelectFirstActive();
        }
    }
}
