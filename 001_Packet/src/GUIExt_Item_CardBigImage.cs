/*
 * Shows the large card art for the bound item, taken from the CardData whose guid matches the
 * item's guid. The image is hidden when there is no item info, no matching card data, or no
 * CardDataManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUIExt_Item_CardBigImage : MonoBehaviour
{
    public GUIData_Item itemdata;

    public Image image;

    private void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        // Without the manager the component never subscribes, so the image stays hidden for its
        // lifetime.
        if (CardDataManager.instance == null)
        {
            Debug.LogError("There is no CardDataManager instance.");
            image.gameObject.SetActive(false);
            return;
        }

        itemdata.OnChanged += Itemdata_OnChanged;

        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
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

        // Searches all card data on every change; the first entry with a matching guid is used.
        CardData monster = CardDataManager.instance.carddatas.Find(r => r.guid == obj.ItemInfo.guid);
        if (monster == null)
        {
            Debug.LogErrorFormat("there is no carddata for this item. (itemname:{0})", obj.ItemInfo.itemName);

            image.gameObject.SetActive(false);

            return;
        }

        image.sprite = monster.bigImage;
        image.gameObject.SetActive(true);
    }
}
