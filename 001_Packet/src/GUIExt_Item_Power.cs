/*
 * Shows a combat power figure for the item and recomputes it whenever the item, its level or its
 * grade changes. Each item change moves both callbacks from the previous inventory item to the new
 * one and runs the calculation at once.
 */
using TMPro;
using UnityEngine;

class GUIExt_Item_Power : MonoBehaviour
{
    public GUIData_Item itemdata;

    public TextMeshProUGUI text;
    InventoryItem targetItem;
    public string format = "{0}";
    /// <summary>
    /// Offsets shift the level and grade used for the stat lookup, so a value of 1 previews the
    /// next level or grade.
    /// </summary>
    public int levelOffset;
    public int gradeOffset;

    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;

        this.Itemdata_OnChanged(itemdata);
    }

    void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;

        if (targetItem != null)
        {
            targetItem.OnLevelChangedCallback -= TargetItem_OnLevelUpCallback;
            targetItem.OnGradeChangedCallback -= TargetItem_OnLevelUpCallback;
        }
    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (text == null)
        {
            return;
        }

        if (targetItem != null)
        {
            targetItem.OnLevelChangedCallback -= TargetItem_OnLevelUpCallback;
            targetItem.OnGradeChangedCallback -= TargetItem_OnLevelUpCallback;
        }

        targetItem = obj.inventory_item;

        if (targetItem == null)
        {
            text.text = string.Empty;
            return;
        }

        text.gameObject.SetActive(true);

        targetItem.OnLevelChangedCallback += TargetItem_OnLevelUpCallback;
        targetItem.OnGradeChangedCallback += TargetItem_OnLevelUpCallback;

        TargetItem_OnLevelUpCallback(targetItem, targetItem.Level);
    }

    void TargetItem_OnLevelUpCallback(InventoryItem item, int level)
    {
        GameSaveData.instance.playerData.GetCombatPower(item);

        // The total is the stat-derived power at Start timing plus that at Equip timing, both at
        // the offset level and grade, plus the equipped power the player data reports for this
        // item.
        float combatPower = targetItem.iteminfo.GetStatistic(targetItem.Level + this.levelOffset, targetItem.Grade + this.gradeOffset, ItemEffect.ECharacterTiming.Start).CalcCombatPower();

        combatPower += targetItem.iteminfo.GetStatistic(targetItem.Level + this.levelOffset, targetItem.Grade + this.gradeOffset, ItemEffect.ECharacterTiming.Equip).CalcCombatPower();

        combatPower += GameSaveData.instance.playerData.GetEquippedCombatPower(item);

        this.text.text = string.Format(format, combatPower);
    }
}
