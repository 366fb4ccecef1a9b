/*
 * Shows a character's cut-scene image and name from a GUIData_Item and refreshes them when that
 * item raises OnChanged; the message text is set separately through SetMessage.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_CharacterMessage : MonoBehaviour
{
	public Image image;
	public TextMeshProUGUI name;
	public TextMeshProUGUI message;

	public GUIData_Item characterItem;

	void OnEnable()
	{
		if (characterItem != null)
		{
			characterItem.OnChanged += CharacterItem_OnChanged;
		}
		// Fills the view once on enable; the handler returns early for a null item.
		CharacterItem_OnChanged(characterItem);
	}

	void OnDisable()
	{
		if (characterItem != null)
		{
			characterItem.OnChanged -= CharacterItem_OnChanged;
		}
	}

	private void CharacterItem_OnChanged(GUIData_Item obj)
	{
		// Only an owned character-type item with found character data updates the view; otherwise
		// the previous image and name stay.
		if (obj == null || obj.inventory_item == null)
			return;

		if (obj.ItemInfo.type != ItemInfo.ItemType.Character)
			return;

		var character = CharacterDataManager.instance.GetCharacterInfoByGuid(obj.ItemInfo.character_guid);
		if (character == null)
			return;

		if (image != null)
			image.sprite = character.cutScene;

		if (name != null)
			name.text = obj.ItemInfo.Name;
	}

	public void SetMessage(string messageString)
	{
		if (message != null)
			message.text = messageString;
	}
}
