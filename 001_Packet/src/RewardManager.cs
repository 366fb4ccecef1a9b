using System.Collections;
using UnityEngine;

/// <summary>
/// Holds the drop table and shows the items a monster dropped where it fell.
/// </summary>
public class RewardManager : MonoBehaviour
{
    public static RewardManager instance { get; private set; }

    public static ItemDropSetting dropSetting { get; private set; }

    void Awake()
    {
        instance = this;
    }

    public IEnumerator ReLoadData()
    {
        yield return StartCoroutine(GameManager.instance.LoadAssetAndReturnData<ItemDropSetting>("Datas", "Assets/Data/ItemDropSetting.asset", (obj) =>
        {
            dropSetting = ItemDropSetting.instance = obj;
        }));
    }

    /// <summary>
    /// Places the drop object of the item (or the default one) at the drop's position.
    /// </summary>
    public void DropItem(ReservedDropItemData drop)
    {
        if (dropSetting == null || drop.item == null)
            return;
        var info = dropSetting.GetItemDropObjectInfo(drop.item.item_guid);
        var prefab = info != null && info.itemObject != null ? info.itemObject : dropSetting.defaultDropObject;
        if (prefab != null)
            Instantiate(prefab, drop.position, Quaternion.identity);
    }
}
