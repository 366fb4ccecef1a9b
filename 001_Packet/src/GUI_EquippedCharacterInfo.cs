/*
 * Shows the average level and total combat power of the main, striker1 and striker2
 * group-equipment slots for groupType. It refreshes on enable and whenever PlayerData reports an
 * equipment change in a Group container.
 */
using TMPro;
using UnityEngine;

public class GUI_EquippedCharacterInfo : MonoBehaviour
{
    public CharacterGroup groupType;
    public TextMeshProUGUI textPowerTotal;
    public TextMeshProUGUI textLevelAvg;

    private void OnEnable()
    {
        GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;
        RefreshUI();
    }
    private void OnDisable()
    {
        GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;
    }

    private void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
    {
        // Updates to containers at any other slot position are ignored.
        if (arg2.SlotPosition != ItemSlotInfo.SlotPosition.Group)
            return;
        RefreshUI();
    }

    void RefreshUI()
    {
        InventoryItem main = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("main", groupType);
        InventoryItem striker1 = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("striker1", groupType);
        InventoryItem striker2 = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("striker2", groupType);

        if(textLevelAvg!=null)
        {
            int slotCount = 0;
            int totalLevel = 0;
            if (main != null)
            {
                ++slotCount;
                totalLevel += main.Level;
            }
            if (striker1 != null)
            {
                ++slotCount;
                totalLevel += striker1.Level;
            }
            if(striker2!=null)
            {
                ++slotCount;
                totalLevel += striker2.Level;
            }
            int avgLevel = 0;
            // Empty slots are left out of the average. Levels 10 and 15 with one slot empty give
            // 25/2 = 12.5, which Mathf.RoundToInt rounds to the even 12. With no slot filled, Lv.0
            // is shown.
            if(slotCount>0)
                avgLevel = Mathf.RoundToInt((float)totalLevel / slotCount);
            textLevelAvg.text = string.Format("Lv.{0}", avgLevel);
        }

        if(textPowerTotal!=null)
        {
            float totalPower = 0;
            if (main != null)
                totalPower += GameSaveData.instance.playerData.GetCombatPower(main);
            if (striker1 != null)
                totalPower += GameSaveData.instance.playerData.GetCombatPower(striker1);
            if (striker2 != null)
                totalPower += GameSaveData.instance.playerData.GetCombatPower(striker2);

            // Power is summed as a float and truncated for display, so 1234.9 shows as 1234.
            textPowerTotal.text = string.Format("{0}", (int)totalPower);
        }
    }
}
