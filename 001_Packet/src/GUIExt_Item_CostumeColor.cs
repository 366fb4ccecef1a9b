/*
 * Lists the color slots of the bound costume: it switches between three state objects, then binds
 * each slot row to the matching named color slot of the costume or hides it. Awake hooks
 * itemdata.OnChanged and refreshes once, and OnDestroy unhooks it.
 */
using UnityEngine;
using Starter.Classic;
using UnityEngine.UI;
using TMPro;
using System;
using System.Collections.Generic;

public class GUIExt_Item_CostumeColor : MonoBehaviour
{
    public GUIData_Item itemdata;
    public GameObject noneSelect;
    public GameObject noneCostumeItem;
    public GameObject selected;

    /// <summary>
    /// One row: root toggles visibility, itemdata gets the item in the matching color slot,
    /// changeButton follows enableCostumeColorChange, text shows the slot name.
    /// </summary>
    [Serializable]
    public class ColorSlot
    {
        public GameObject root;
        public GUIData_Item itemdata;
        public Button changeButton;
        public TextMeshProUGUI text;
    }

    public List<ColorSlot> colorSlots;

    private void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        Refresh();
    }

    void Refresh()
    {
        // With no owned item bound, a manufacturable item info shows noneCostumeItem and anything
        // else shows noneSelect.
        if (itemdata == null || itemdata.inventory_item == null)
        {
            selected.SetActive(false);

            if (itemdata.ItemInfo != null && itemdata.ItemInfo.IsManufactureType())
            {
                noneSelect.SetActive(false);
                noneCostumeItem.SetActive(true);
            }
            else
            {
                noneSelect.SetActive(true);
                noneCostumeItem.SetActive(false);
            }
            return;
        }

        selected.SetActive(true);
        noneSelect.SetActive(false);
        noneCostumeItem.SetActive(false);

        string costumeGuid = itemdata.ItemInfo.costumeGuid;
        CostumeData costumeData = CostumeDataManager.instance.GetCostumeDataByGuid(costumeGuid);
        // Unknown costume data hides every row.
        if (costumeData == null)
        {
            foreach (var colorSlot in colorSlots)
            {
                if (colorSlot.root != null)
                {
                    colorSlot.root.SetActive(false);
                }
            }
            return;
        }

        // Slots with no info, an empty name or the name "Empty" are dropped, and rows map to the
        // rest by position. Example: 4 rows and 2 valid slots show rows 0 and 1 and hide 2 and 3.
        List<CostumeSlotData> validColorSlots = costumeData.colorSlots.FindAll(r => r.SlotInfo != null && r.SlotInfo.name != "Empty" && (string.IsNullOrEmpty(r.SlotInfo.name) == false));

        for (int i = 0; i < colorSlots.Count; i++)
        {
            var colorSlot = colorSlots[i];
            if (colorSlot.root == null)
            {
                continue;
            }
            if (i >= validColorSlots.Count)
            {
                colorSlot.root.SetActive(false);
                continue;
            }

            CostumeSlotData costumeData2 = validColorSlots[i];
            colorSlot.root.SetActive(true);
            if (colorSlot.text != null)
            {
                colorSlot.text.text = costumeData2.SlotInfo.Name;
            }

            if (colorSlot.itemdata != null)
            {          
                // Row i reads slot "color_costume" + (i + 1), so row 0 uses color_costume1.
                colorSlot.itemdata.SetItemByItemEquip(itemdata, "color_costume" + (i+1));
            }

            if (colorSlot.text != null)
            {
                colorSlot.text.text = costumeData2.SlotInfo.Name;
            }

            if (colorSlot.changeButton != null)
            {
                colorSlot.changeButton.interactable = itemdata.ItemInfo.enableCostumeColorChange;
            }
        }
    }

}
