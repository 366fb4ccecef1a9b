/*
 * Shows, on an item's card slot, the summed grade of type-filtered cards equipped on a character
 * next to a limit taken from the item's grade, and fires one of two UnityEvents from that
 * comparison. The item comes from the GUIData_Item in Awake. Data changes, grade changes of the
 * tracked item and the player's equip and unequip events all lead to the same UpdateUI
 * recomputation. On each data change the grade callback is moved from the old item to the new one,
 * and OnDestroy removes every handler.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Events;

public class GUIExt_Item_CardSlotEquipCondition : MonoBehaviour {

    public GUIData_Item itemdata;
    public TextMeshProUGUI condition;
    public string conditionFormat = "{0} / {1}";

    public UnityEvent satisfactoryCondition;
    public UnityEvent unsatisfactoryCondition; //충족하지 않은 상태를 보여주고 싶을 때 (아마도 기본 이미지 보여주기 등)

    InventoryItem targetitem;

    void Awake()
    {
        if(itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);

        // Equip events are only hooked when the save data exists at Awake; if it appears later,
        // this component won't refresh on equip changes.
        if(GameSaveData.instance != null && GameSaveData.instance.playerData != null)
        {
            GameSaveData.instance.playerData.ItemEquiped += PlayerData_EquipedChange;
            GameSaveData.instance.playerData.ItemUnequiped += PlayerData_EquipedChange;
        }
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
        if (targetitem != null)
        {
            targetitem.OnGradeChangedCallback -= Targetitem_OnGradeUpCallback;
        }

        if (GameSaveData.instance != null)
        {
            if(GameSaveData.instance.playerData != null)
            {
                GameSaveData.instance.playerData.ItemEquiped -= PlayerData_EquipedChange;
                GameSaveData.instance.playerData.ItemUnequiped -= PlayerData_EquipedChange;
            }
        }
    }

    private void PlayerData_EquipedChange(PlayerData arg1, EquipmentContainer arg2, string arg3, InventoryItem arg4)
    {
        UpdateUI();
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (targetitem != null)
        {
            targetitem.OnGradeChangedCallback -= Targetitem_OnGradeUpCallback;
        }

        targetitem = obj.inventory_item;
        if (targetitem != null)
        {
            targetitem.OnGradeChangedCallback += Targetitem_OnGradeUpCallback;
        }

        UpdateUI();
    }

    private void Targetitem_OnGradeUpCallback(InventoryItem item, int level)
    {
        UpdateUI();
    }

    int GetEquippedCardGradeTotal(long owneruid)
    {
        int total = 0;

        if( CardSlotEquipConditionData.instance == null)
        {
            return total;
        }

        // The character is looked up by the uid passed in, which UpdateUI takes from the displayed
        // item.
        var character = GameSaveData.instance.GetCharacter(owneruid);
        if( character == null)
        {
            return total;
        }


        var cards = character.equipment.Equipments.FindAll(r => {
            if (r.item == null)
            {
                return false;
            }
            // Bitwise test: an entry counts when any of its item type bits overlap typeFilter;
            // entries with no item are dropped first.
            return (r.item.iteminfo.type & CardSlotEquipConditionData.instance.typeFilter) != 0;
        });

        foreach (var card in cards)
        {
            if(card == null || card.item == null)
            {
                continue;
            }

            // Grades add up, e.g. two matching cards of grade 2 and 3 give 5.
            total += card.item.Grade;
        }


        return total;
    }

    void UpdateUI()
    {
        // Always fired first as a reset, even when the method returns early below, so with no item
        // or no condition data the unsatisfied state is what remains.
        if (unsatisfactoryCondition != null)
            unsatisfactoryCondition.Invoke();

        if (targetitem == null)
        {
            return;
        }

        if( CardSlotEquipConditionData.instance == null)
        {
            return;
        }

        var equipedtotal = GetEquippedCardGradeTotal(targetitem.uid);
        var limit = CardSlotEquipConditionData.instance.GetLimitCount(targetitem.Grade);
        
        if(condition != null)
        {
            condition.text = string.Format(conditionFormat, equipedtotal, limit);
        }

        // Strictly below the limit: total 5 with limit 6 reads "5 / 6" with the default format and
        // then fires the satisfied event; at 6 / 6 only the unsatisfied event has fired.
        if( equipedtotal < limit)
        {
            if (satisfactoryCondition != null)
                satisfactoryCondition.Invoke();
        }
    }


}
