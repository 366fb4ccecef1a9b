/*
 * Shows the level change for item enhancement. Two selection events, told apart by key, feed it: a
 * selection under beforeLevelSelectKey records that item's level, and one under
 * afterLevelSelectKey works out before minus after and pushes it to the level and stat views. The
 * before selection must come first, or before_level is still 0.
 */
using UnityEngine;
using UnityEngine.UI;

// 아이템 강화에서 Level을 비교하여 보여줌

public class GUI_Item_LevelDiff : MonoBehaviour {
    public string beforeLevelSelectKey;
    public string afterLevelSelectKey;

    public GUIExt_Item_Level beforeLevel;
    public GUIExt_Item_Statistic beforeStatistic;

    int before_level = 0;


    void Awake() {
        GUIData_Item.OnSelectInventoryItem += GUIData_Item_OnSelectInventoryItem;
    }

    void OnDestroy() {
        GUIData_Item.OnSelectInventoryItem -= GUIData_Item_OnSelectInventoryItem;
    }

    /// <summary>
    /// Selections with any other key, or uids not in the inventory, are ignored.
    /// </summary>
    private void GUIData_Item_OnSelectInventoryItem(long arg1, string arg2) {
        if (arg2 == beforeLevelSelectKey) {
            InventoryItem item = Starter.API.Inventory.inventory.Get(arg1);
            if (item == null)
                return;

            this.before_level = item.Level;
        } else if (arg2 == afterLevelSelectKey) {
            InventoryItem item = Starter.API.Inventory.inventory.Get(arg1);
            if (item == null)
                return;

            int after_level = item.Level;
            // Example: before level 5 and after level 3 give a diff of 2.
            this.SetDiff(this.before_level - after_level);

        }
    }

    /// <summary>
    /// The offset is set before Refresh so the views draw with it; the stat view gets the negated
    /// value as compareDelta, for example -2 for a diff of 2.
    /// </summary>
    void SetDiff(int diff) {
        if (beforeLevel != null) {
            beforeLevel.offset = diff;
            beforeLevel.Refresh();
        }
        if (beforeStatistic != null) {
            beforeStatistic.offset = diff;
            beforeStatistic.compareDelta = -diff;
            beforeStatistic.Refresh();
        }
    }
}
