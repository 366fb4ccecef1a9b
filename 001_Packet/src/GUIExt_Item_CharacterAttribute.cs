/*
 * Shows the attribute icon of the character referenced by the displayed item, picked from
 * attributeImages by the character's attribute value, and hides the image whenever no icon can be
 * chosen.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUIExt_Item_CharacterAttribute : MonoBehaviour {

    public GUIData_Item itemdata;
    public Image image;
    public Sprite[] attributeImages;

	// Use this for initialization
	void Awake()
    {
        if(itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if(image == null)
        {
            return;
        }
        image.gameObject.SetActive(SetImage(obj));
    }

    bool SetImage(GUIData_Item obj)
    {
        if(obj.ItemInfo == null)
        {
            return false;
        }

        var character =  CharacterDataManager.instance.GetCharacterInfoByGuid(obj.ItemInfo.character_guid);
        if( character == null)
        {
            return false;
        }

        // The attribute enum value is the array index; with four sprites, a value of 4 or above
        // hides the image, as does a null sprite slot.
        var index = (int)character.attribute;
        if(index < 0 || index >= attributeImages.Length)
        {
            return false;
        }

        image.sprite = attributeImages[index];

        return image.sprite != null;
        
    }
}
