/// <summary>
/// Feeds a GUI_Statistics panel with the stats of the item bound to a GUIData_Item, optionally as a
/// before/after comparison of level or grade. Itemdata_OnChanged moves the level and grade change
/// subscriptions from the previous inventory item to the new one, so GUIRefresh reruns whenever the
/// shown item changes level or grade. With no inventory item, only plain ItemInfo stats can be
/// shown, and only in None mode.
/// </summary>
public class GUIExt_Item_Statistic : UnityEngine.MonoBehaviour
{
    public enum CompareType
    {
        None = 0,
        Level,
        Grade,
    }

    public GUIData_Item itemdata;
    InventoryItem targetitem;

    public GUI_Statistics gui_statistic;
    public CompareType compare;

    /// <summary>
    /// Added to the item's current level or grade to get the left-hand value of a comparison;
    /// compareDelta is then added on top of it for the right-hand value.
    /// </summary>
    public int offset;

    public int compareDelta = 1;
    
    // Use this for initialization
    void Awake()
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
        if (targetitem != null)
        {
            targetitem.OnLevelChangedCallback -= Targetitem_OnLevelUpCallback;
            targetitem.OnGradeChangedCallback -= Targetitem_OnGradeUpCallback;
        }
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if(gui_statistic == null)
        {
            return;
        }
        // Unhooking the old item first keeps a replaced item from still triggering refreshes on
        // this component.
        if (targetitem != null)
        {
            targetitem.OnLevelChangedCallback -= Targetitem_OnLevelUpCallback;
            targetitem.OnGradeChangedCallback -= Targetitem_OnGradeUpCallback;
        }
        targetitem = obj.inventory_item;
        if (targetitem != null)
        {
            targetitem.OnLevelChangedCallback += Targetitem_OnLevelUpCallback;
            targetitem.OnGradeChangedCallback += Targetitem_OnGradeUpCallback;
        }
        GUIRefresh();
    }

    private void GUIRefresh()
    {
        if(targetitem == null)
        {
            // Without an inventory item there is no current level or grade to compare. Comparison
            // modes therefore clear the panel, and None falls back to the ItemInfo stats from
            // GetStatistic(1, 1, Start).
            if(itemdata != null && itemdata.ItemInfo != null && compare == CompareType.None)
            {
                gui_statistic.SetStatistics(itemdata.ItemInfo.GetStatistic(1, 1, ItemEffect.ECharacterTiming.Start));
            }
            else
            {
                gui_statistic.SetInventoryItem(null, -1);
            }
            return;
        }

        switch (compare)
        {
            case CompareType.Level:
                // Example: level 5 with offset 0 and compareDelta 1 compares level 5 against level
                // 6; offset -1 would compare 4 against 5.
                gui_statistic.SetInventoryItemCompareLevel(targetitem, targetitem.Level + offset, targetitem.Level + offset + compareDelta);
                break;
            case CompareType.Grade:
                gui_statistic.SetInventoryItemCompareBeforGrade(targetitem, targetitem.Grade + offset, targetitem.Grade + offset + compareDelta);
                break;
            // Any value outside the declared members is handled like None.
            default:
            case CompareType.None:
                gui_statistic.SetInventoryItem(targetitem, -1);
                break;
        }
    }

    private void Targetitem_OnGradeUpCallback(InventoryItem item, int level)
    {
        GUIRefresh();
    }

    private void Targetitem_OnLevelUpCallback(InventoryItem item, int level)
    {
        GUIRefresh();
    }

    public void Refresh()
    {
        GUIRefresh();
    }


}
