/*
 * Shows the whole-body image of the character looked up by the bound item's guid. The image object
 * is hidden when there is no ItemInfo or no matching CharacterInfo, and an unassigned iconImage
 * makes the component do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

internal class GUIExt_Item_WholeBody : MonoBehaviour
{
    public GUIData_Item itemdata;
    public Image iconImage;

    private void Awake()
    {
        if (itemdata == null)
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
        if (iconImage == null)
        {
            return;
        }
        if (obj.ItemInfo == null)
        {
            iconImage.gameObject.SetActive(false);
            return;
        }

        CharacterInfo characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(obj.ItemInfo.guid);
        if (characterInfo == null)
        {
            iconImage.gameObject.SetActive(false);
            return;
        }

        iconImage.sprite = characterInfo.wholeBodyImage;
        iconImage.gameObject.SetActive(true);
    }
}
