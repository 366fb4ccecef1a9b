/*
 * Copies the manufacture type of the bound item into a GUIFilter_ItemSlotType whenever the item
 * data, or its parent item, reports a change. Both references fall back to components on this
 * GameObject when unassigned. The handlers subscribed in Awake are removed again in OnDestroy.
 */
using UnityEngine;

public class GUI_Change_Filter_ItemSlotType : MonoBehaviour {
    public GUIData_Item itemdata;
    public GUIFilter_ItemSlotType guiFilterItemSlotType;

    void Awake () {
        if (itemdata == null) {
            itemdata = GetComponent<GUIData_Item>();
        }
        if (guiFilterItemSlotType == null) {
            guiFilterItemSlotType = GetComponent<GUIFilter_ItemSlotType>();
        }

        if (itemdata != null) {
            itemdata.OnChanged += Itemdata_OnChanged;
        }
        if (itemdata != null && itemdata.parentItem != null) {
            itemdata.parentItem.OnChanged += Itemdata_OnChanged;
        }
        // Runs once at startup so the filter matches the current item before any change event
        // fires; the handler's null checks cover a missing item.
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy () {
        if (itemdata != null) {
            itemdata.OnChanged -= Itemdata_OnChanged;
        }
        if (itemdata != null && itemdata.parentItem != null) {
            itemdata.parentItem.OnChanged -= Itemdata_OnChanged;
        }
    }

    /// <summary>
    /// The sender argument is ignored, so a change on the parent item still reads
    /// itemdata.ItemInfo.
    /// </summary>
    private void Itemdata_OnChanged (GUIData_Item obj) {
        if (guiFilterItemSlotType == null) {
            return;
        }

        if (itemdata == null) {
            return;
        }

        if (itemdata.ItemInfo == null) {
            return;
        }
        guiFilterItemSlotType.manufactureType = itemdata.ItemInfo.manufactureType;
    }
}
