/*
 * Shows the in-game character image for the item's guid. The image is hidden when there is no item
 * info or when no character info matches the guid.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;



class GUIExt_Item_InGameImage : MonoBehaviour {

	public GUIData_Item itemdata;
	public Image image;

	void Awake()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}
		itemdata.OnChanged += Itemdata_OnChanged;
		Itemdata_OnChanged(itemdata);
	}
	void OnDestroy()
	{
		itemdata.OnChanged -= Itemdata_OnChanged;
	}

	void Itemdata_OnChanged(GUIData_Item obj)
	{
		if (image == null)
		{
			return;
		}

		if (obj.ItemInfo == null)
		{
			image.gameObject.SetActive(false);
			return;
		}
        CharacterInfo characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(obj.ItemInfo.guid);
        if(characterInfo == null)
		{
            image.gameObject.SetActive(false);
            return;
        }
        image.sprite = characterInfo.ingameImage;
        image.gameObject.SetActive(true);
	}
}
