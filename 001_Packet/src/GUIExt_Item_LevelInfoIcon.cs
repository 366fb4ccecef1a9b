/*
 * Shows the icon defined for the bound item's current level and grade in its item info, and hides
 * the icon when there is no item, no item info or no level entry. The subscription to the
 * level-change event moves with each change of bound item, and the icon is redrawn on level
 * change, on enable and on rebinding.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUIExt_Item_LevelInfoIcon : MonoBehaviour
{
    public GUIData_Item itemdata;
    public Image iconImage;

    InventoryItem item;

    void Awake()
    {
        if (itemdata == null)
            itemdata = GetComponent<GUIData_Item>();


        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    void OnEnable()
    {
        UpdateUI();
    }

    void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;

        if (item != null)
            item.OnLevelChangedCallback -= InvenItem_OnLevelUpCallback;
    }


    /// <summary>
    /// Unsubscribes from the old item before taking the new one, so that only the current item's
    /// level changes redraw the icon.
    /// </summary>
    void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (obj == null)
            return;

        if (item != null)
            item.OnLevelChangedCallback -= InvenItem_OnLevelUpCallback;

        item = obj.inventory_item;

        if (item != null)
            item.OnLevelChangedCallback += InvenItem_OnLevelUpCallback;

        UpdateUI();
    }

    private void InvenItem_OnLevelUpCallback(InventoryItem item, int level)
    {
        UpdateUI();
    }

    void UpdateUI()
    {
        if (iconImage == null)
            return;

        // Hidden first, so that every early return leaves the icon hidden.
        iconImage.gameObject.SetActive(false);

        if (item == null)
            return;

        if (item.iteminfo == null)
            return;

        var level = (item != null) ? item.Level : 1;
        var grade = (item != null) ? item.Grade : 1;

        var deploy = item.iteminfo.GetLevelInfo(level, grade);

        if (deploy == null)
            return;

        iconImage.sprite = deploy.image;

        iconImage.gameObject.SetActive(true);
    }
}
