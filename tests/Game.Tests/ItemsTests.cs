/*
 * These tests drive the inventory, character, manufacture, card and costume windows through their
 * own UI components after booting to the town, and check the player's saved inventory. Each test
 * first adds guid/count pairs to `servers.startingItems` and only then calls BootToTheTown, so the
 * items exist from the start. Actions are called directly on components found in the scene.
 * Results are polled with EngineLoop.RunUntil under a timeout, and a failed poll prints the
 * collected `log`. Refusals are checked by waiting for the message-box line that appears in that
 * log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The inventory and character windows from the start, against the servers' stand-in.</summary>
[Collection("ServerPorts")]
public class ItemsTests : BootTestSupport
{
    /// <summary>
    /// Returns the first held entry with the guid, or null when none is held, because List.Find
    /// returns the default. When several separate entries share a guid, as the swords or axes do,
    /// only the first is returned, so tests that need each one use FindAll.
    /// </summary>
    static InventoryItem Held(string guid)
    {
        return GameSaveData.instance.playerData.inventory.items.Find(r => r.item_guid == guid);
    }

    /// <summary>Opens the window the way the code does and returns its row (or slot widget) showing that item.</summary>
    GUIData_Item Row(string window, Func<GUIData_Item, bool> which)
    {
        // The window opens only when it is not already active, so a second Row call for the same
        // window reuses the open window and its widgets.
        if (GUISceneManager.instance.GetActiveWindowName() != window)
            GUISceneManager.instance.OpenWindow(window);
        GUIData_Item row = null;
        // The lambda assigns `row` as a side effect, so the widget that satisfied the poll is the
        // one returned. FindObjectsOfType skips inactive objects, so a row counts only once the
        // window shows it.
        Assert.True(EngineLoop.RunUntil(() => (row = UnityEngine.Object.FindObjectsOfType<GUIData_Item>().FirstOrDefault(which)) != null, 10f), string.Join("\n", log));
        return row;
    }

    static GUI_MessageBox Box()
    {
        // The box is found by its object name and First throws when none is active, so call this
        // only after WaitFor has seen the box's line.
        return UnityEngine.Object.FindObjectsOfType<GUI_MessageBox>().First(r => r.name == "MessageBox");
    }

    GUIData_Item Slot(string name)
    {
        // Slot does not wait and throws when no active widget has that name, so the window that
        // owns the slot must already be open, as Row ensures.
        return UnityEngine.Object.FindObjectsOfType<GUIData_Item>().First(r => r.name == name);
    }

    [Fact]
    public void AnItemIsEquippedUnequippedAndSoldFromItsRowButNotWhileEquipped()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 1000));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-sword", 1));
        BootToTheTown();
        // `r.name != "Weapon"` leaves out the equipment slot widget, which also shows the sword
        // once it is equipped, so the list row is returned.
        GUIData_Item sword = Row("GUI_Inventory", r => r.itemGuid == "item-sword" && r.name != "Weapon");

        sword.OnEquip();
        Assert.True(EngineLoop.RunUntil(() => Slot("Weapon").itemGuid == "item-sword", 10f), string.Join("\n", log));
        // While the sword is equipped, selling is refused with a notice and the sword stays held.
        sword.OnSellItem();
        WaitFor("[MessageBox] Notice: ErrorCode/CanNotSellEquipedItem [OK]");
        Assert.NotNull(Held("item-sword"));

        // Unequipping goes through the slot widget, not through the list row.
        Slot("Weapon").Unequip();
        Assert.True(EngineLoop.RunUntil(() => Slot("Weapon").itemGuid == null, 10f), string.Join("\n", log));
        sword.OnSellItem();
        Assert.True(EngineLoop.RunUntil(() => Held("item-sword") == null, 10f), string.Join("\n", log));
        // 1000 starting gold becoming 1050 means the sword sold for 50.
        Assert.Equal(1050, Held("item-gold").Count);
    }

    [Fact]
    public void ABoxGivesAnItemOfItsTableAndShowsItUnlessTheInventoryIsFull()
    {
        // With the potions, 99 of the inventory's 100 slots taken.
        servers.startingItems.Add(new KeyValuePair<string, int>("item-box", 2));
        // Each sword is its own pair with a count of 1, so the loop adds 97 separate entries.
        for (int i = 0; i < 97; i++)
            servers.startingItems.Add(new KeyValuePair<string, int>("item-sword", 1));
        BootToTheTown();
        GUIData_Item box = Row("GUI_Inventory", r => r.itemGuid == "item-box");

        box.OpenBox();
        // The box count falling from 2 to 1 shows that exactly one box was opened.
        Assert.True(EngineLoop.RunUntil(() => Held("item-box").Count == 1, 10f), string.Join("\n", log));
        // The "Got" widget shows the reward. The assertion accepts either guid, so the test does
        // not depend on which entry the box gives.
        GUIData_Item got = UnityEngine.Object.FindObjectsOfType<GUIData_Item>().First(r => r.name == "Got");
        Assert.Contains(got.itemGuid, new[] { "item-axe", "item-gold" });
        Assert.NotNull(Held(got.itemGuid));

        // Now all 100 slots are taken: the box stays shut.
        box.OpenBox();
        // The second opening is refused, and the remaining box is not used up.
        WaitFor("[MessageBox] Notice: ErrorCode/NeedInventorySlotForRandomBox [OK]");
        Assert.Equal(1, Held("item-box").Count);
    }

    [Fact]
    public void TheHerosExperienceFromAKillBuysItsNextLevelAtTheTablesPrice()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 1000));
        GamePlayInstance town = BootToTheTown();
        // The door is used only once it exists and the play controller reports no loading.
        Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectOfType<NPC_Door>() != null && !town.playController.IsLoading(), 20f), string.Join("\n", log));
        UnityEngine.Object.FindObjectOfType<NPC_Door>().Talk();
        // Talking to the door leads to dungeon-field, and the test waits until a character exists
        // there.
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null && GameManager.currentDungeon.guid == "dungeon-field", 20f), string.Join("\n", log));
        // The automatic hunt runs until the hero's experience reaches 30, the amount level 2
        // needs.
        GameManager.instance.HuntAuto();
        Assert.True(EngineLoop.RunUntil(() => Held("item-hero").Exp >= 30, 20f), string.Join("\n", log));

        GUIData_Item hero = Row("GUI_Inventory", r => r.itemGuid == "item-hero");
        // A result popup on the hero's row shows the level it rose from and to.
        var popup = new GameObject("Result");
        popup.SetActive(false);
        popup.AddComponent<DoozyUI.UIElement>();
        var result = popup.AddComponent<GUI_Inventory_Result>();
        result.itemdata = hero;
        result.before = new GameObject("Before").AddComponent<TMPro.TextMeshProUGUI>();
        result.after = new GameObject("After").AddComponent<TMPro.TextMeshProUGUI>();
        popup.SetActive(true);
        // The ratio is read before the level-up so the assertion below compares against the health
        // ratio from before.
        float ratio = GameManager.character.status.CurrentHealthRatio;
        // With 1000 starting gold plus the drop of 5, a balance of 905 afterwards means the level
        // cost 100.
        hero.LevelUp();
        Assert.True(EngineLoop.RunUntil(() => Held("item-hero").Level == 2, 10f), string.Join("\n", log));
        // The texts are joined with a space, so "LV.1 LV.2" checks both labels at once.
        Assert.Equal("LV.1 LV.2", result.before.text + " " + result.after.text);
        // The new level's health keeps the hero's health ratio (or more, regenerated).
        Assert.InRange(GameManager.character.status.CurrentHealthRatio, ratio, 1f);
        // The level's price paid from the starting gold and the slime's drop of 5.
        Assert.Equal(905, Held("item-gold").Count);
    }

    [Fact]
    public void ASecondCharacterIsSpawnedForItsPriceEquippedAsStrikerTaggedInAsMainAndTheOtherUnequipped()
    {
        // 500 gold buys exactly one knight, so nothing is left for a second.
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 500));
        BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null, 20f), string.Join("\n", log));
        // The inventory opened and closed first: the knight still arrives whole.
        GUISceneManager.instance.OpenWindow("GUI_Inventory");
        // The test waits until the inventory is really the active window before closing it.
        Assert.True(EngineLoop.RunUntil(() => GUISceneManager.instance.GetActiveWindowName() == "GUI_Inventory", 10f), string.Join("\n", log));
        GUISceneManager.instance.CloseWindow("GUI_Inventory");
        GUIData_Item knight = Row("GUI_CharacterManagement", r => r.itemGuid == "item-knight");
        // The spawner component is found by its type name in GameManager's assembly. Its Spawn
        // method is called by reflection with no arguments.
        Component spawner = knight.GetComponent(typeof(GameManager).Assembly.GetType("GUIExt_Item_SpawnCharacter"));
        Action spawn = () => spawner.GetType().GetMethod("Spawn").Invoke(spawner, null);

        spawn();
        Assert.True(EngineLoop.RunUntil(() => Held("item-knight") != null, 10f), string.Join("\n", log));
        // All 500 gold is gone, so the knight cost exactly 500.
        Assert.Null(Held("item-gold"));
        // The row's inventoryItemUid is polled until it matches the new item, so the same widget
        // then acts on the owned knight.
        Assert.True(EngineLoop.RunUntil(() => knight.inventoryItemUid == Held("item-knight").uid, 10f), string.Join("\n", log));
        // No gold left for another.
        spawn();
        // With no gold left, the second spawn is refused.
        WaitFor("[MessageBox] Notice: ErrorCode/NotEnoughPrice [OK]");

        // Equipped as striker, then tagged in: it becomes the main character, which respawns.
        knight.GetComponent<GUIExt_Item_Equip>().Equip("striker1");
        // Equip("striker1") puts the knight into the Striker1 slot.
        Assert.True(EngineLoop.RunUntil(() => Slot("Striker1").itemGuid == "item-knight", 10f), string.Join("\n", log));
        Slot("Striker1").GetComponent<GUIExt_Character_Tag>().OnCharacterTag();
        // Tagging in respawns the main character, so the test waits for a character whose ID is
        // the knight's.
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null && GameManager.character.ID == "character-knight", 20f), string.Join("\n", log));
        // Main and Striker1 have swapped: the knight is now main and the hero is the striker.
        Assert.Equal("item-knight", Slot("Main").itemGuid);
        Assert.Equal("item-hero", Slot("Striker1").itemGuid);
        // The striker's row toggled: it leaves its slot.
        Row("GUI_CharacterManagement", r => r.name == "Character(Clone)" && r.itemGuid == "item-hero").GetComponent<GUIExt_Item_Equip>().ToggleEquipCharacter();
        // Toggling the hero's list row empties its striker slot.
        Assert.True(EngineLoop.RunUntil(() => Slot("Striker1").itemGuid == null, 10f), string.Join("\n", log));
    }

    [Fact]
    public void TheInventoryGrowsToItsNextSizeForItsPriceOnce()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 1000));
        BootToTheTown();
        // The returned row is unused. The call only opens the inventory and waits until it shows
        // the gold.
        Row("GUI_Inventory", r => r.itemGuid == "item-gold");
        var extends = UnityEngine.Object.FindObjectsOfType<GUI_Inventory_Extend>();

        extends.First(r => r.extendType == GUI_Inventory_Extend.InventoryExtendType.Inventory).Extend();
        // The capacity reaching 150 and the gold running out show that this extension cost all
        // 1000.
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.GetInventoryCapacity() == 150, 10f), string.Join("\n", log));
        Assert.Null(Held("item-gold"));
        extends.First(r => r.extendType == GUI_Inventory_Extend.InventoryExtendType.Card).CardExtend();
        WaitFor("[MessageBox] Notice: ErrorCode/NotEnoughPrice [OK]");
        // The card extension was refused for lack of gold, so its slot level stays at 0.
        Assert.Equal(0, GameSaveData.instance.cardInventorySlotLevel);
    }

    [Fact]
    public void TheMainCharactersSkillIsLearnedForItsPriceIntoItsEmptySlot()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 500));
        BootToTheTown();
        // The Skill0 slot already shows the skill's guid before learning. Its inventory_item is
        // filled only once the skill is owned.
        GUIData_Item skill = Row("GUI_CharacterManagement", r => r.name == "Skill0" && r.itemGuid == "item-skill-whirl");

        skill.GetComponent<GUIExt_Item_Learn>().Learn();
        Assert.True(EngineLoop.RunUntil(() => skill.inventory_item != null, 10f), string.Join("\n", log));
        Assert.Equal(Held("item-skill-whirl"), skill.inventory_item);
        // 500 falling to 200 means the skill cost 300. The second attempt is refused, since 200 is
        // below that price.
        Assert.Equal(200, Held("item-gold").Count);
        skill.GetComponent<GUIExt_Item_Learn>().Learn();
        WaitFor("[MessageBox] Notice: ErrorCode/NotEnoughPrice [OK]");
    }

    [Fact]
    public void TheMainCharacterGradesUpAtItsGradeTablesPriceUpToItsMaxGrade()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 500));
        BootToTheTown();
        GUIData_Item main = Row("GUI_CharacterManagement", r => r.name == "Main" && r.itemGuid == "item-hero");

        main.GetComponent<GUIExt_Item_GradeUp>().GradeUp();
        Assert.True(EngineLoop.RunUntil(() => Held("item-hero").Grade == 2, 10f), string.Join("\n", log));
        // 500 falling to 300 means the grade-up cost 200.
        Assert.Equal(300, Held("item-gold").Count);
        main.GetComponent<GUIExt_Item_GradeUp>().GradeUp();
        // The second grade-up is refused for max grade, not for price, since 300 gold would cover
        // another 200.
        WaitFor("[MessageBox] Notice: ErrorCode/ItemIsAlreadyMaxGrade [OK]");
    }

    [Fact]
    public void ExperiencePotionsChargeTheMainCharacterUpToItsNextLevel()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-exp-potion", 3));
        BootToTheTown();
        Row("GUI_CharacterManagement", r => r.name == "Main" && r.itemGuid == "item-hero");

        // 30 experience to level 2: two potions of 20.
        UnityEngine.Object.FindObjectOfType<GUIExt_Item_ChargeExp>().UseItem();
        // Experience lands on 40, past the 30 needed, because each potion adds a whole 20.
        Assert.True(EngineLoop.RunUntil(() => Held("item-hero").Exp == 40, 10f), string.Join("\n", log));
        // One potion is left, so the third was not used once the level's experience was reached.
        Assert.Equal(1, Held("item-exp-potion").Count);
    }

    [Fact]
    public void GemsGoIntoTheEquippedWeaponsSocketsAndComeOutForTheRemovalCost()
    {
        // 100 gold pays for exactly one gem removal.
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 100));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-sword", 1));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-ruby", 1));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-garnet", 1));
        BootToTheTown();
        Row("GUI_Inventory", r => r.itemGuid == "item-sword" && r.name != "Weapon").OnEquip();
        // The sword is equipped, and the test waits until the socket window's SocketedItem slot
        // shows it.
        Assert.True(EngineLoop.RunUntil(() => Slot("SocketedItem").itemGuid == "item-sword", 10f), string.Join("\n", log));
        var sockets = UnityEngine.Object.FindObjectOfType<GUI_Socket_Management>();

        // Each AutoEquip call fills the next free socket: the first puts the ruby into Socket1,
        // the second the garnet into Socket2.
        sockets.AutoEquip();
        Assert.True(EngineLoop.RunUntil(() => Slot("Socket1").itemGuid == "item-ruby", 10f), string.Join("\n", log));
        sockets.AutoEquip();
        Assert.True(EngineLoop.RunUntil(() => Slot("Socket2").itemGuid == "item-garnet", 10f), string.Join("\n", log));

        Slot("Socket1").GetComponent<GUIExt_SocketRemoval>().Unequip();
        Assert.True(EngineLoop.RunUntil(() => Slot("Socket1").itemGuid == null, 10f), string.Join("\n", log));
        // The removal used all 100 gold, and the ruby went back into the inventory.
        Assert.Null(Held("item-gold"));
        Assert.NotNull(Held("item-ruby"));
        // The next removal costs 100 gold again, and none is left.
        Slot("Socket2").GetComponent<GUIExt_SocketRemoval>().Unequip();
        WaitFor("[MessageBox] Notice: ErrorCode/NotEnoughPrice [OK]");
        // After the refusal, the garnet stays in its socket.
        Assert.Equal("item-garnet", Slot("Socket2").itemGuid);
    }

    [Fact]
    public void AnItemIsMadeFromItsRecipesMaterialsAndRaisesTheProficiency()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 60));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-iron", 3));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-smithing", 1));
        BootToTheTown();
        // The spear's manufacture condition component sits on its row in the manufacture window.
        var spear = Row("GUI_Manufacture", r => r.itemGuid == "item-spear").GetComponent<GUIExt_Item_ManufactureCondition>();

        spear.OnManufacture();
        Assert.True(EngineLoop.RunUntil(() => Held("item-spear") != null, 10f), string.Join("\n", log));
        // Iron falling from 3 to 1 and gold from 60 to 10 show a recipe of 2 iron and 50 gold. The
        // smithing item gains 10 experience.
        Assert.Equal(1, Held("item-iron").Count);
        Assert.Equal(10, Held("item-gold").Count);
        Assert.Equal(10, Held("item-smithing").Exp);
        // Two irons and 50 gold again: not held.
        EngineLoop.RunFor(0.5f);
        spear.OnManufacture();
        WaitFor("[MessageBox] Notice: ErrorCode/NotEnoughPrice [OK]");
        // The refusal made nothing, so exactly one spear entry exists.
        Assert.Single(GameSaveData.instance.playerData.inventory.items.FindAll(r => r.item_guid == "item-spear"));
    }

    [Fact]
    public void TwoCardsOfAGradeBecomeOneOfTheNextButNotWithACardOfAnotherGrade()
    {
        // 150 gold covers one card grade-up of 100, with 50 left over.
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 150));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-card", 1));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-card", 1));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-card-bat", 1));
        BootToTheTown();
        // The returned row is unused. The call only opens the card window and waits until the bat
        // card is shown.
        Row("GUI_CardManagement", r => r.itemGuid == "item-card-bat");
        // Both card entries are captured before the grade-up, while two still exist.
        var cards = GameSaveData.instance.playerData.inventory.items.FindAll(r => r.item_guid == "item-card");
        // The bat's uid is kept, so it can be selected later without looking it up again.
        long bat = Held("item-card-bat").uid;
        var gradeUp = UnityEngine.Object.FindObjectOfType<GUIExt_Item_CardGradeUp>();

        // The string names the role of each pick: "target" is upgraded and "material" is used up.
        GUIData_Item.SelectInventoryItem(cards[0].uid, "target");
        GUIData_Item.SelectInventoryItem(cards[1].uid, "material");
        gradeUp.GradeUp();
        // The null check comes first because Held returns null when no card entry is found.
        Assert.True(EngineLoop.RunUntil(() => Held("item-card") != null && Held("item-card").Grade == 2, 10f), string.Join("\n", log));
        // One card entry remains, so the material was used up. Gold falling from 150 to 50 means
        // the grade-up cost 100.
        Assert.Single(GameSaveData.instance.playerData.inventory.items.FindAll(r => r.item_guid == "item-card"));
        Assert.Equal(50, Held("item-gold").Count);
        // The CardTarget slot still shows the upgraded card, which stays the target for the next
        // try.
        Assert.Equal(Held("item-card"), Slot("CardTarget").inventory_item);

        // The bat is still grade 1 while the target is now grade 2, so this grade-up is refused
        // and the bat is kept.
        GUIData_Item.SelectInventoryItem(bat, "material");
        gradeUp.GradeUp();
        WaitFor("[MessageBox] Notice: ErrorCode/MaterialItemHasDifferentGrade [OK]");
        Assert.NotNull(Held("item-card-bat"));
    }

    [Fact]
    public void ACostumeIsBoughtDyedAndResetAndRemovedOnlyWhenNotWorn()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 150));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-dye-red", 1));
        BootToTheTown();
        // Rows named "Costume(Clone)" are the costume list entries, not the WornCostume slot.
        GUIData_Item red = Row("GUI_Costume", r => r.name == "Costume(Clone)" && r.itemGuid == "item-costume-red");
        GUIData_Item blue = Row("GUI_Costume", r => r.name == "Costume(Clone)" && r.itemGuid == "item-costume-blue");

        red.GetComponent<GUI_Costume>().BuyCostume();
        Assert.True(EngineLoop.RunUntil(() => Held("item-costume-red") != null, 10f), string.Join("\n", log));
        // 150 falling to 50 means the red costume cost 100. The blue one is then refused, as 50
        // gold does not cover it.
        Assert.Equal(50, Held("item-gold").Count);
        blue.GetComponent<GUI_Costume>().BuyCostume();
        WaitFor("[MessageBox] Notice: ErrorCode/NotEnoughPrice [OK]");
        // The refusal box is dismissed before anything else is done in the window.
        Box().OK();

        InventoryItem costume = Held("item-costume-red");
        // The red row is found again by the owned costume item, so equipping acts on the purchase.
        red = Row("GUI_Costume", r => r.name == "Costume(Clone)" && r.inventory_item == costume);
        red.OnEquip();
        Assert.True(EngineLoop.RunUntil(() => Slot("WornCostume").inventory_item == costume, 10f), string.Join("\n", log));

        // Dyed in its coat slot, then reset.
        Func<InventoryItem> coat = () => GameSaveData.instance.playerData.GetItemEquipments(costume.uid)?.GetEquipmentBySlotName("color_costume1", CharacterGroup.Default);
        // The red dye is picked with the "dye" role, and then the Coat slot is chosen as its
        // target.
        GUIData_Item.SelectInventoryItem(Held("item-dye-red").uid, "dye");
        Slot("Coat").GetComponent<GUIExt_Item_DyeColorSlot>().SelectSlot();
        var dye = UnityEngine.Object.FindObjectOfType<GUIExt_Item_DyeColor>();
        // The window closed before the dye goes out: reopened, it applies again.
        dye.ApplyColor();
        GUISceneManager.instance.CloseWindow("GUI_Costume");
        // Row reopens the window and waits until the WornCostume slot shows the costume again.
        Row("GUI_Costume", r => r.name == "WornCostume" && r.inventory_item == costume);
        // The apply button is usable again after reopening, so the second apply is not blocked.
        Assert.True(dye.applyButton.interactable);
        dye.ApplyColor();
        // coat() reads the item in slot color_costume1 of the costume's equipment. The `?.` gives
        // null when the costume has no equipment record.
        Assert.True(EngineLoop.RunUntil(() => coat() == Held("item-dye-red"), 10f), string.Join("\n", log));
        dye.ResetColor();
        // Resetting asks for a Yes/No confirmation before the dye is cleared.
        WaitFor("[MessageBox] Notice: DyeColorReset [Yes No]");
        Box().Yes();
        Assert.True(EngineLoop.RunUntil(() => coat() == null, 10f), string.Join("\n", log));

        // Worn, it stays; taken off, it goes.
        red.GetComponent<GUI_Costume>().RemoveCostume();
        // Removing asks for confirmation first. It is then refused while the costume is worn.
        WaitFor("[MessageBox] Notice: FormatDeleteCostume [Yes No]");
        Box().Yes();
        WaitFor("[MessageBox] Notice: ErrorCode/EquippedCostuemCannotRemove [OK]");
        Box().OK();
        // The log is cleared under its lock, because the second removal logs the same confirmation
        // text as the first.
        lock (log) log.Clear();
        Slot("WornCostume").Unequip();
        Assert.True(EngineLoop.RunUntil(() => Slot("WornCostume").inventory_item == null, 10f), string.Join("\n", log));
        red.GetComponent<GUI_Costume>().RemoveCostume();
        WaitFor("[MessageBox] Notice: FormatDeleteCostume [Yes No]");
        Box().Yes();
        Assert.True(EngineLoop.RunUntil(() => Held("item-costume-red") == null, 10f), string.Join("\n", log));
    }

    [Fact]
    public void AnItemGradesUpWithAMaterialOfItsGradeButNotWithAnother()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 100));
        for (int i = 0; i < 3; i++)
            servers.startingItems.Add(new KeyValuePair<string, int>("item-axe", 1));
        BootToTheTown();
        Row("GUI_Inventory", r => r.itemGuid == "item-axe");
        var axes = GameSaveData.instance.playerData.inventory.items.FindAll(r => r.item_guid == "item-axe");
        // The grade-up component sits on the GradeTarget slot, which shows the target item.
        var gradeUp = Slot("GradeTarget").GetComponent<GUIExt_Item_GradeUp>();

        // "grade" picks the item to upgrade and "gradematerial" picks the item that is used up.
        GUIData_Item.SelectInventoryItem(axes[0].uid, "grade");
        GUIData_Item.SelectInventoryItem(axes[1].uid, "gradematerial");
        gradeUp.GradeUp();
        // axes[0] is the list's own entry, so its Grade can be polled directly.
        Assert.True(EngineLoop.RunUntil(() => axes[0].Grade == 2, 10f), string.Join("\n", log));
        // Three axes become two: the material was used up. Gold being gone means the grade-up cost
        // 100.
        Assert.Equal(2, GameSaveData.instance.playerData.inventory.items.FindAll(r => r.item_guid == "item-axe").Count);
        Assert.Null(Held("item-gold"));

        // The third axe is still grade 1 while the target is now grade 2, so it is refused as
        // material.
        GUIData_Item.SelectInventoryItem(axes[2].uid, "gradematerial");
        gradeUp.GradeUp();
        WaitFor("[MessageBox] Notice: ErrorCode/MaterialItemHasDifferentGrade [OK]");
    }

    [Fact]
    public void AWeaponAbsorbsWeaponsForTheirExperienceAndLevelsUpButNotWithoutTheGold()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 1000));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-sword", 1));
        for (int i = 0; i < 3; i++)
            servers.startingItems.Add(new KeyValuePair<string, int>("item-axe", 1));
        BootToTheTown();
        Row("GUI_Inventory", r => r.itemGuid == "item-axe");
        var axes = GameSaveData.instance.playerData.inventory.items.FindAll(r => r.item_guid == "item-axe");
        InventoryItem sword = Held("item-sword");
        // GUI_Inventory is the component that performs the absorb.
        var absorb = UnityEngine.Object.FindObjectOfType<GUI_Inventory>();
        // A pick in a window since closed is let go: the next pick is again the one to level up.
        Assert.True(EngineLoop.RunUntil(() => GUISceneManager.instance.GetActiveWindowName() == "GUI_Inventory", 10f), string.Join("\n", log));
        // This pick is made in a window that is closed and reopened right after.
        GameManager.instance.SelectedMaterialItem(axes[2].uid, false);
        GUISceneManager.instance.CloseWindow("GUI_Inventory");
        Row("GUI_Inventory", r => r.itemGuid == "item-axe");

        // The sword first: the one to level up; two axes of 50 experience each, ten gold a point.
        GameManager.instance.SelectedMaterialItem(sword.uid, false);
        // The first pick after reopening is the item to level up, shown in the LevelUpItem slot.
        Assert.Equal(sword, Slot("LevelUpItem").inventory_item);
        GameManager.instance.SelectedMaterialItem(axes[0].uid, false);
        GameManager.instance.SelectedMaterialItem(axes[1].uid, false);
        absorb.AbsorbItem();
        // Two axes of 50 give 100 experience. At ten gold a point, that costs all 1000 gold.
        Assert.True(EngineLoop.RunUntil(() => sword.Level == 2, 10f), string.Join("\n", log));
        Assert.Equal(100, sword.Exp);
        Assert.Null(Held("item-gold"));
        // Only axes[2] remains.
        Assert.Single(GameSaveData.instance.playerData.inventory.items.FindAll(r => r.item_guid == "item-axe"));

        // A second and a half of frames runs before the next pick.
        EngineLoop.RunFor(1.5f);
        GameManager.instance.SelectedMaterialItem(axes[2].uid, false);
        absorb.AbsorbItem();
        // With no gold left, the absorb is refused and the axe stays held.
        WaitFor("[MessageBox] Notice: ErrorCode/NotEnoughGold [OK]");
        Assert.NotNull(Held("item-axe"));
    }
}
