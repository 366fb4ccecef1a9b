/*
 * Fills an acquisition panel when an added inventory item is of the Proficiency type: it shows the
 * item, a localized description with the item's name, and a stats comparison from the previous
 * level to the new one. It subscribes in Awake and unsubscribes in OnDestroy, so it hears
 * additions while inactive too.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_ItemAcquisition : MonoBehaviour
{
    public GUIData_Item itemAcquisition;
    public TextMeshProUGUI itemAcquisitionDesc;
    public GUI_Statistics guiStatistics;
    void Awake() {
        if (Starter.API.Inventory.inventory != null) {
            Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;
        }
    }
    void OnDestroy()
    {
        if (Starter.API.Inventory.inventory != null) {
            Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;
        }
    }


    void OnEnable() {
        Debug.Log($"Complete ui OnEnable");
    }
    void OnDisable() {
        Debug.Log($"Complete ui OnDisable");
    }
    /// <summary>
    /// Additions of other item types are ignored.
    /// </summary>
    private void Inventory_OnAddItem(InventoryItem item, int count) {
        if (item == null)
            return;

        if (itemAcquisition == null)
            return;

        //재료 획득 았을 경우
        if (item.iteminfo.type == ItemInfo.ItemType.Proficiency) {
            itemAcquisition.SetInventoryItem(item);
            string desc =  I2.Loc.ScriptLocalization.Get ("ItemAcquisitionDesc");
            if (itemAcquisitionDesc != null)
                itemAcquisitionDesc.text = string.Format(desc,item.iteminfo.Name);

            if(guiStatistics != null) {
                // Compares Level - 1 with Level, treating the addition as a one-level rise.
                guiStatistics.SetInventoryItemCompareLevel(item, item.Level -1, item.Level);                
            }
        }
    }


}
