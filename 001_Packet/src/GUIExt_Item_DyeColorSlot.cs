/*
 * One costume color slot in the dye panel. It finds its costume slot data from the parent item's
 * costume guid and its own slot name, shows the slot's current color and display name, and on
 * selection passes the parent's uid and the slot name to GUIExt_Item_DyeColor. It refreshes on
 * changes to both its own item data and the parent's.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUIExt_Item_DyeColorSlot : MonoBehaviour
{
    public GUIData_Item itemdata;
    public Image imageColor;
    public TextMeshProUGUI textSlotName;
    public GUIExt_Item_DyeColor dyeColorApply;

    /// <summary>
    /// Null until the first refresh, so the first call fires one of the two events; later calls
    /// fire them only when the state flips.
    /// </summary>
    bool? isEnableSlot = null;

    public UnityEvent OnEnableSlot;
    public UnityEvent OnDisableSlot;

    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        if (itemdata != null)
        {
            itemdata.OnChanged += Itemdata_OnChanged;
        }

        if(itemdata.parentItem != null)
        {
            itemdata.parentItem.OnChanged += Itemdata_OnChanged;
        }

        Itemdata_OnChanged(itemdata);
    }

    void OnDestroy()
    {
        if (itemdata != null)
        {
            itemdata.OnChanged -= Itemdata_OnChanged;
        }

        if (itemdata.parentItem != null)
        {
            itemdata.parentItem.OnChanged -= Itemdata_OnChanged;
        }
    }

    CostumeSlotData GetCostumeSlotData()
    {
        if(itemdata == null)
        {
            return null;
        }

        if (itemdata.slotInfo == null)
        {
            return null;
        }

        if (itemdata.parentItem == null || itemdata.parentItem.ItemInfo == null)
        {
            return null;
        }

        ItemInfo itemInfo = itemdata.parentItem.ItemInfo;
        return CostumeDataManager.instance.GetCostumeSlotData(itemInfo.costumeGuid, itemdata.slotInfo.name);
    }

    bool IsEnableColorSlot()
    {
		CostumeSlotData info = GetCostumeSlotData();

		if (info == null || info.SlotInfo == null)
		{
			return false;
		}

		string slot_name = info.SlotInfo.name;
		// A slot counts as usable only when its name is non-empty and is not the literal "Empty".
		if (slot_name == "Empty" || string.IsNullOrEmpty(slot_name))
		{
			return false;
		}

		return true;
	}

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
		bool isEnableSlot_ = IsEnableColorSlot();
		// A slot that just turned unusable stops here without updating color or name. A slot that
		// stays unusable passes this check and still updates them.
		if (isEnableSlot == null || isEnableSlot.Value != isEnableSlot_)
		{
			isEnableSlot = isEnableSlot_;
			if(isEnableSlot_)
			{
				OnEnableSlot.Invoke();
			}
			else
			{
				OnDisableSlot.Invoke();
				return;
			}
		}

        if (itemdata == null)
        {
            return;
        }

        if (imageColor != null)
        {
            imageColor.color = GetSlotColor();
        }

        if (textSlotName != null)
        {
            textSlotName.text = GetSlotName();
        }
    }

    private Color GetSlotColor()
    {
        // With no color item on the slot, this shows the costume's default point color at full
        // opacity, or fully transparent black when there is no slot data.
        if(itemdata == null || itemdata.ItemInfo == null)
        {
            CostumeSlotData info = GetCostumeSlotData();
            if(info != null)
            {
                Color pointcolor = info.GetPointColor();
                pointcolor.a = 1f;
                return pointcolor;
            }
            return new Color(0, 0, 0, 0);
        }

        Color color = new Color(0, 0, 0, 0);
        // Otherwise the color comes from the color item's color guid, made opaque; an unknown guid
        // gives transparent black.
        ColorData colorData = ColorDataManager.instance.GetColorDataByGuid(itemdata.ItemInfo.colorGuid);
        if (colorData != null)
        {
            color = colorData.color;
            color.a = 1;
        }
        return color;
    }

    private string GetSlotName()
    {
		CostumeSlotData info = GetCostumeSlotData();

		if (info == null || info.SlotInfo == null)
		{
			return string.Empty;
		}

		string slot_name = info.SlotInfo.name;
		if (slot_name == "Empty" || string.IsNullOrEmpty(slot_name))
		{
			return string.Empty;
		}

		// The check uses name, but the returned text is the Name property.
		return info.SlotInfo.Name;
	}

    public void SelectSlot()
    {
        if (dyeColorApply == null || itemdata == null)
        {
            return;
        }

        long itemUid = 0;
        if(itemdata.parentItem != null)
        {
            itemUid = itemdata.parentItem.inventoryItemUid;
        }
        string slotName = itemdata.SlotName; 

        // A uid of 0 means no parent inventory item, so selection needs both a parent and a slot
        // name.
        if(itemUid == 0 || string.IsNullOrEmpty(slotName))
        {
            return;
        }

        dyeColorApply.SetData(itemdata, itemUid, slotName);
    }
}
