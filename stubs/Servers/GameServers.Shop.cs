// Stand-in for the game servers' shop (stubs/, not the game's server code): each user's shop lists from the tables
// (Resources/Data/ItemManager.json shopInfos, itemtables, itemgroups), buying with prices from the inventory, gacha
// draws rolled from the item tables, the shop age and the in-app purchase reserve and cancel.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    public partial class User
    {
        /// <summary>The user's shops as last listed or refreshed, by shop guid.</summary>
        public Dictionary<string, ShopData> shops = new Dictionary<string, ShopData>();
        public CommonEnum.ShopAge shopAge;
        /// <summary>Purchases reserved and not yet ended: product id by purchase uid.</summary>
        public Dictionary<long, string> purchases = new Dictionary<long, string>();
        /// <summary>When each row's buy count was last started (its reset timer), by shop item guid.</summary>
        public Dictionary<string, TimerData> shopTimers = new Dictionary<string, TimerData>();
        /// <summary>A reopenable gacha's draw until it is decided: what was rolled, how often.</summary>
        public GachaOpenData gacha = new GachaOpenData();
    }

    /// <summary>What an under-18 buyer may spend on cash products; nothing is ever paid here, so only a price above it is refused.</summary>
    const float under18Limit = 50000f;
    ItemManager shopTables;
    TimerInfoManager timerTables;
    ItemLevelInfoTable[] levelTables;
    long lastPurchaseUid = 70000;

    partial void RegisterShop()
    {
        shopTables = UnityEngine.Resources.Load<ItemManager>("Data/ItemManager");
        timerTables = UnityEngine.Resources.Load<TimerInfoManager>("Data/TimerInfoManager");
        levelTables = UnityEngine.Resources.LoadAll<ItemLevelInfoTable>("Data/LevelInfos");
        var stub = gameStub;
        var proxy = gameProxy;
        stub.Req_ShopItemList = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_ShopItemList(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, new List<ShopData>());
            var list = new List<ShopData>();
            lock (user.shops)
                foreach (ShopInfo info in shopTables.shopInfos)
                {
                    if (!user.shops.ContainsKey(info.guid))
                        user.shops[info.guid] = MakeShop(info);
                    list.Add(user.shops[info.guid]);
                }
            Console.WriteLine("[game] Req_ShopItemList group {0} -> {1} shops", user.group.groupuid, list.Count);
            return proxy.Ack_ShopItemList(remote, RmiContext.ReliableSend, ErrorCode.OK, list);
        };
        stub.Req_ShopRefresh = (remote, ctx, shopGuid, spendPrice) =>
        {
            User user = Find(remote);
            ShopInfo info = shopTables.shopInfos.Find(r => r.guid == shopGuid);
            ShopData shop;
            if (user == null || user.group == null || info == null || !user.shops.TryGetValue(shopGuid, out shop))
                return proxy.Ack_ShopRefresh(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoShop, null, null);
            var change = new ItemChangeData();
            if (spendPrice)
            {
                if (!Pay(user.group, info.refreshPrices, change))
                    return proxy.Ack_ShopRefresh(remote, RmiContext.ReliableSend, NotEnough(info.refreshPrices), null, null);
                shop = user.shops[shopGuid] = MakeShop(info);
            }
            else
                // By the timer (no price): the rows whose reset timer has run out may be bought again; the others'
                // timers go out again, so the client counts down to them.
                foreach (ShopItemData item in shop.items)
                {
                    TimerData timer;
                    if (!user.shopTimers.TryGetValue(item.shopitemguid, out timer))
                        continue;
                    if (timerTables.timerInfos[(int)timer.type].CheckReset(timer.lastupdatedate))
                        item.buycount = 0;
                    else
                        proxy.Not_TimerUpdate(remote, RmiContext.ReliableSend, timer);
                }
            Console.WriteLine("[game] Req_ShopRefresh group {0} shop {1}{2} -> {3}", user.group.groupuid, shopGuid, spendPrice ? " (paid)" : "",
                string.Join(", ", shop.items.ConvertAll(r => r.shopitemguid)));
            return proxy.Ack_ShopRefresh(remote, RmiContext.ReliableSend, ErrorCode.OK, shop, change);
        };
        stub.Req_BuyItemOfShop = (remote, ctx, shopguid, shopitemguid) =>
        {
            User user = Find(remote);
            ShopData shop;
            ShopItemData item = null;
            if (user != null && user.group != null && user.shops.TryGetValue(shopguid, out shop))
                item = shop.items.Find(r => r.shopitemguid == shopitemguid);
            ShopItemInfo info = item != null ? FindShopItem(shopitemguid) : null;
            if (info == null || !string.IsNullOrEmpty(info.productId))
                return proxy.Ack_BuyItemOfShop(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoShop, shopitemguid, null, null, null);
            if (info.buyCount > 0 && item.buycount >= info.buyCount)
                return proxy.Ack_BuyItemOfShop(remote, RmiContext.ReliableSend, ErrorCode.BuyCountLimit, shopitemguid, null, null, item);
            var change = new ItemChangeData();
            if (!Pay(user.group, info.prices, change))
                return proxy.Ack_BuyItemOfShop(remote, RmiContext.ReliableSend, NotEnough(info.prices), shopitemguid, null, null, item);
            // A gacha row opens its box at once: what the box's item table rolls.
            List<ItemSimple> items = info.gachaItem && !info.doNotOpenBox ? Roll(info.item) : new List<ItemSimple> { info.item };
            var buyitems = new List<ItemGetResult>();
            foreach (ItemSimple got in items)
            {
                GiveItem(user.group, got.item_guid, got.count, change);
                buyitems.Add(new ItemGetResult { sourceItem = got });
            }
            Bought(remote, user, info, item);
            Console.WriteLine("[game] Req_BuyItemOfShop group {0} {1} for {2} -> {3}", user.group.groupuid, shopitemguid,
                string.Join(", ", info.prices.ConvertAll(r => r.item_guid + " x" + r.count)), string.Join(", ", items.ConvertAll(r => r.item_guid + " x" + r.count)));
            return proxy.Ack_BuyItemOfShop(remote, RmiContext.ReliableSend, ErrorCode.OK, shopitemguid, buyitems, change, item);
        };
        // An item bought directly, for the prices of its first level (Resources/Data/LevelInfos); one without them is not sold.
        stub.Req_BuyItem = (remote, ctx, itemguid) =>
        {
            User user = Find(remote);
            ItemInfo info = null;
            if (user != null && user.group != null)
                itemInfos.TryGetValue(itemguid, out info);
            ItemLevelInfoTable table = info != null ? Array.Find(levelTables, r => info.leveltable_guids.Contains(r.guid)) : null;
            List<Price> prices = table != null && table.levels.Count > 0 ? table.levels[0].prices : new List<Price>();
            var change = new ItemChangeData();
            if (prices.Count == 0)
                return proxy.Ack_BuyItem(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoTargetItem, null);
            if (!Pay(user.group, prices, change))
                return proxy.Ack_BuyItem(remote, RmiContext.ReliableSend, NotEnough(prices), null);
            GiveItem(user.group, itemguid, 1, change);
            Console.WriteLine("[game] Req_BuyItem group {0} {1} for {2}", user.group.groupuid, itemguid, string.Join(", ", prices.ConvertAll(r => r.item_guid + " x" + r.count)));
            return proxy.Ack_BuyItem(remote, RmiContext.ReliableSend, ErrorCode.OK, change);
        };
        stub.Req_DrawSoulStone = (remote, ctx, shopitemguid, itemguid) =>
        {
            User user = Find(remote);
            ShopItemData item = null;
            if (user != null && user.group != null)
                foreach (ShopData shop in user.shops.Values)
                    item = item ?? shop.items.Find(r => r.shopitemguid == shopitemguid);
            ShopItemInfo info = item != null ? FindShopItem(shopitemguid) : null;
            ItemTable.SubTable stones = info != null ? FindTable(info.item.item_guid).Find(r => r.groups.Exists(g => GroupItems(g).Exists(i => i.item_guid == itemguid))) : null;
            if (stones == null)
                return proxy.Ack_DrawSoulStone(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoTargetItem, null, item);
            if (info.buyCount > 0 && item.buycount >= info.buyCount)
                return proxy.Ack_DrawSoulStone(remote, RmiContext.ReliableSend, ErrorCode.BuyCountLimit, null, item);
            var paid = new ItemChangeData();
            if (!Pay(user.group, info.prices, paid))
                return proxy.Ack_DrawSoulStone(remote, RmiContext.ReliableSend, NotEnough(info.prices), null, item);
            // The chosen stone comes first in the change: the client reads the count gained from it.
            int count = random.Next(stones.minCount, stones.maxCount + 1);
            var change = new ItemChangeData();
            GiveItem(user.group, itemguid, count, change);
            change.inventoryItems.AddRange(paid.inventoryItems);
            change.removeItemUID.AddRange(paid.removeItemUID);
            Bought(remote, user, info, item);
            Console.WriteLine("[game] Req_DrawSoulStone group {0} {1} -> {2} x{3}", user.group.groupuid, shopitemguid, itemguid, count);
            return proxy.Ack_DrawSoulStone(remote, RmiContext.ReliableSend, ErrorCode.OK, change, item);
        };
        // A gacha row with a reopen item: the first draw pays the row's price, each one more draw rolls its box anew up to
        // the draw's limit, and the decision gives what was rolled last, taking the reopen item.
        stub.Req_GachaReOpenOrDecision = (remote, ctx, shopguid, shopitemguid, decision) =>
        {
            User user = Find(remote);
            ShopData shop;
            ShopItemData item = null;
            if (user != null && user.group != null && user.shops.TryGetValue(shopguid, out shop))
                item = shop.items.Find(r => r.shopitemguid == shopitemguid);
            ShopItemInfo info = item != null ? FindShopItem(shopitemguid) : null;
            if (info == null || string.IsNullOrEmpty(info.gachaReopenItem))
                return proxy.Ack_GachaReOpenOrDecision(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoShop, shopitemguid, null, null, item, null);
            GachaOpenData gacha = user.gacha;
            bool drawing = gacha.proceeding && gacha.shopitemguid == shopitemguid;
            var change = new ItemChangeData();
            if (decision ? !drawing : drawing && gacha.count >= gacha.maxOpenCount)
                return proxy.Ack_GachaReOpenOrDecision(remote, RmiContext.ReliableSend, ErrorCode.NotEnoughGachaCount, shopitemguid, null, null, item, gacha);
            if (!decision && !drawing && !Pay(user.group, info.prices, change))
                return proxy.Ack_GachaReOpenOrDecision(remote, RmiContext.ReliableSend, NotEnough(info.prices), shopitemguid, null, null, item, gacha);
            if (decision && !TakeItem(user.group, info.gachaReopenItem, 1, change))
                return proxy.Ack_GachaReOpenOrDecision(remote, RmiContext.ReliableSend, ErrorCode.NotEnoughItemCount, shopitemguid, null, null, item, gacha);
            if (decision)
            {
                gacha.shopItems.ForEach(r => GiveItem(user.group, r.item_guid, r.count, change));
                gacha.proceeding = false;
                Bought(remote, user, info, item);
            }
            else
            {
                if (!drawing)
                    user.gacha = gacha = new GachaOpenData { shopitemguid = shopitemguid, proceeding = true, maxOpenCount = 3 };
                gacha.shopItems = Roll(info.item);
                gacha.count++;
            }
            Console.WriteLine("[game] Req_GachaReOpenOrDecision group {0} {1} {2} -> {3} (draw {4} of {5})", user.group.groupuid, shopitemguid,
                decision ? "decided" : "draw", string.Join(", ", gacha.shopItems.ConvertAll(r => r.item_guid + " x" + r.count)), gacha.count, gacha.maxOpenCount);
            return proxy.Ack_GachaReOpenOrDecision(remote, RmiContext.ReliableSend, ErrorCode.OK, shopitemguid,
                gacha.shopItems.ConvertAll(r => new ItemGetResult { sourceItem = r }), change, item, gacha);
        };
        stub.Req_SelectShopAge = (remote, ctx, age) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_SelectShopAge(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, age);
            user.shopAge = age;
            Console.WriteLine("[game] Req_SelectShopAge group {0} -> {1}", user.group.groupuid, age);
            return proxy.Ack_SelectShopAge(remote, RmiContext.ReliableSend, ErrorCode.OK, age);
        };
        stub.Req_CheckBuyCacheItem = (remote, ctx, priceCode, priceValue) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_CheckBuyCacheItem(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, CommonEnum.CheckBuyCacheResult.OverPrice);
            CommonEnum.CheckBuyCacheResult result = user.shopAge == CommonEnum.ShopAge.NotSelected ? CommonEnum.CheckBuyCacheResult.RequestSelectAge
                : user.shopAge == CommonEnum.ShopAge.Under18 && priceValue > under18Limit ? CommonEnum.CheckBuyCacheResult.OverPrice : CommonEnum.CheckBuyCacheResult.EnableBuy;
            Console.WriteLine("[game] Req_CheckBuyCacheItem group {0} {1} {2} ({3}) -> {4}", user.group.groupuid, priceValue, priceCode, user.shopAge, result);
            return proxy.Ack_CheckBuyCacheItem(remote, RmiContext.ReliableSend, ErrorCode.OK, result);
        };
        stub.Req_PurchaseReserve = (remote, ctx, productid) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null || string.IsNullOrEmpty(productid) || FindShopItemOfProduct(productid) == null)
                return proxy.Ack_PurchaseReserve(remote, RmiContext.ReliableSend, ErrorCode.Purchase_NotExistProduct, productid, 0);
            long uid = ++lastPurchaseUid;
            lock (user.purchases)
                user.purchases[uid] = productid;
            Console.WriteLine("[game] Req_PurchaseReserve group {0} {1} -> purchase {2}", user.group.groupuid, productid, uid);
            return proxy.Ack_PurchaseReserve(remote, RmiContext.ReliableSend, ErrorCode.OK, productid, uid);
        };
        stub.Req_PurchaseCancel = (remote, ctx, uid, reason) =>
        {
            User user = Find(remote);
            bool reserved = false;
            if (user != null)
                lock (user.purchases)
                    reserved = user.purchases.Remove(uid);
            if (!reserved)
                return proxy.Ack_PurchaseCancel(remote, RmiContext.ReliableSend, ErrorCode.Purchase_Fail, uid);
            Console.WriteLine("[game] Req_PurchaseCancel group {0} purchase {1} reason {2}", user.group.groupuid, uid, reason);
            return proxy.Ack_PurchaseCancel(remote, RmiContext.ReliableSend, ErrorCode.OK, uid);
        };
    }

    /// <summary>Counts a row's buy; the first buy of a row that resets by a timer starts it (Not_TimerUpdate).</summary>
    void Bought(HostID remote, User user, ShopItemInfo info, ShopItemData item)
    {
        if (item.buycount++ > 0 || info.buyCountResetTimerType == TimerType.None)
            return;
        TimerData timer;
        if (!user.shopTimers.TryGetValue(item.shopitemguid, out timer))
            user.shopTimers[item.shopitemguid] = timer = new TimerData { uid = System.Threading.Interlocked.Increment(ref lastTimerUid), type = info.buyCountResetTimerType, guid = item.shopitemguid };
        timer.lastupdatedate = Now;
        gameProxy.Not_TimerUpdate(remote, RmiContext.ReliableSend, timer);
    }

    /// <summary>A shop's rows from its table: every item of a group, or the group's count of them picked by their frequency.</summary>
    ShopData MakeShop(ShopInfo info)
    {
        var shop = new ShopData { shopguid = info.guid };
        foreach (ShopInfo.ShopItemGroupInfo group in info.groups)
        {
            var left = new List<ShopInfo.ShopItemGroupInfo.ShopItemRatio>(group.items);
            int count = info.pickpolicy == ShopInfo.PickPolicy.AllItemsInGroup ? left.Count : Math.Min(group.count, left.Count);
            for (int i = 0; i < count; i++)
            {
                var picked = info.pickpolicy == ShopInfo.PickPolicy.AllItemsInGroup ? left[0] : Pick(left, r => r.frequency);
                left.Remove(picked);
                shop.items.Add(new ShopItemData { shopitemguid = picked.shopitem.guid });
            }
        }
        if (info.sortpolicy != ShopInfo.SortPolicy.PickedSequence)
            shop.items.Sort((a, b) => Order(info, a).CompareTo(Order(info, b)));
        return shop;
    }

    static int Order(ShopInfo info, ShopItemData item)
    {
        int index = 0;
        foreach (ShopInfo.ShopItemGroupInfo group in info.groups)
            foreach (var ratio in group.items)
            {
                if (ratio.shopitem.guid == item.shopitemguid)
                    return index;
                index++;
            }
        return index;
    }

    T Pick<T>(List<T> list, Func<T, float> frequency)
    {
        float total = 0f;
        list.ForEach(r => total += frequency(r));
        double roll = random.NextDouble() * total;
        foreach (T r in list)
        {
            roll -= frequency(r);
            if (roll < 0)
                return r;
        }
        return list[list.Count - 1];
    }

    ShopItemInfo FindShopItem(string shopitemguid)
    {
        foreach (ShopInfo shop in shopTables.shopInfos)
        {
            ShopItemInfo info = shop.FindShopItemInfo(shopitemguid);
            if (info != null)
                return info;
        }
        return null;
    }

    ShopItemInfo FindShopItemOfProduct(string productid)
    {
        foreach (ShopInfo shop in shopTables.shopInfos)
            foreach (ShopInfo.ShopItemGroupInfo group in shop.groups)
            {
                var ratio = group.items.Find(r => r.shopitem.productId == productid);
                if (ratio != null)
                    return ratio.shopitem;
            }
        return null;
    }

    /// <summary>The sub tables of the item table a box item names (its type_param).</summary>
    List<ItemTable.SubTable> FindTable(string itemguid)
    {
        ItemInfo box;
        itemInfos.TryGetValue(itemguid, out box);
        ItemTable table = box != null ? shopTables.itemtables.Find(r => r.guid == box.type_param) : null;
        return table != null ? table.subtables : new List<ItemTable.SubTable>();
    }

    List<ItemGroup.Item> GroupItems(ItemTable.SubTable.GroupRate rate)
    {
        ItemGroup group = shopTables.itemgroups.Find(r => r.guid == rate.group_guid);
        return group != null ? group.items : new List<ItemGroup.Item>();
    }

    /// <summary>What a box rolls from its item table: each sub table its count of items, a group by its frequency, an item of it by its own.</summary>
    List<ItemSimple> Roll(ItemSimple box)
    {
        var items = new List<ItemSimple>();
        for (int n = 0; n < box.count; n++)
            foreach (ItemTable.SubTable sub in FindTable(box.item_guid))
                for (int i = random.Next(sub.minCount, sub.maxCount + 1); i > 0; i--)
                {
                    ItemGroup.Item got = Pick(GroupItems(Pick(sub.groups, r => r.frequency)), r => r.frequency);
                    items.Add(new ItemSimple(got.item_guid, got.count, got.level, got.grade));
                }
        return items;
    }

    /// <summary>The error of a price the inventory can't pay: gold (the item of id "Gold") or another item.</summary>
    ErrorCode NotEnough(List<Price> prices)
    {
        ItemInfo info;
        return prices.Exists(r => itemInfos.TryGetValue(r.item_guid, out info) && info.id == "Gold") ? ErrorCode.NotEnoughGold : ErrorCode.NotEnoughItemCount;
    }
}
