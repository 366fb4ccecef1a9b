// Stand-in for the game's item window scenes (inventory, characters, manufacture, cards, costumes; stubs/, not the
// engine's scenes): their root objects with the components and inspector links the item code reads.
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static readonly bool s_ItemsWindows = Window("GUI_Inventory", BuildInventory) && Window("GUI_CharacterManagement", BuildCharacterManagement)
        && Window("GUI_Manufacture", BuildManufacture) && Window("GUI_CardManagement", BuildCardManagement)
        && Window("GUI_Costume", BuildCostume);

    /// <summary>
    /// The inventory (GUI_Commander.GoToInventory, event OpenWindow_GUI_Inventory): a row per item of the inventory
    /// ("Item(Clone)", NAME#N the Nth), the equipment slots it shows (Weapon, Potion), the equipped weapon's sockets
    /// (Sockets, with SocketedItem and its gems Socket1, Socket2), the level up by absorbing (Absorb), an item's grade
    /// up (GradeTarget, GradeMaterial), the inventory's and the card inventory's extension (Extend, CardExtend) and the
    /// items a box gave ("Result(Clone)" rows, each its item "Got").
    /// </summary>
    static void BuildInventory()
    {
        var list = Root<GUI_ItemList>("GUI_Inventory");
        list.inInventory = true;
        Serialized(list);
        list.paged = false;
        Rows(list, ItemRow("Item", null).gameObject);
        foreach (string slot in new[] { "weapon", "potion" })
            ItemRow(char.ToUpper(slot[0]) + slot.Substring(1), list.transform).slotInfo = ItemManager.instance.GetItemSlotInfoByName(slot);

        // The sockets of the equipped weapon: each socket's gem (Socket1, Socket2) with its removal, and the auto equip.
        var sockets = Root<GUI_Socket_Management>("Sockets");
        sockets.equipmentItemdata = ItemRow("SocketedItem", sockets.transform);
        sockets.equipmentItemdata.slotInfo = ItemManager.instance.GetItemSlotInfoByName("weapon");
        sockets.itemInfoSetter = Serialized(ItemRow("Selected", sockets.transform).gameObject.AddComponent<GUIExt_Item_DataSetter>());
        foreach (var slot in ItemManager.instance.equipSlotTypes.FindAll(r => r.position == ItemSlotInfo.SlotPosition.Equipment))
        {
            var row = ItemRow(char.ToUpper(slot.name[0]) + slot.name.Substring(1), sockets.transform);
            var item = row.gameObject.AddComponent<GUIExt_Item_Socket>();
            item.parent = sockets.equipmentItemdata;
            item.slot_name = slot.name;
            item.socketInfo = new ItemSocketInfo { slotname = slot.name };
            row.gameObject.AddComponent<GUIExt_SocketRemoval>();
        }

        foreach (var type in new[] { GUI_Inventory_Extend.InventoryExtendType.Inventory, GUI_Inventory_Extend.InventoryExtendType.Card })
        {
            var extend = Ui<GUI_Inventory_Extend>(type == GUI_Inventory_Extend.InventoryExtendType.Inventory ? "Extend" : "CardExtend", list.transform);
            extend.extendType = type;
            extend.currCount = Ui<TextMeshProUGUI>("Count", extend.transform);
            extend.maxCount = Ui<TextMeshProUGUI>("Max", extend.transform);
            extend.nextLevelCount = Ui<TextMeshProUGUI>("Next", extend.transform);
            extend.price = Ui<TextMeshProUGUI>("Price", extend.transform);
            extend.extendButton = Ui<Button>("ExtendButton", extend.transform);
        }

        // The level up by absorbing: the first item picked with GUIData_Item.SelectMaterial False is the one to level up
        // (Absorb/LevelUpItem), the next ones its materials (Material1, Material2).
        var absorb = Ui<GUI_Inventory>("Absorb", list.transform);
        absorb.levelUPItem = ItemRow("LevelUpItem", absorb.transform);
        absorb.levelUpMaterials = new List<GUIData_Item> { ItemRow("Material1", absorb.transform), ItemRow("Material2", absorb.transform) };
        absorb.LockButton = ItemRow("Lock", absorb.transform);
        absorb.LockButton.textPrice = Ui<TextMeshProUGUI>("Price", absorb.LockButton.transform);
        absorb.itemLevel = Ui<TextMeshProUGUI>("ItemLevel", absorb.transform);
        absorb.addLevel = Ui<TextMeshProUGUI>("AddLevel", absorb.transform);

        // An item's grade up: its item (GradeTarget) and material (GradeMaterial), set by GUIData_Item.SelectInventoryItem
        // with the keys "grade" and "gradematerial".
        var gradeTarget = ItemRow("GradeTarget", list.transform);
        var gradeMaterial = ItemRow("GradeMaterial", list.transform);
        foreach (var selected in new[] { gradeTarget, gradeMaterial })
        {
            selected.setSelectInventoryItem = true;
            selected.refreshSelectKey = selected == gradeTarget ? "grade" : "gradematerial";
        }
        var gradeUp = Serialized(gradeTarget.gameObject.AddComponent<GUIExt_Item_GradeUp>());
        gradeUp.itemdata = gradeTarget;
        gradeUp.material = gradeMaterial;

        var results = Root<GUI_GachaResultList>("BoxResults");
        results.paged = false;
        var result = EngineLoop.CreatePrefab("Result", typeof(RectTransform), typeof(GUI_Gacha_ItemGetResult)).GetComponent<GUI_Gacha_ItemGetResult>();
        result.dataItem = ItemRow("Got", result.transform);
        result.objectItem = result.dataItem.gameObject;
        Rows(results, result.gameObject);
    }

    /// <summary>
    /// The characters (GUI_Commander.GoToCharacterManagement, event OpenWindow_GUI_CharacterManagement): a row per
    /// character of the item tables ("Character(Clone)"), owned or to spawn, equipped as main or striker; the group's
    /// character slots (Main, with its grade up, Striker1, with its tag button), the main character's experience charge
    /// (ChargeExp) and its skill slot (Skill0, with its learn button).
    /// </summary>
    static void BuildCharacterManagement()
    {
        var list = Root<GUI_ItemList>("GUI_CharacterManagement");
        list.eDisplayType = GUI_ItemList.DisplayType.enableInventoryItem;
        list.typeFilter = ItemInfo.ItemType.Character;
        Serialized(list);
        list.paged = false;
        var row = ItemRow("Character", null);
        // The spawn button (an internal class of the game) finds its row by itself.
        row.gameObject.AddComponent(typeof(GameManager).Assembly.GetType("GUIExt_Item_SpawnCharacter"));
        var equip = Serialized(row.gameObject.AddComponent<GUIExt_Item_Equip>());
        equip.itemdata = row;
        equip.slot_name = "main";
        Rows(list, row.gameObject);
        foreach (string slot in new[] { "main", "striker1" })
            ItemRow(char.ToUpper(slot[0]) + slot.Substring(1), list.transform).slotInfo = ItemManager.instance.GetItemSlotInfoByName(slot);
        // The striker's tag button: it comes in as main.
        Slot(list, "Striker1").gameObject.AddComponent<GUIExt_Character_Tag>();
        // The main character's grade up.
        Serialized(Slot(list, "Main").gameObject.AddComponent<GUIExt_Item_GradeUp>());
        // The main character's experience charge from the experience potions held.
        Ui<GUIExt_Item_ChargeExp>("ChargeExp", list.transform).characterItem = Slot(list, "Main");
        // The main character's skill slot, with the skill it may learn.
        var skill = ItemRow("Skill0", list.transform);
        skill.parentItem = Slot(list, "Main");
        skill.slotInfo = ItemManager.instance.GetItemSlotInfoByName("skill0");
        Serialized(skill.gameObject.AddComponent<GUIExt_Item_Learn>());
    }

    /// <summary>
    /// The manufacture (event OpenWindow_GUI_Manufacture): a row per item made from a recipe ("Recipe(Clone)"), with its
    /// condition and make button.
    /// </summary>
    static void BuildManufacture()
    {
        var list = Serialized(Root<GUI_ItemList>("GUI_Manufacture"));
        list.eDisplayType = GUI_ItemList.DisplayType.manufectureFilter;
        // Costumes are bought in the costume window.
        list.exceptSlotFilters.Add(ItemManager.instance.GetItemSlotInfoByName("costume"));
        list.paged = false;
        var row = ItemRow("Recipe", null);
        Serialized(row.gameObject.AddComponent<GUIExt_Item_ManufactureCondition>()).itemdata = row;
        Rows(list, row.gameObject);
    }

    /// <summary>
    /// The cards (GUI_Commander.GoToCardManagement, event OpenWindow_GUI_CardManagement): a row per card held
    /// ("Card(Clone)"), and the card grade up: its card (CardTarget) and material card (CardMaterial), set by
    /// GUIData_Item.SelectInventoryItem with the keys "target" and "material".
    /// </summary>
    static void BuildCardManagement()
    {
        var list = Serialized(Root<GUI_ItemList>("GUI_CardManagement"));
        list.inInventory = true;
        list.typeFilter = ItemInfo.ItemType.Card;
        list.paged = false;
        Rows(list, ItemRow("Card", null).gameObject);
        var target = ItemRow("CardTarget", list.transform);
        var material = ItemRow("CardMaterial", list.transform);
        foreach (var selected in new[] { target, material })
        {
            selected.setSelectInventoryItem = true;
            selected.refreshSelectKey = selected == target ? "target" : "material";
        }
        var gradeUp = Serialized(target.gameObject.AddComponent<GUIExt_Item_CardGradeUp>());
        gradeUp.itemdata = target;
        gradeUp.material = material;
    }

    /// <summary>
    /// The main character's costumes (event OpenWindow_GUI_Costume): a row per costume of its character, held or to buy
    /// ("Costume(Clone)", each with GUI_Costume); the costume it wears (WornCostume) with its color slot (Coat) and the
    /// dye to put in it (Dye, set by GUIData_Item.SelectInventoryItem with the key "dye").
    /// </summary>
    static void BuildCostume()
    {
        var list = Serialized(Root<GUI_CostumeList>("GUI_Costume"));
        list.paged = false;
        list.parentCharacterItem = ItemRow("Character", list.transform);
        list.parentCharacterItem.slotInfo = ItemManager.instance.GetItemSlotInfoByName("main");
        var row = ItemRow("Costume", null);
        row.gameObject.AddComponent<GUI_Costume>().itemdata = row;
        Rows(list, row.gameObject);

        var worn = ItemRow("WornCostume", list.transform);
        worn.slotInfo = ItemManager.instance.GetItemSlotInfoByName("costume");
        var dye = ItemRow("Dye", list.transform);
        dye.setSelectInventoryItem = true;
        dye.refreshSelectKey = "dye";
        var apply = Serialized(dye.gameObject.AddComponent<GUIExt_Item_DyeColor>());
        apply.itemdata = dye;
        apply.applyButton = Ui<Button>("Apply", dye.transform);
        var coat = ItemRow("Coat", list.transform);
        coat.parentItem = worn;
        coat.slotInfo = ItemManager.instance.GetItemSlotInfoByName("color_costume1");
        Serialized(coat.gameObject.AddComponent<GUIExt_Item_DyeColorSlot>()).dyeColorApply = apply;
    }

    /// <summary>A list's rows: copies of the row prefab made as the list grows, under the list's "Rows" (the inspector's
    /// protected autoScaleWithFirstElement and parentElement).</summary>
    static void Rows(GUI_List list, GameObject prefab)
    {
        list.guiElements = new GameObject[0];
        list.autoScaleObject = prefab;
        var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        typeof(GUI_List).GetField("autoScaleWithFirstElement", flags).SetValue(list, true);
        typeof(GUI_List).GetField("parentElement", flags).SetValue(list, Ui<RectTransform>("Rows", list.transform).gameObject);
    }

    /// <summary>A window's widget of that name.</summary>
    static GUIData_Item Slot(Component window, string name)
    {
        return window.transform.Find(name).GetComponent<GUIData_Item>();
    }

    /// <summary>An item's row (a prefab without a parent): its name, level and count.</summary>
    static GUIData_Item ItemRow(string name, Transform parent)
    {
        var item = parent != null ? Ui<GUIData_Item>(name, parent) : EngineLoop.CreatePrefab(name, typeof(RectTransform), typeof(GUIData_Item)).GetComponent<GUIData_Item>();
        item.textName = Ui<TextMeshProUGUI>("Name", item.transform);
        item.textLevel = Ui<TextMeshProUGUI>("Level", item.transform);
        item.textCount = Ui<TextMeshProUGUI>("Count", item.transform);
        return Serialized(item);
    }
}
