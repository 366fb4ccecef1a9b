/*
 * Shows the item tied to the quest's first item-related sub-quest, looking the item up from the
 * string parameter of the sub-quest key.
 */
using UnityEngine;

public class GUIExt_Quest_SubQuestItem : GUIExt_Quest_Base
{
    public GUIData_Item guidata_item;

    protected override void RefreshUI()
    {
        if(questInfo == null)
        {
            return;
        }

        // The sub-quest definitions are read from questInfo, so this works without an accepted
        // quest state.
        var _itemTrigger = questInfo.subQuests.FindAll((r) =>
        {
            return IsItemTrigger(r.key);
        });

        var _infos = _itemTrigger.ConvertAll((r) =>
        {
            return Starter.API.Item.FindItemInfo(r.key.strParam);
        });
        // With no item-related sub-quest, the item view keeps its previous content.
        if (_infos.Count == 0)
        {
            return;
        }
        guidata_item.SetItemInfo(_infos.Front(), true, false);
    }

    /// <summary>
    /// The trigger types listed here count as item-related; all others are ignored.
    /// </summary>
    private bool IsItemTrigger(QuestTriggerKey key)
    {
        switch (key.type)
        {
            case EQuestTrigger.UseItem:
            case EQuestTrigger.BuyItem:
            case EQuestTrigger.UseSkill:
            case EQuestTrigger.ItemLevelUp:
            case EQuestTrigger.CardUpgrade:
            case EQuestTrigger.ItemManufacture:
            case EQuestTrigger.CollectItem:
            case EQuestTrigger.HasItem:
                return true;
            default:
                return false;
        }
    }
}
