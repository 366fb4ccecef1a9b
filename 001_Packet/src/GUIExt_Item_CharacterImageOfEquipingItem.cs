/*
 * Shows the face icon and grade of the player character that has the displayed item equipped.
 * UpdateUI runs on item data changes and on the player's equip and unequip events, and it hides
 * the image first. It then walks the player's characters until one has the item's uid in its
 * Default group equipment. That character's face icon is shown, and its grade is written through
 * the grade strings of a GUIData_ItemGrade.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUIExt_Item_CharacterImageOfEquipingItem : MonoBehaviour
{

    public GUIData_Item itemdata;
    public Image characterImage;
    public TextMeshProUGUI textGrade;
    public GameObject gradeData;

    InventoryItem targetitem;

    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);

        if (GameSaveData.instance != null && GameSaveData.instance.playerData != null)
        {
            GameSaveData.instance.playerData.ItemEquiped += PlayerData_EquipedChange;
            GameSaveData.instance.playerData.ItemUnequiped += PlayerData_EquipedChange;

        }
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;

        if (GameSaveData.instance != null && GameSaveData.instance.playerData != null)
        {
            GameSaveData.instance.playerData.ItemEquiped -= PlayerData_EquipedChange;
            GameSaveData.instance.playerData.ItemUnequiped -= PlayerData_EquipedChange;

        }
    }

    private void PlayerData_EquipedChange(PlayerData arg1, EquipmentContainer arg2, string arg3, InventoryItem arg4)
    {
        UpdateUI();
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        // Reads from the serialized itemdata rather than the argument; both are the same object,
        // since only itemdata is subscribed.
        targetitem = itemdata.inventory_item;
        UpdateUI();
    }

    void UpdateUI()
    {
        if (characterImage != null)
        {
            // Hidden up front so the image stays off when no equipping character is found or data
            // is missing.
            characterImage.gameObject.SetActive(false);
        }

        if (GameSaveData.instance == null
            || GameSaveData.instance.playerData == null)
        {
            return;
        }

        if (targetitem == null)
        {
            return;
        }

        foreach (var character in GameSaveData.instance.playerData.characters)
        {
            if (character.Value == null
                || character.Value.characterItem == null)
            {
                continue;
            }

            var target = character.Value.equipment.GetEquipmentByItemUID(targetitem.uid, CharacterGroup.Default);
            if (target == null)
            {
                continue;
            }

            var characterinfo = CharacterDataManager.instance.GetCharacterInfoByGuid(character.Value.characterItem.iteminfo.guid);
            if (characterinfo == null)
            {
                continue;
            }

            // Without an image the loop keeps going and ends without effect, and the grade text is
            // not touched.
            if (characterImage != null)
            {
                characterImage.sprite = characterinfo.faceIcon;
                characterImage.gameObject.SetActive(true);
                SetGrade(character.Value.characterItem.Grade);
                return;
            }
        }
    }
    /// <summary>
    /// grade is 1-based: grade 3 shows gradeString[2]; a grade of 0, or one past the list such as 4
    /// with three strings, returns and leaves the previous text in place.
    /// </summary>
    void SetGrade(int grade)
    {
        if (grade <= 0)
        {
            return;
        }

        if (gradeData == null)
        {
            return;
        }

        GUIData_ItemGrade gradeitem = gradeData.GetComponent<GUIData_ItemGrade>();
        if (gradeitem == null)
        {
            return;
        }

        if (gradeitem.gradeString.Count <= grade - 1)
        {
            return;
        }

        if (textGrade != null)
        {
            textGrade.text = gradeitem.gradeString[grade - 1];
        }
    }
}
