/*
 * Shows the cut-scene sprite of the character whose guid matches the bound item, refreshing once
 * at wake-up and again on each change of the item data. When there is no item or no matching
 * character, the image object is hidden, but only if ctrl_active is set.
 */
using UnityEngine;

class GUIExt_Item_CutSceneImage : MonoBehaviour
{
    public GUIData_Item itemdata;
    public UnityEngine.UI.Image image;
    /// <summary>
    /// When false, the image's active state is never touched, so for an empty or unmatched item the
    /// previous sprite stays visible.
    /// </summary>
    public bool ctrl_active = true;

    void Awake()
    {
        if(itemdata == null)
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

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (image == null)
        {
            return;
        }

        if (obj.ItemInfo == null)
        {
            if (ctrl_active)
            {
                image.gameObject.SetActive(false);
            }
            return;
        }

        CharacterInfo characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(obj.ItemInfo.guid);
        if(characterInfo == null)
        {
            if (ctrl_active)
            {
                image.gameObject.SetActive(false);
            }
            return;
        }

        if (ctrl_active)
        {
            image.gameObject.SetActive(true);
        }

        image.sprite = characterInfo.cutScene;
    }
}
