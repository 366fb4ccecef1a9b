/*
 * Shows one line of a cost: how many of a price item the player holds against how many are needed,
 * times a quantity from an up/down counter. It also colors the line, fills a gauge and raises
 * events when affordability of the whole price set changes. SetPrice chooses which Price this line
 * represents and passes it to the GUIData_Item on the same object. RefreshUI recomputes the
 * display after inventory changes, item data changes and counter changes.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

[RequireComponent(typeof(GUIData_Item))]
public class GUI_PriceElement : MonoBehaviour
{
    public GUIData_Item itemdata;

    private Price price;
    private List<Price> prices = new List<Price>();

    public TMPro.TextMeshProUGUI gaugeText;
    [Tooltip("{0} : inventory item count.\n{1} : price count")]
    public string gaugeTextFormat = "{0} / {1}";

    public UnityEngine.UI.Image gaugeImage;

    public UnityEngine.UI.Image background;

    [ItemGuid]
    public string itemguid;

    [EnumFlags]
    [Space]
    public ItemInfo.ItemType itemType = ItemInfo.ItemType.Instant;

    public TMPro.TextMeshProUGUI locText;

    public string localizationName = string.Empty;

    [Space]
    public Color[] stateFontColor;
    public Color[] stateBGColor;

    /// <summary>
    /// Quantity multiplier from the up/down counter. It is kept at 1 or more.
    /// </summary>
    private int addCount = 1;

    /// <summary>
    /// Null until the first refresh, so the first refresh always fires one enable or disable event.
    /// </summary>
    private bool? enablePrice = null;
    public UnityEvent enableEvent;
    public UnityEvent disableEvent;

    public GUI_NumberUpAndDown guiUPDown;

    private void Awake()
    {
        itemdata = GetComponent<GUIData_Item>();
        // SetPrice stops before touching itemdata when itemdata is still null, so a price stored
        // before Awake is applied again here.
        if (price != null) { SetPrice(price,prices); }

        if (itemdata == null) { return; }

        itemdata.OnChanged += Itemdata_OnChanged;

        if(guiUPDown != null) { guiUPDown.OnChanged += OnNumberUpAndDown; }

        if(Starter.API.Inventory.inventory != null) { Starter.API.Inventory.inventory.Changed += Inventory_Changed; }
    }
    private void OnDestroy()
    {
        if(guiUPDown != null) { guiUPDown.OnChanged -= OnNumberUpAndDown; }
        if(Starter.API.Inventory.inventory != null) { Starter.API.Inventory.inventory.Changed -= Inventory_Changed; }
    }
    void OnNumberUpAndDown(int count)
    {
        addCount = count;
        // Zero or negative counts are clamped to 1.
        if(addCount <= 0) { addCount = 1; }
        RefreshUI();
    }
    public void SetPrice(Price price, List<Price> prices)
    {
        if (itemType != ItemInfo.ItemType.Instant)
        {
            // With a type filter, the first price whose item type shares a flag is used. The list
            // is cleared, so the affordability check later receives an empty list rather than the
            // full set.
            this.price = prices.Find(r => (r.iteminfo.type & itemType) != 0);
            this.prices.Clear();
        }
        else if(!string.IsNullOrEmpty(itemguid))
        {
            this.price = prices.Find(r => (r.item_guid == itemguid));
            this.prices.Clear();
        }
        else
        {
            // Only when the type is Instant and no guid is set does this line show the given price
            // and keep the whole list for the affordability check.
            this.price = price;
            this.prices = prices;
        }
        
        if (itemdata == null) { return; }
        itemdata.SetPriceItem(this.price);

        RefreshUI();
    }
    void RefreshUI()
    {
        if(price == null)
        {
            if(gaugeText != null) { 
                gaugeText.text = string.Format(gaugeTextFormat, 0, 0);
                if (stateFontColor != null && stateFontColor.Length > 0) { gaugeText.color = stateFontColor[0]; }
            }
            return;
        }

        int inventoryCount = GameSaveData.instance.playerData.GetPriceItemCountNonEquiped(price.item_guid);
        bool canBuyAll = GameManager.instance.CheckPrices(prices);

        // For example, price.count 5 with addCount 3 needs 15. Holding 10 shows "10 / 15" and
        // fills the gauge to about 0.67.
        int priceCount = (price.count * addCount);

        if (gaugeText != null)
        {
            if(stateFontColor != null && stateFontColor.Length > 0)
            {
                // Color index 0 means enough held. Index 2 is used when this item is short but
                // CheckPrices accepts the whole set. Index 1 is used otherwise. If the array is
                // too short for the chosen index, the color is left unchanged.
                if(inventoryCount >= priceCount) { gaugeText.color = stateFontColor[0]; }
                else if(canBuyAll && stateFontColor.Length > 2) { gaugeText.color = stateFontColor[2]; }
                else if(inventoryCount < priceCount && stateFontColor.Length > 1) { gaugeText.color = stateFontColor[1]; }
            }
        }

        if (background != null)
        {
            if (stateBGColor != null && stateBGColor.Length > 0)
            {
                if (inventoryCount >= priceCount) { background.color = stateBGColor[0]; }
                else if (canBuyAll && stateBGColor.Length > 2) { background.color = stateBGColor[2]; }
                else if (inventoryCount < priceCount && stateBGColor.Length > 1) { background.color = stateBGColor[1]; }
            }
        }

        if (gaugeText != null)
        {
            gaugeText.text  = string.Format(gaugeTextFormat, inventoryCount, priceCount );
        }

        if (gaugeImage != null)
        {
            gaugeImage.fillAmount = ((float)inventoryCount / (float)priceCount);
        }

        if (locText != null && !string.IsNullOrEmpty(localizationName))
        {
            // The localized label uses the single-unit count, without the addCount multiplier.
            locText.text = string.Format(I2.Loc.ScriptLocalization.Get(localizationName), price.count);
        }

        // Events fire only when affordability flips, not on every refresh.
        if (enablePrice == null || enablePrice.Value != canBuyAll)
        {
            enablePrice = canBuyAll;
            if (canBuyAll)
            {
                if (enableEvent != null) { enableEvent.Invoke(); }
            }
            else
            {
                if (disableEvent != null) { disableEvent.Invoke(); }
            }
        }
    }

    private void Inventory_Changed()
    {
        RefreshUI();
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        RefreshUI();
    }
}
