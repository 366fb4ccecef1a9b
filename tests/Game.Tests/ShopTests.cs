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
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 80));
        // The store lives in statics for the whole process, answering the Purchaser it was set up for: each boot
        // here sets it up anew for its own Purchaser, as a new start does.
        foreach (string name in new[] { "m_StoreController", "m_StoreExtensionProvider" })
            typeof(Purchaser).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        // The rows' reset timers count on the server time, which other tests move: here it is the clock's.
        ServerTime.SetServerTime(DateTime.Now);
    }

    /// <summary>Boots to the town and opens the shop window; waits for its rows.</summary>
    void OpenShop()
    {
        BootToTheTown();
        // The save data lives in statics for the whole process: each boot here starts with no shops, as a new install does.
        List<ShopData> earlier = GameSaveData.instance.shopdatas = new List<ShopData>();
        DoozyUI.UIManager.SendGameEvent("OpenWindow_Shop");
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.shopdatas != earlier && Row("ShopRow", 1) != null && Row("CashRow", 1).shopItemData != null, 20f), string.Join("\n", log));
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
    public void TheListShowsEachRowsItemAndPriceAndBuyingWithGoldTakesThePriceAndAddsTheItemUnlessSoldOutOrShort()
    {
        OpenShop();
        Assert.Equal("item-potion", Row("ShopRow", 1).purchaseItemData.itemGuid);
        Assert.Equal("10", Row("ShopRow", 1).purchaseItemData.Price);
        Assert.Equal("50", Row("ShopRow", 2).purchaseItemData.Price);
        Assert.True(Row("ShopRow", 3).gameObject.activeSelf);

        int potions = Count("item-potion"), swords = Count("item-sword"), gold = GameManager.Gold;
        Row("ShopRow", 1).BuyItem();
        Assert.True(EngineLoop.RunUntil(() => Count("item-potion") == potions + 1, 10f), string.Join("\n", log));
        Assert.Equal(gold - 10, GameManager.Gold);

        // An item bought directly, for its level's price (15 gold).
        UnityEngine.Object.FindObjectOfType<GUIExt_Item_Learn>().BuyItem();
        Assert.True(EngineLoop.RunUntil(() => Count("item-shop-scroll") == 1, 10f), string.Join("\n", log));
        Assert.Equal(gold - 25, GameManager.Gold);

        // The sword sells once: the second buy is refused as sold out, nothing taken.
        Row("ShopRow", 2).BuyItem();
        Assert.True(EngineLoop.RunUntil(() => Count("item-sword") == swords + 1, 10f), string.Join("\n", log));
        Assert.Equal(1, Row("ShopRow", 2).shopItemData.buycount);
        Row("ShopRow", 2).BuyItem();
        WaitFor("[MessageBox] Notice: ErrorCode/BuyCountLimit [OK]");
        UnityEngine.Object.FindObjectsOfType<GUI_MessageBox>(true).First(r => r.gameObject.name == "MessageBox").OK();

        // 5 gold left: the potion's 10 is refused.
        Row("ShopRow", 1).BuyItem();
        WaitFor("[MessageBox] Notice: ErrorCode/NotEnoughGold [OK]");
        Assert.Equal(gold - 75, GameManager.Gold);
        Assert.Equal(potions + 1, Count("item-potion"));
    }

    [Fact]
    public void ARowOnSaleForAPeriodCountsDownItsTimeLeftAndARowWithoutAReopenItemKeepsItsBuyButton()
    {
        OpenShop();
        GUIData_ShopItem row = Row("ShopRow", 1);
        ShopItemInfo potion = row.shopItemData.Info;
        // On sale for one more hour; then for two hours from the group's sign-in, a moment ago.
        row.shopItemData.Info = new ShopItemInfo { guid = potion.guid, item = potion.item, prices = potion.prices, sellPeriod = ShopItemInfo.SellPeriod.CustomPeriod,
            SellBeginDate = ServerTime.Time.AddHours(-1), SellDuration = TimeSpan.FromHours(2) };
        row.SetShopItemData(row.shopguid, row.shopItemData);
        EngineLoop.RunUntil(() => false, 0.1f);
        Assert.StartsWith("00 : 59 :", row.guiRemainTimer.remainTimeText.text);
        row.shopItemData.Info.sellPeriod = ShopItemInfo.SellPeriod.FromStart;
        row.SetShopItemData(row.shopguid, row.shopItemData);
        EngineLoop.RunUntil(() => false, 0.1f);
        Assert.StartsWith("01 : 59 :", row.guiRemainTimer.remainTimeText.text);

        // A row that swaps in the reopen button for a held reopen item: the potion has none, so it keeps its buy button.
        row.shopItemData.Info = potion;
        row.changeButtonWhenRandomBoxOpen = true;
        row.SetShopItemData(row.shopguid, row.shopItemData);
        Assert.True(row.buyButton.gameObject.activeSelf);
    }

    [Fact]
    public void RefreshingAShopByHandPaysItsPriceAndListsItsRowsAnew()
    {
        OpenShop();
        ShopData before = GameSaveData.instance.shopdatas.Find(r => r.shopguid == "shop-cash");
        int gold = GameManager.Gold;
        UnityEngine.Object.FindObjectsOfType<GUI_ShopList>().First(r => r.guid == "shop-cash").ReqRefreshList();
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.shopdatas.Find(r => r.shopguid == "shop-cash") != before, 10f), string.Join("\n", log));
        Assert.Equal(gold - 5, GameManager.Gold);
        // Two of the three cash products, then the soul stone draw; every row shows its item.
        ShopData after = GameSaveData.instance.shopdatas.Find(r => r.shopguid == "shop-cash");
        Assert.Equal(3, after.items.Count);
        Assert.Equal("shopitem-soulstone", after.items[2].shopitemguid);
        Assert.All(after.items, r => Assert.NotNull(r.Info));
        Assert.Same(after.items[0], Row("CashRow", 1).shopItemData);
        Assert.Equal(2, GameSaveData.instance.shopdatas.Count);
    }

    [Fact]
    public void ARandomBoxRowShowsWhatItRolledAndASoulStoneDrawGivesTheChosenStoneOncePerReset()
    {
        OpenShop();
        int potions = Count("item-potion"), swords = Count("item-sword"), gold = GameManager.Gold;
        Row("ShopRow", 3).BuyItem();
        Func<GUIData_Item> rolled = () => UnityEngine.Object.FindObjectsOfType<GUIData_Item>().FirstOrDefault(r => r.gameObject.name == "GachaItem" && r.ItemInfo != null);
        Assert.True(EngineLoop.RunUntil(() => rolled() != null, 10f), string.Join("\n", log));
        Assert.True(rolled().itemGuid == "item-sword" && Count("item-sword") == swords + 1 || rolled().itemGuid == "item-potion" && Count("item-potion") == potions + 2, rolled().itemGuid);
        Assert.Equal(gold - 30, GameManager.Gold);

        // The soul stone row chosen: its draw shows the two stones of its item table; the second is drawn.
        Row("CashRow", 3).Select("SoulStone");
        var draw = UnityEngine.Object.FindObjectOfType<GUI_DrawSoulStone>();
        Assert.Equal(new[] { "item-shop-stone-hero", "item-shop-stone-slime" }, draw.guidataItems.Select(r => r.itemGuid).OrderBy(r => r));
        string stone = draw.guidataItems[1].itemGuid;
        int stones = Count(stone);
        draw.OnClick(1);
        Assert.True(EngineLoop.RunUntil(() => Count(stone) > stones, 10f), string.Join("\n", log));
        Assert.InRange(Count(stone) - stones, 1, 3);
        Assert.Equal(stone, draw.result.itemGuid);
        Assert.Equal(gold - 50, GameManager.Gold);

        // One draw per reset (5 s, Resources/Data/TimerInfoManager.json): once the row's timer runs out, the refreshed
        // list may be drawn from again.
        Assert.Equal(1, Row("CashRow", 3).shopItemData.buycount);
        Assert.True(EngineLoop.RunUntil(() => Row("CashRow", 3).shopItemData.buycount == 0, 10f), string.Join("\n", log));
    }

    [Fact]
    public void ACashProductAsksTheAgeChecksAnUnder18BuyerAndEndsUnpaidAndCancelled()
    {
        OpenShop();
        GUIData_ShopItem row = Row("CashRow", 1);
        string product = row.shopItemData.Info.productId;
        var age = UnityEngine.Object.FindObjectOfType<GUI_SelectAge>();
        int gold = GameManager.Gold;

        // No age chosen yet: the choice is asked for; under 18 ends the buy.
        row.BuyItem();
        WaitFor("[UI game event] SelectShopAge");
        age.SelectAge18Under();
        age.Confirm();
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.shopAge == CommonEnum.ShopAge.Under18 && row.buyButton.interactable, 10f), string.Join("\n", log));
        Assert.DoesNotContain(log, r => r.StartsWith("Purchasing product"));

        // Under 18 the server checks the price against the limit, then the store answers unpaid and the reserve is cancelled.
        row.BuyItem();
        WaitFor("OnPurchaseFailed: FAIL. Product: '" + product + "', PurchaseFailureReason: PurchasingUnavailable");
        Assert.True(EngineLoop.RunUntil(() => row.buyButton.interactable, 10f));
        EngineLoop.RunUntil(() => false, 0.5f);
        Assert.DoesNotContain(log, r => r.StartsWith("ErrorCode"));
        Assert.Equal(gold, GameManager.Gold);
    }

    [Fact]
    public void AReopenableGachaDrawsAnewUpToItsLimitAndItsDecisionGivesTheLastDrawForTheReopenItem()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-shop-reopen", 1));
        OpenShop();
        GUIData_ShopItem row = Row("ShopRow", 4);
        Assert.True(row.gameObject.activeSelf);
        int gold = GameManager.Gold, potions = Count("item-potion");
        row.RandomBoxReOpenOrDecision();
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.gachaOpenData.count == 1, 10f), string.Join("\n", log));
        Assert.True(GameSaveData.instance.gachaOpenData.proceeding);
        Assert.Equal(gold - 30, GameManager.Gold);
        Assert.Equal(potions, Count("item-potion"));

        // Two draws more reach the limit of three; a fourth is refused.
        var reopen = UnityEngine.Object.FindObjectOfType<GUI_GachaReopen>(true);
        for (int draw = 2; draw <= 3; draw++)
        {
            reopen.GachaItemsDecisionOrOneMoreRandom(false);
            Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.gachaOpenData.count == draw, 10f), string.Join("\n", log));
        }
        reopen.GachaItemsDecisionOrOneMoreRandom(false);
        WaitFor("[MessageBox] Notice: ErrorCode/NotEnoughGachaCount [OK]");

        // The decision gives the last draw and takes the reopen item: the row is gone.
        List<ItemSimple> last = GameSaveData.instance.gachaOpenData.shopItems;
        reopen.GachaItemsDecisionOrOneMoreRandom(true);
        Assert.True(EngineLoop.RunUntil(() => !GameSaveData.instance.gachaOpenData.proceeding, 10f), string.Join("\n", log));
        Assert.Equal(potions + last.Where(r => r.item_guid == "item-potion").Sum(r => r.count), Count("item-potion"));
        Assert.False(Starter.API.Inventory.Exist("item-shop-reopen"));
        DoozyUI.UIManager.SendGameEvent("OpenWindow_Shop");
        Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectsOfType<GUI_ShopList>(true).First(r => r.guid == "shop-general").gameObject.activeInHierarchy && !row.gameObject.activeSelf, 10f), string.Join("\n", log));
        Assert.Equal(gold - 30, GameManager.Gold);
    }
}
