/*
 * Handles a click on a potion slot: if this slot's GUIData_Item holds no inventory item, it shows
 * potionSlot, labels it with slotNumber and passes the slot name to potion; otherwise it uses the
 * held item.
 */
using UnityEngine;
using UnityEngine.UI;
using DoozyUI;
using TMPro;

public class GUI_PotionSlot : MonoBehaviour
{
    private GUIData_Item guidata_item;
    private void Awake()
    {
        var btn = GetComponent<Button>();
        if (btn != null)
        {
            btn.onClick.AddListener(OnClick);
        }
        guidata_item = GetComponent<GUIData_Item>();
    }

    public UIElement potionSlot;
    public TextMeshProUGUI textSlotNumber;
    public GUIData_Item potion;
    public int slotNumber = 1;

    void OnClick()
    {
        if (guidata_item.inventory_item == null)
        {
            potionSlot.Show(false);
            textSlotNumber.text = slotNumber.ToString();
            potion.SlotName = guidata_item.SlotName;
        }
        else
        {
            guidata_item.OnUseEquipment();
        }
    }
}
