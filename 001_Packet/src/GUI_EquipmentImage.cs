// You can self-edit in GUI_EquipmentImage.cs.

using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Shows the sprite of whatever is equipped in slotName for the default character group, and hides
/// the image through alpha when the slot is empty.
/// </summary>
[RequireComponent(typeof(Image))]
public class GUI_EquipmentImage : MonoBehaviour
{
    public string slotName;

    // You can self-edit in GUI_EquipmentImage.cs.C.
    Image image;
    EquipmentContainer equipmentContainer;
    // End.C.

    void Start()
    {

    }

    void OnEnable()
    {
        image = GetComponent<Image>();
        equipmentContainer = GameSaveData.instance.character.equipment;
        // Subscribing in OnEnable and unsubscribing in OnDisable means a disabled image stops
        // tracking; the immediate call catches it up with changes made while it was disabled.
        equipmentContainer.Changed += Equipment_Changed;
        Equipment_Changed();
    }

    void OnDisable()
    {
        equipmentContainer.Changed -= Equipment_Changed;
    }

    public void Equipment_Changed()
    {
        // You can self-edit in GUI_EquipmentImage.cs.E.
        if (image == null)
            return;

        InventoryItem equip = GameManager.instance.GetEquipmentData(slotName, CharacterGroup.Default);
        if (equip == null)
        {
            // Only alpha changes, so the tint colour set in the editor is kept in both branches.
            var color = image.color;
            color.a = 0;
            image.color = color;
        }
        else
        {
            var color = image.color;
            color.a = 1;
            image.color = color;
            image.sprite = equip.iteminfo.image;
        }
        // End.E.
    }
}
