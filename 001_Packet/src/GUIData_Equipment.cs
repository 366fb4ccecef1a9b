/*
 * Shows the item equipped in one named slot through the sibling GUIData_Item: its icon, its level
 * text, and a flag for when the next upgrade is affordable. While enabled, it subscribes to
 * equipment, inventory and upgrade changes and refreshes on each. itemElement is only fetched in
 * Start, so events that arrive before Start do nothing.
 */
using System;
using UnityEngine;
using TMPro;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 장비창에 출력을 할 element
/// </summary>
[RequireComponent( typeof( GUIData_Item ) )]
public class GUIData_Equipment : MonoBehaviour
{
    private GUIData_Item itemElement;
    private EquipmentContainer equipmentContainer;

    [SlotName]
    public string slotName;

    public UnityAction onClickAddListener;

    void Start()
    {
        itemElement = GetComponent<GUIData_Item>();
        Equipment_Changed();
    }

    void OnEnable()
    {
        // The container is kept so OnDisable unsubscribes from the same instance it subscribed to,
        // even if the character's equipment is replaced in between.
        equipmentContainer = GameSaveData.instance.character.equipment;
        equipmentContainer.Changed += Equipment_Changed;

        GameManager.OnUpgradeItem += GameManager_OnUpgradeItem;
        Starter.API.Inventory.inventory.Changed += Equipment_Changed;
    }

    void OnDisable()
    {
        equipmentContainer.Changed -= Equipment_Changed;

        GameManager.OnUpgradeItem -= GameManager_OnUpgradeItem;
        Starter.API.Inventory.inventory.Changed -= Equipment_Changed;
    }

    public void Equipment_Changed()
    {
        if (itemElement == null) return;

        var invenItem = GameManager.instance.GetEquipmentData( slotName );

        if (invenItem == null)
        {
            itemElement.HideIcon();
            itemElement.Level = null;
            itemElement.Desc = null;
            itemElement.Upgrade = false;
        }
        else
        {
            itemElement.SetIcon( invenItem.Image );
            itemElement.ShowIcon();
            // The level is zero-padded to two digits, so level 7 reads "LV. 07".
            itemElement.Level = "LV. " + String.Format("{0:00}", invenItem.Level);

            if( invenItem.Level >= invenItem.MaxLevel )
            {
                itemElement.Upgrade = false;
            }
            else
            {
                // Below max level, the upgrade flag is on when CheckPrices accepts the prices for
                // the item's current level and grade. At max level the flag is off.
                itemElement.Upgrade = GameManager.instance.CheckPrices( invenItem.iteminfo.GetLevelInfo( invenItem.Level, invenItem.Grade ).prices, false );
            }
        }       

        // The click listener is replaced, not added, on every refresh, so repeated refreshes leave
        // a single onClickAddListener handler.
        itemElement.GetComponent<UnityEngine.UI.Button>().onClick.RemoveAllListeners();
        itemElement.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(onClickAddListener);
    }

    void GameManager_OnUpgradeItem( InventoryItem invenItem )
    {
        if (itemElement == null) return;
        if (invenItem == null) return;

        var equipment = GameManager.instance.GetEquipmentData( slotName );

        if (equipment == null ) return;

        if (invenItem.item_guid != equipment.item_guid ) return;

        itemElement.Level = String.Format( "LV.{0:00}", invenItem.Level );
        // At or above max level the price lookup uses MaxLevel - 1. For example, level 10 of 10
        // reads the level-9 prices, which keeps the lookup below the maximum.
        byte level = ( equipment.Level >= equipment.MaxLevel ) ? (byte)(equipment.MaxLevel - 1) : equipment.Level;

        itemElement.Upgrade = GameManager.instance.CheckPrices( invenItem.iteminfo.GetLevelInfo( level, equipment.Grade ).prices, false );
    }
}
