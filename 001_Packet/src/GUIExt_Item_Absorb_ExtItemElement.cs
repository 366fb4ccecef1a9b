/*
 * Previews how an item's level and description change after absorbing. It forwards the item and a
 * level offset to a level widget and a description widget, then raises show or hide. Each setter
 * uses the gained levels (compareLevel - originLevel) when they exceed the configured offset, and
 * the offset otherwise. If the gain does not exceed it and offset is zero, the element is hidden.
 */
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Item_Absorb_ExtItemElement : MonoBehaviour
{

    public GUIData_Item itemdata;

    public GUIExt_Item_Level itemLevel;

    public GUIExt_Item_Description itemDescription;

    public UnityEvent show;
    public UnityEvent hide;

    /// <summary>
    /// Threshold and fallback: a gain must be larger than this to be previewed; otherwise this
    /// value is passed on instead.
    /// </summary>
    public int offset;

    #region Unity

    private void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
    }

    private void OnDestroy()
    {
    }

    #endregion

    #region Public Functions

    public void SetGUIExtItemLevel(GUIData_Item guiItemdata, int originLevel, int compareLevel)
    {
        if (guiItemdata == null) { return; }
        if (itemLevel == null) { return; }

        byte maxLevel = 0;
        if (guiItemdata.inventory_item != null)
        {
            maxLevel = guiItemdata.inventory_item.MaxLevel;
        }


        // With offset 0, levels 3 to 5 give a gain of 2, so the widget previews offset 2. Levels 5
        // to 5 give 0, which leads to the hide branch.
        if (compareLevel - originLevel > offset)
        {
            itemLevel.itemdata = guiItemdata;
            itemLevel.offset = (compareLevel - originLevel);

            if (itemLevel != null)
            {
                itemLevel.Refresh();
                show.Invoke();
            }
        }
        else
        {
            itemLevel.itemdata = guiItemdata;
            itemLevel.offset = this.offset;

            // The widget has already received its data, but an offset of zero leaves nothing to
            // preview, so only hide is raised.
            if (offset == 0)
            {
                HideElement();
                return;
            }

            if (itemLevel != null)
            {
                itemLevel.Refresh();
                show.Invoke();
            }
        }
    }

    /// <summary>
    /// Applies the same rule as SetGUIExtItemLevel to the description widget; the two calls raise
    /// show or hide independently.
    /// </summary>
    public void SetGUIExtItemDescription(GUIData_Item guiItemdata, int originLevel, int compareLevel)
    {
        if (guiItemdata == null) { return; }
        if (itemDescription == null) { return; }

        if (compareLevel - originLevel > offset)
        {
            itemDescription.itemdata = guiItemdata;
            itemDescription.offset = (compareLevel - originLevel);

            if (itemDescription != null)
            {
                itemDescription.Refresh();
                show.Invoke();
            }
        }
        else
        {
            itemDescription.itemdata = guiItemdata;
            itemDescription.offset = this.offset;

            if (offset == 0)
            {
                HideElement();
                return;
            }

            if (itemDescription != null)
            {
                itemDescription.Refresh();
                show.Invoke();
            }

        }

    }

    /// <summary>
    /// Only raises hide; the widgets keep the data and offset they were last given.
    /// </summary>
    public void HideElement()
    {

        hide.Invoke();
    }

    #endregion
}
