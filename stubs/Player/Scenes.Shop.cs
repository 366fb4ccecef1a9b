// Stand-in for the game's shop window scene (stubs/, not the engine's scenes): its root objects with the
// components and inspector links the shop, gacha, age choice and purchase code reads.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public static partial class Scenes
{
    static readonly bool s_ShopWindows = Window("Shop", BuildShop);

    /// <summary>
    /// The shop (opened by the event OpenWindow_Shop): the two shops of the tables (Resources/Data/ItemManager.json
    /// shopInfos) with their rows, the soul stone draw, the age choice before a cash product, the gacha results and
    /// the reopenable gacha's choice.
    /// </summary>
    static void BuildShop()
    {
        ShopList("GeneralShop", "shop-general", "ShopRow", 4);
        ShopList("CashShop", "shop-cash", "CashRow", 3);

        // The soul stone draw: its own slot takes the row chosen with Select("SoulStone"), two candidate stones.
        var draw = Root<GUI_DrawSoulStone>("DrawSoulStone");
        draw.guiDataShopItem = ShopRow("SoulStone", draw.transform);
        draw.guiDataShopItem.setSelect = true;
        draw.guiDataShopItem.refreshSelectKey = "SoulStone";
        draw.guidataItems = new List<GUIData_Item> { ItemView("Stone", draw.transform), ItemView("Stone", draw.transform) };
        draw.iconObject = new List<GameObject>();
        draw.result = ItemView("Result", draw.transform);
        draw.resultText = Ui<TextMeshProUGUI>("ResultText", draw.transform);

        var age = Root<GUI_SelectAge>("SelectAge");
        age.window = age.gameObject.AddComponent<DoozyUI.UIElement>();
        age.buttonConfirm = Ui<Button>("Confirm", age.transform);
        age.buttonCancel = Ui<Button>("Cancel", age.transform);
        age.buttonExit = Ui<Button>("Exit", age.transform);

        // A gacha row's result: two result slots, each an item view.
        Root<OnBuyItemOfShop>("OnBuyItemOfShop");
        var results = Root<GUI_GachaResultList>("GachaResult");
        var rows = new GameObject[2];
        for (int i = 0; i < rows.Length; i++)
        {
            var row = Ui<GUI_Gacha_ItemGetResult>("GachaRow", results.transform);
            row.dataItem = ItemView("GachaItem", row.transform);
            row.objectItem = row.dataItem.gameObject;
            rows[i] = row.gameObject;
        }
        results.guiElements = rows;

        // An item sold directly (its level's prices): the scroll's view with its buy (GUIExt_Item_Learn.BuyItem).
        var scroll = ItemView("Scroll", null);
        var setting = scroll.gameObject.AddComponent<GUIExt_Item_SettingForItemguid>();
        setting.itemGuid = "item-shop-scroll";
        setting.setItemInfo = true;
        scroll.gameObject.AddComponent<GUIExt_Item_Learn>().itemdata = scroll;

        // After a reopenable gacha's result: one more draw or the decision.
        var reopen = Root<GUI_GachaReopen>("GachaReopen");
        reopen.animmator = reopen.gameObject.AddComponent<Animator>();
        reopen.oneMoreGachaButton = Ui<Button>("OneMore", reopen.transform);
        reopen.completeButton = Ui<Button>("Complete", reopen.transform);
        reopen.text = Ui<TextMeshProUGUI>("Text", reopen.transform);
        reopen.localizationKey = "GachaReopenCount";
    }

    static void ShopList(string name, string guid, string rowName, int rows)
    {
        var list = Root<GUI_ShopList>(name);
        list.guid = guid;
        list.guiElements = new GameObject[rows];
        for (int i = 0; i < list.guiElements.Length; i++)
            list.guiElements[i] = ShopRow(rowName, list.transform).gameObject;
    }

    /// <summary>A shop row: the item with its name and price, its buy button and its reset countdown.</summary>
    static GUIData_ShopItem ShopRow(string name, Transform parent)
    {
        var item = ItemView(name, parent);
        item.textPrice = Ui<TextMeshProUGUI>("Price", item.transform);
        var row = item.gameObject.AddComponent<GUIData_ShopItem>();
        row.purchaseItemData = item;
        row.buyButton = Ui<Button>("Buy", item.transform);
        // The countdown to the row's buy count reset.
        row.guiRemainTimer = Ui<GUI_Timer>("RemainTime", item.transform);
        row.guiRemainTimer.remainTimeText = Ui<TextMeshProUGUI>("RemainText", row.guiRemainTimer.transform);
        row.objectRemainTime = row.guiRemainTimer.gameObject;
        return row;
    }

    static GUIData_Item ItemView(string name, Transform parent)
    {
        var item = Ui<GUIData_Item>(name, parent);
        item.textName = Ui<TextMeshProUGUI>("Name", item.transform);
        item.textCount = Ui<TextMeshProUGUI>("Count", item.transform);
        // The serialized panels and object lists a scene's item view holds (empty here).
        item.grade = new GUIData_Item.Grade();
        item.expGauge = new GUIData_Item.Gauge();
        item.materialGauge = new GUIData_Item.Gauge();
        item.guiFarmGenItems = new GUIData_Item[0];
        item.showObjectIfInventoryitem = new GameObject[0];
        item.showObjectIfItemInfo = new GameObject[0];
        return item;
    }
}
