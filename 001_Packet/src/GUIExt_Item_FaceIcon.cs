/*
 * Sets an image to the face icon of the character whose guid matches the item info's guid, and
 * reruns whenever the item data changes. A missing image, item info or character data leaves the
 * sprite unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

internal class GUIExt_Item_FaceIcon : MonoBehaviour
{
    [SerializeField]
    public GUIData_Item itemdata;

    [SerializeField]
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
        if(image == null)
        {
            return;
        }

        if(obj.ItemInfo == null)
        {
            return;
        }

        CharacterInfo info = CharacterDataManager.instance.GetCharacterInfoByGuid(obj.ItemInfo.guid);
        if(info == null)
        {
            return;
        }

        image.sprite = info.faceIcon;
    }
}
