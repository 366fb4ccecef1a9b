/*
 * Styles a card frame for the bound item. It takes the GUIData_Card on cardData and picks the edge
 * entry whose slot type equals the item's equipSlot. That entry's sprites, name color and type
 * name are applied to whichever images and label are assigned. Each missing piece stops the update
 * early and leaves the previous look.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GUIExt_Item_CardData : MonoBehaviour
{
    public GUIData_Item itemdata;

    public Image edge;
    public Image background;
    /// <summary>
    /// Selects the description variant of the edge sprite instead of the normal edge.
    /// </summary>
    public bool descriptionEdge = false;

    public Image icon;
    public TextMeshProUGUI name;

    public GameObject cardData;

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

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (itemdata == null)
        {
            return;
        }

        if (cardData == null)
        {

            return;
        }

        GUIData_Card cardInfo = cardData.GetComponent<GUIData_Card>();
        if (cardInfo == null)
        {

            return;
        }

        if (itemdata.ItemInfo == null)
        {

            return;
        }

        // When no edge entry matches the equip slot, the previous sprites, color and text stay.
        var cardEdge = cardInfo.edges.Find(r => r.slotInfo.type == itemdata.ItemInfo.equipSlot);
        if (cardEdge == null)
        {

            return;
        }

        if (edge != null)
        {
            edge.sprite = (descriptionEdge) ? cardEdge.descriptionEdge : cardEdge.edge;
        }
        if (background != null)
        {
            background.sprite = cardEdge.background;
        }
        if (icon != null)
        {
            icon.sprite = cardEdge.icon;
        }
        if (name != null)
        {
            name.color = cardEdge.color;
        }
        if (name != null)
        {
            name.text = cardEdge.CardTpyeName;
        }
    }
}
