/*
 * Shows an item tooltip at the pointer position while this element is held down, and hides it on
 * release or when the element is disabled. While the press lasts, it listens for data changes and
 * hides the tooltip if the element loses its item info.
 */
using UnityEngine;
using UnityEngine.EventSystems;


[RequireComponent(typeof(GUIData_Item))]
public class GUI_ItemTooltipTrriger : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler, IPointerEnterHandler
{

    public GUIData_Item guiItemData;

    private void Start()
    {
        // A reference assigned in the inspector wins. Otherwise the required component on the same
        // object is used.
        if (guiItemData == null)
        {
            guiItemData = GetComponent<GUIData_Item>();
        }
    }

    private void OnDestroy()
    {
    }

    private void OnDisable()
    {
        if (GUI_TooltipView.instance == null)
            return;
        GUI_TooltipView.instance.HideItemTooltip();
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if(obj == null || obj.ItemInfo == null)
        {
            GUI_TooltipView.instance.HideItemTooltip();
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        GUI_TooltipView.instance.ShowItemTooltip(guiItemData.itemGuid, eventData.position);

        // Subscribing only for the duration of a press keeps the handler off the element's
        // OnChanged event the rest of the time.
        guiItemData.OnChanged += Itemdata_OnChanged;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        GUI_TooltipView.instance.HideItemTooltip();

        guiItemData.OnChanged -= Itemdata_OnChanged;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
    }
}
