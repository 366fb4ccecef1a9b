/*
 * Drives the card grade-up panel. The bound target card and the chosen material card decide
 * whether grade-up is available, which grade, properties and card art the result is expected to
 * have, and the gold cost. GradeUp sends both uids and sets gradeUpStart. While that flag is set,
 * the next card added to the inventory is bound as the result and raises success. Grade changes on
 * the target raise cardGradeUpDone and refresh the previews. Target or material changes
 * re-evaluate availability and then run UpdateUI.
 */
using Nettention.Proud;
using UnityEngine;
using UnityEngine.Events;
using TMPro;

public class GUIExt_Item_CardGradeUp : MonoBehaviour
{
    /// <summary>
    /// Composite format for the price text; {0:n0} shows 12500 as 12,500 using the current
    /// culture's group separator.
    /// </summary>
    public string formatPrice = "{0:n0}";
    public GUIData_Item itemdata;

    private InventoryItem targetitem;

    //재료아이템
    public GUIData_Item material;

    //완료 창의 원본 아이템
    public GUIData_Item result;

    [Space]
    public TextMeshProUGUI textPrice;

    [Space]
    public GUIExt_Item_Grade expectedGrade;
    public GUIExt_Item_Grade subExpectedGrade;
    public UnityEvent decideGrade;
    public UnityEvent randomGrade;

    [Space]
    public GUIExt_Item_CardData expectedProperties;
    public GUIExt_Item_CardData subExpectedProperties;
    public UnityEvent decideProperties;
    public UnityEvent randomProperties;

    [Space]
    public GUIExt_Item_CardBigImage expectedCardInfo;
    public TextMeshProUGUI cardName;
    public UnityEvent decideCardInfo;
    public UnityEvent randomCardInfo;

    [Space]
    public UnityEvent cardGradeUpAvailable;
    public UnityEvent cardGradeUpUnavailable;

    public UnityEvent cardGradeUpDone;
    public UnityEvent cardGradeUpSuccess;

    /// <summary>
    /// Grade that a reported grade must exceed for cardGradeUpSuccess to fire.
    /// </summary>
    int oldGrade;
    /// <summary>
    /// True between sending a request and the arrival of a card in the inventory; only then are
    /// added items treated as the result.
    /// </summary>
    bool gradeUpStart;

    private void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;

        if (Starter.API.Inventory.inventory != null)
        {
            // The inventory may be absent, in which case the add hook is skipped; OnDestroy checks
            // again before removing it.
            Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;
        }

        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;

        if (Starter.API.Inventory.inventory != null)
        {
            Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;
        }

        if (targetitem != null)
        {
            targetitem.OnGradeChangedCallback -= Targetitem_OnGradeUpCallback;
        }
    }

    private void OnEnable()
    {
        // Material changes are followed only while enabled.
        if (material != null)
        {
            material.OnChanged += Material_OnChanged;
        }
    }

    private void OnDisable()
    {
        if (material != null)
        {
            material.OnChanged -= Material_OnChanged;
        }
    }

    void Inventory_OnAddItem(InventoryItem invenItem, int addedCount)
    {
        // Items added while no request is pending are ignored.
        if (!gradeUpStart)
        {

            return;
        }

        // Only card items end a pending request; the first card added is bound as the result and
        // clears the flag.
        if (invenItem.iteminfo.type == ItemInfo.ItemType.Card)
        {
            itemdata.SetInventoryItem(invenItem, false);
            cardGradeUpSuccess.Invoke();
            gradeUpStart = false;
        }
    }

    void Material_OnChanged(GUIData_Item obj)
    {
        if (IsAvailable())
        {
            cardGradeUpAvailable.Invoke();
        }
        else
        {
            cardGradeUpUnavailable.Invoke();
        }

        UpdateUI();
    }

    /// <summary>
    /// Grade-up needs a target and a material of the same grade, both at max level, and grade-up
    /// prices that CheckPrices accepts. A grade 2 target at level 10/10 with a grade 2 material at
    /// 9/10 returns false.
    /// </summary>
    bool IsAvailable()
    {
        if (targetitem == null)
        {

            return false;
        }

        //material data check

        if (material == null || material.inventory_item == null)
        {

            return false;
        }

        InventoryItem materialItem = material.inventory_item;
        if (materialItem.Grade != targetitem.Grade)
        {

            return false;
        }

        if (targetitem.Level < targetitem.MaxLevel)
        {

            return false;
        }

        if (materialItem.Level < materialItem.MaxLevel)
        {

            return false;
        }

        return GameManager.instance.CheckPrices(targetitem.gradeup_prices, false, 1);
    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        // Moves the grade callback from the old target to the new one, so only the current target
        // reports grade changes.
        if (targetitem != null)
        {
            targetitem.OnGradeChangedCallback -= Targetitem_OnGradeUpCallback;
        }

        targetitem = obj.inventory_item;

        if (targetitem != null)
        {
            targetitem.OnGradeChangedCallback += Targetitem_OnGradeUpCallback;
        }

        if (IsAvailable())
        {
            cardGradeUpAvailable.Invoke();
        }
        else
        {
            cardGradeUpUnavailable.Invoke();
        }

        UpdateUI();
    }

    void Targetitem_OnGradeUpCallback(InventoryItem item, int level)
    {
        cardGradeUpDone.Invoke();

        // Success is raised only when the reported grade is above oldGrade; cardGradeUpDone fires
        // either way.
        if (level > oldGrade)
        {
            cardGradeUpSuccess.Invoke();
        }

        UpdateUI();
    }

    void UpdateExpectedItemGrade()
    {
        //material data check

        if (targetitem == null || material == null || material.inventory_item == null)
        {
            randomGrade.Invoke();

            return;
        }

        InventoryItem materialItem = material.inventory_item;

        // A matching grade lets the grade preview bind the target item and raise decideGrade; a
        // different grade raises randomGrade.
        if (materialItem.Grade == targetitem.Grade)
        {
            if (expectedGrade != null)
            {
                if (expectedGrade != null)
                {
                    expectedGrade.itemdata.SetInventoryItem(itemdata.inventory_item, true);
                }
                decideGrade.Invoke();
            }
        }
        else
        {
            randomGrade.Invoke();
        }
    }

    void UpdateExpectedItemProperties()
    {
        //material data check

        if (material == null || material.inventory_item == null || targetitem == null)
        {
            randomProperties.Invoke();

            return;
        }

        InventoryItem materialItem = material.inventory_item;

        // A shared equip slot means the card properties carry over, so both property previews bind
        // the target and decideProperties is raised.
        if ( materialItem.iteminfo.equipSlot == targetitem.iteminfo.equipSlot )
        {

            if (expectedProperties != null)
            {
                expectedProperties.itemdata.SetInventoryItem(itemdata.inventory_item, false);
            }
            if (subExpectedProperties != null)
            {
                subExpectedProperties.itemdata.SetInventoryItem(itemdata.inventory_item, false);
            }
            decideProperties.Invoke();
        }
        else
        {
            randomProperties.Invoke();
        }
    }

    void UpdateExpectedItemMonster()
    {
        //material data check

        if (material == null || material.inventory_item == null || targetitem == null)
        {
            randomCardInfo.Invoke();

            return;
        }

        InventoryItem materialItem = material.inventory_item;

        // The art preview is decided only when the material's iteminfo equals the target's;
        // otherwise randomCardInfo is raised.
        if (materialItem.iteminfo == targetitem.iteminfo)
        {
            if (expectedCardInfo != null)
            {
                expectedCardInfo.itemdata.SetInventoryItem(itemdata.inventory_item, false);
            }
            decideCardInfo.Invoke();
        }
        else
        {
            randomCardInfo.Invoke();
        }
    }

    /// <summary>
    /// Sums only the Gold entries of gradeup_prices. Entries of 300 Gold, 200 Gold and 5 of another
    /// item show 500. With no target, the text keeps its previous value.
    /// </summary>
    void UpdatePrice()
    {
        if (targetitem == null)
        {

            return;
        }

        ItemInfo goldinfo = ItemManager.instance.GetItemInfo("Gold");

        var prices = targetitem.gradeup_prices.FindAll(r => r.iteminfo.guid == goldinfo.guid);

        int price = 0;
        foreach (var item in prices)
        {
            price += item.count;
        }
        if (textPrice != null)
        {
            textPrice.text = string.Format(formatPrice, price);
        }
    }

    /// <summary>
    /// The three preview updates and the price update run in this fixed order, so their events
    /// always fire in this order.
    /// </summary>
    void UpdateUI()
    {
        UpdateExpectedItemGrade();

        UpdateExpectedItemProperties();

        UpdateExpectedItemMonster();

        UpdatePrice();
    }

    public void GradeUp()
    {
        // Both the target and the material must be bound; otherwise nothing is sent and
        // gradeUpStart is unchanged.
        if (itemdata.inventory_item == null)
        {

            return;
        }

        //material data check

        if (material == null || material.inventory_item == null)
        {

            return;
        }

        long mateirialItemUid = material.inventory_item.uid;

        Starter.Servers.GameServer.Proxy.Req_CardGradeUp(HostID.HostID_Server, RmiContext.ReliableSend, itemdata.inventory_item.uid, mateirialItemUid);

        // Set after sending, so the next card added to the inventory is taken as the grade-up
        // result.
        gradeUpStart = true;
    }
}
