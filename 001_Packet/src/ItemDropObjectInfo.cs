/*
 * Drop visual setting for one item guid. image uses the item definition's sprite when no sprite is
 * assigned here.
 */
using UnityEngine;
[System.Serializable]
public class ItemDropObjectInfo
{
    [ItemGuid]
    public string item_guid;
    public EDropType dropType;
    public Sprite itemImage;
    public GameObject itemObject;
    public ItemInfo iteminfo
    {
        get
        {
            return ItemManager.instance.GetItemInfoByGuid(item_guid);
        }
    }
    public Sprite image
    {
        get
        {
            return itemImage == null && iteminfo != null ? iteminfo.image : itemImage;
        }
    }
}
