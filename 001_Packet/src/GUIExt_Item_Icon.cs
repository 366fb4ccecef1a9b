/*
 * Shows an item's icon, and hides the image when no item info exists. The owned inventory item's
 * image is used unless setItemInfoIcon forces the item info image, which is also the fallback when
 * nothing is owned.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;



class GUIExt_Item_Icon : MonoBehaviour {

	public GUIData_Item itemdata;
	public Image iconImage;
	public bool setItemInfoIcon;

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
		if (iconImage == null)
		{
			return;
		}

		if (obj.ItemInfo == null)
		{
			iconImage.gameObject.SetActive(false);
			return;
		}

		if (obj.inventory_item != null && setItemInfoIcon == false)
		{
			iconImage.sprite = obj.inventory_item.Image;
		}
		else
		{
			iconImage.sprite = obj.ItemInfo.image;
		}
		iconImage.gameObject.SetActive(true);
	}
}
