/*
 * Opens the inventory at the item with commandData.uid. It selects the character row that owns the
 * item, then, for non-character items, the tab for the item's type and the item itself under
 * "InvenItemInfo". It returns false only when references are missing or the uid isn't in the
 * inventory.
 */
using UnityEngine;
using DoozyUI;
using System.Collections.Generic;
using UnityEngine.UI;

public class GUI_Command_Inventory : GUI_Command
{
    public GUI_SelectionGroup selectionCharacter;

    public GUI_SelectionGroup tabItemType;
    public List<GUI_SelectionGroup> tabSubs;

    protected override bool ProcessCommand(GUI_CommandData commandData)
    {
        if (selectionCharacter == null ||
            tabItemType == null ||
            CommonUtil.IsEmpty(tabSubs))
            return false;

        //요청한 인벤 아이템을 찾는다.
        InventoryItem item = GameSaveData.instance.playerData.inventory.Get(commandData.uid);
        if (item == null)
            return false;

        //아이템을 가르키는 캐릭터의 UID.
        long targetCharuid = 0;
        // For an item in a character slot, the characters are scanned for the first whose Default
        // equipment group holds it. If none does, targetCharuid stays 0.
        if(item.iteminfo.EquipSlotInfo != null && item.iteminfo.EquipSlotInfo.position == ItemSlotInfo.SlotPosition.Character)
        {
            //아이템이 캐릭터에게 장착된 경우.
            foreach (var pair in GameSaveData.instance.playerData.characters)
            {
                if (pair.Value.equipment.GetEquipmentByItemUID(item.uid, CharacterGroup.Default) != null)
                {
                    targetCharuid = pair.Key;
                    break;
                }
            }

        }
        else if (item.iteminfo.type == ItemInfo.ItemType.Character)
        {
            //컨벤 캐릭터 UID 로 이동.
            targetCharuid = item.uid;
        }

        //캐릭터를 선정한다.
        var selectCharacter = selectionCharacter.Elements.Find(r =>
        {
            var data = r.GetComponent<GUIData_Item>();
            if (data == null)
                return false;

            return data.inventoryItemUid == targetCharuid;
        });

        if(selectCharacter != null)
            selectionCharacter.Select(selectCharacter);

        if (item.iteminfo.type == ItemInfo.ItemType.Character)
            return true;

        //아이템 타입에 맞는 탭을 눌러주자
        int bIndex = -1;
        for (int ii = 0; ii < tabItemType.Elements.Count; ii++)
        {
            GUI_SelectionElement element = tabItemType.Elements[ii];
            var filter = element.GetComponent<GUIFilter_ItemType>();
            if (filter == null)
                continue;

            // typeFilter is treated as a bit mask; the first tab whose mask shares any bit with
            // the item's type wins.
            if ((filter.typeFilter & item.iteminfo.type) != 0)
            {
                bIndex = ii;
                break;
            }
        }

        // With no matching tab, the current tab is left as is, but the item is still selected.
        if(bIndex >= 0)
            tabItemType.Select(tabItemType.Elements[bIndex]);

        GUIData_Item.SelectInventoryItem(item.uid, "InvenItemInfo");

        return true;
    }
}
