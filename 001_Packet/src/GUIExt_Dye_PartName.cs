/*
 * Shows the name of the part that a dye colour component targets, refreshed once on wake and
 * whenever that component reports a change.
 */
using I2.Loc;
using TMPro;
using UnityEngine;

public class GUIExt_Dye_PartName : MonoBehaviour {
    public GUIExt_Item_DyeColor dyeColor;
    public TextMeshProUGUI textName;

    public string formatName = "[{0}]";

    /// <summary>
    /// Without a dye colour component nothing is subscribed, and OnDestroy checks again before
    /// unsubscribing.
    /// </summary>
    void Awake() {
        if (dyeColor == null) {
            dyeColor = GetComponent<GUIExt_Item_DyeColor>();
        }

        if (dyeColor == null) {
            return;
        }

        dyeColor.OnChangedData += DyeColor_OnChangedData;
        
        DyeColor_OnChangedData();
    }

    void OnDestroy() {
        if (dyeColor == null) {
            return;
        }

        dyeColor.OnChangedData -= DyeColor_OnChangedData;
    }

    void DyeColor_OnChangedData() {
        if (textName == null) {
            return;
        }

        string partName = GetPartName();
        
        textName.text = string.Format(formatName, partName);
    }

    /// <summary>
    /// The hair colour slot uses a fixed localized label. Any other slot is named from the costume
    /// slot data of the inventory item's costume, and the name is empty when the item or slot is
    /// not found, giving "[]" with the default format.
    /// </summary>
    string GetPartName() {
        if (dyeColor.applySlotName == "color_hair") {
            return ScriptLocalization.Get("Hair");
        }

        var item = GameSaveData.instance.playerData.inventory.Get(dyeColor.applyItemUid);
        if (item == null) {
            return string.Empty;
        }

        var costumeSlotData = CostumeDataManager.instance.GetCostumeSlotData(item.iteminfo.costumeGuid, dyeColor.applySlotName);
        if (costumeSlotData == null) {
            return string.Empty;
        }

        return costumeSlotData.SlotInfo.Name;
    }
}
