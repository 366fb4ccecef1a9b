using System;
using System.Collections.Generic;
using System.Linq;
using Packet;
using UnityEngine;
using Xunit;

/// <summary>The shop window from the town, as README's shop lines type it: the list, buying with gold, refresh, gacha, cash products.</summary>
[Collection("ServerPorts")]
public class ShopTests : BootTestSupport
{
    public ShopTests()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 65));
    }

    /// <summary>Boots to the town and opens the shop window; waits for its rows.</summary>
    void OpenShop()
    {
        BootToTheTown();
        DoozyUI.UIManager.SendGameEvent("OpenWindow_Shop");
        Assert.True(EngineLoop.RunUntil(() => Row("ShopRow", 1) != null && Row("ShopRow", 1).shopItemData != null && Row("CashRow", 1).shopItemData != null, 20f), string.Join("\n", log));
    }

    static GUIData_ShopItem Row(string name, int n)
    {
        return UnityEngine.Object.FindObjectsOfType<GUIData_ShopItem>(true).Where(r => r.gameObject.name == name).ElementAtOrDefault(n - 1);
    }

    static int Count(string guid)
    {
        return GameManager.inventory.GetItemAllCountByGuid(guid);
    }

    [Fact]
    public void TheListShowsEachRowsItemAndPriceAndBuyingWithGoldTakesThePriceAndAddsTheItem()
    {
        OpenShop();
        Assert.Equal("item-potion", Row("ShopRow", 1).purchaseItemData.itemGuid);
        Assert.Equal("10", Row("ShopRow", 1).purchaseItemData.Price);
        Assert.Equal("50", Row("ShopRow", 2).purchaseItemData.Price);
        Assert.True(Row("ShopRow", 3).gameObject.activeSelf);

        Row("ShopRow", 1).BuyItem();
        Assert.True(EngineLoop.RunUntil(() => Count("item-potion") == 4, 10f), string.Join("\n", log));
        Assert.Equal(55, GameManager.Gold);

        // The sword sells once: the second buy is refused as sold out, nothing taken.
        Row("ShopRow", 2).BuyItem();
        Assert.True(EngineLoop.RunUntil(() => Count("item-sword") == 1, 10f), string.Join("\n", log));
        Assert.Equal(1, Row("ShopRow", 2).shopItemData.buycount);
        Row("ShopRow", 2).BuyItem();
        WaitFor("[MessageBox] Notice: ErrorCode/BuyCountLimit [OK]");
        UnityEngine.Object.FindObjectsOfType<GUI_MessageBox>(true).First(r => r.gameObject.name == "MessageBox").OK();

        // 5 gold left: the potion's 10 is refused.
        Row("ShopRow", 1).BuyItem();
        WaitFor("[MessageBox] Notice: ErrorCode/NotEnoughGold [OK]");
        Assert.Equal(5, GameManager.Gold);
        Assert.Equal(4, Count("item-potion"));
    }
}
