/*
 * Shows a character's name and cutscene sprite for an item guid. Setting itemguid looks up the
 * item and writes its name, then looks up the character by the item's character_guid to get the
 * sprite. OnEnable falls back to defaultCharacter when no guid was set.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(GUIData_Item))]
public class GUIData_Character : MonoBehaviour {

    [ItemGuid]
    public string defaultCharacter;

    public Image cutsceneImage;
    public TextMeshProUGUI name;

    private string _itemguid;

    public string itemguid
    {
        get
        {
            return _itemguid;
        }
        set
        {
            _itemguid = value;

            ItemInfo iteminfo = ItemManager.instance.GetItemInfoByGuid(_itemguid);
          // An unknown guid leaves the name and image unchanged, though the guid is still stored.
          if (iteminfo == null)
            return;

            if (name != null)
            {
                name.text = iteminfo.Name;
            }

            CharacterInfo cinfo = CharacterDataManager.instance.GetCharacterInfoByGuid(iteminfo.character_guid);
          if (cinfo == null)
            return;

            if (cutsceneImage != null)
            {
                cutsceneImage.sprite = cinfo.cutScene;
            }
        }
    }
    
    void OnEnable()
    {
        if (string.IsNullOrEmpty(itemguid))
        {
          itemguid = defaultCharacter;
        }
    }
}
