/*
 * Selects the element in a selection group that holds the item equipped in m_slotName. Refresh
 * looks up the slot's position and picks an equipment container: the group-wide one, the
 * equipItem's character, or the equipItem's own equipment. It then finds that slot's entry and
 * selects the element whose inventory uid matches. Whenever a step finds nothing, it falls back to
 * SetDefaultSelect. Refresh runs when the group initializes, if changeSelectWhenInitialized is set
 * and the component is enabled, and it can also be called directly.
 */
using UnityEngine;

public class GUIExt_SelectionGroup_EquipmentSelector : MonoBehaviour {
    public GUI_SelectionGroup m_group;
    [SlotName]
    public string m_slotName;
    public GUIData_Item equipItem;

    public bool defaultFirstSelect = false;
    public bool changeSelectWhenInitialized = true;

    void Awake()
    {
        if (m_group == null)
            m_group = GetComponent<GUI_SelectionGroup>();
        if (m_group != null)
            m_group.OnInitialized.AddListener(OnInitialized);
    }
    void OnDestroy()
    {
        if (m_group != null)
            m_group.OnInitialized.RemoveListener(OnInitialized);
    }

    public void Refresh()
    {
        if (m_group == null)
            return;
        var info = ItemManager.instance.equipSlotTypes.Find(s => s.name == m_slotName);

        EquipmentContainer equipments = null;

        if (info.position == ItemSlotInfo.SlotPosition.Group)
        {
            // A group-position slot ignores equipItem and uses the player's shared group
            // equipment.
            equipments = GameSaveData.instance.playerData.groupEquipment;
        }
        else if (info.position == ItemSlotInfo.SlotPosition.Character)
        {
            if (equipItem != null)
            {
                var charData = 
                    GameSaveData.instance.playerData.GetCharacter(equipItem.inventoryItemUid);
                if (charData != null)
                {
                    equipments = charData.equipment;
                }
            }
        }
        else if (info.position == ItemSlotInfo.SlotPosition.Equipment)
        {
            if (equipItem != null)
            {
                // TryGetValue leaves equipments null when the equipItem uid has no entry, which
                // leads to the default selection.
                GameSaveData.instance.playerData.itemEquipments.TryGetValue(equipItem.inventoryItemUid, out equipments);
            }
        }

        if (equipments == null)
        {
            SetDefaultSelect();
            return;
        }
        
        Equipment eqitem = equipments.Equipments.Find(r => r.slotname == m_slotName);
        if (eqitem == null)
        {
            SetDefaultSelect();
            return;
        }

        // Elements without a GUIData_Item, or whose item has no inventory entry, never match.
        var select_item = m_group.Elements.Find(r =>
        {
            GUIData_Item r_data = r.GetComponentInChildren<GUIData_Item>();
            if (r_data == null || r_data.inventory_item == null)
            {
                return false;
            }
            return r_data.inventory_item.uid == eqitem.inventory_item_uid;
        });

        if(select_item == null)
        {
            SetDefaultSelect();
            return;
        }

        select_item.Select();
    }

    void OnInitialized()
    {
        if (changeSelectWhenInitialized == false)
            return;

        if (m_group == null)
            return;

        // A disabled selector does not change the selection when the group initializes.
        if (enabled == false)
            return;

        Refresh();
    }

    void SetDefaultSelect()
    {
        // The first element is chosen only when defaultFirstSelect is set; otherwise the current
        // selection is left as it is.
        if (defaultFirstSelect == false || m_group == null)
            return;

        if (CommonUtil.IsEmpty(m_group.Elements))
            return;

        m_group.Elements[0].Select();
    }
}
