// Stand-in for the game server's item handlers (stubs/, not the game's server code): equipment and sockets, selling,
// levels, grades and absorbing, boxes, inventory sizes, characters and skills, manufacture, cards, costumes and dyes,
// on the user's in-memory inventory, from the item tables of Resources/Data.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    /// <summary>The item manager's tables (equip slots, box tables, item groups) with the item and level tables.</summary>
    ItemManager itemTables;
    /// <summary>The inventory's sizes by level and their prices (Resources/Data/InventorySlotCountData).</summary>
    InventorySlotCountData slotCounts;
    /// <summary>The socket removal cost (Resources/Data/ETCDataManager).</summary>
    ETCDataManager etcData;
    /// <summary>The proficiency a manufacture rewards (Resources/Data/ManufactureDataManager).</summary>
    ManufactureDataManager manufactureData;
    /// <summary>The costumes' color slots and the dyes' colors (Resources/Data/CostumeDataManager, ColorDataManager).</summary>
    CostumeDataManager costumeData;
    ColorDataManager colorData;

    partial void RegisterItems()
    {
        var stub = gameStub;
        var proxy = gameProxy;
        itemTables = ItemManager.instance ?? LoadItemTables();
        slotCounts = UnityEngine.Resources.Load<InventorySlotCountData>("Data/InventorySlotCountData");
        etcData = UnityEngine.Resources.Load<ETCDataManager>("Data/ETCDataManager");
        manufactureData = UnityEngine.Resources.Load<ManufactureDataManager>("Data/ManufactureDataManager");
        colorData = UnityEngine.Resources.Load<ColorDataManager>("Data/ColorDataManager");
        // A costume's color slots are looked up through the instance.
        costumeData = CostumeDataManager.instance = CostumeDataManager.instance ?? UnityEngine.Resources.Load<CostumeDataManager>("Data/CostumeDataManager");
        stub.Req_Equip = (remote, ctx, itemuid, slotName, owneruid) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_Equip item " + itemuid + " in '" + slotName + "'", group => Equip(group, itemuid, slotName, owneruid, change));
            return proxy.Ack_Equip(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_Unequip = (remote, ctx, slotName, characterGroup) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_Unequip '" + slotName + "'", group =>
                Unequip(group, group.equipments.Find(r => r.characteruid == 0 && r.slot_name == slotName && r.id == (byte)characterGroup), change));
            return proxy.Ack_Unequip(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_UnequipFromSocket = (remote, ctx, targetuid, slotName) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_UnequipFromSocket '" + slotName + "' of item " + targetuid, group =>
            {
                Packet.Equipment row = group.equipments.Find(r => r.characteruid == targetuid && r.slot_name == slotName);
                InventoryItem owner = group.inventory.Find(r => r.uid == targetuid);
                if (row != null && row.itemuid != 0 && owner != null && owner.iteminfo.type != ItemInfo.ItemType.Character)
                {
                    // Out of an item's socket: the removal cost, growing with each removal from that socket.
                    Price cost = etcData.socketRemovalCost.price;
                    if (!Pay(group, new[] { new Price(cost.item_guid, cost.count + cost.count * row.clearcount * etcData.socketRemovalCost.ratio) }, change))
                        return ErrorCode.NotEnoughPrice;
                    row.clearcount++;
                }
                return Unequip(group, row, change);
            });
            return proxy.Ack_UnequipFromSocket(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_EquipToSocket = (remote, ctx, targetuid, sourceuid, slotName) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_EquipToSocket item " + sourceuid + " in '" + slotName + "' of item " + targetuid, group =>
            {
                InventoryItem target = group.inventory.Find(r => r.uid == targetuid);
                InventoryItem gem = group.inventory.Find(r => r.uid == sourceuid);
                if (target == null)
                    return ErrorCode.ThereIsNoTargetItemForEquip;
                if (gem == null || gem.iteminfo.type != ItemInfo.ItemType.Socket)
                    return ErrorCode.ThereIsNoSourceItemForEquip;
                // The item's sockets open at its level: the first socketCount of them.
                int index = target.iteminfo.sockets != null ? target.iteminfo.sockets.FindIndex(r => r.slotname == slotName && r.type == gem.iteminfo.socketType) : -1;
                ItemSlotInfo slot = itemTables.equipSlotTypes.Find(r => r.name == slotName);
                if (index < 0 || target.level_info == null || index >= target.level_info.socketCount || slot == null)
                    return ErrorCode.ThereIsNoSocketSlot;
                SetSlot(group, targetuid, slot, sourceuid, 0, change);
                return ErrorCode.OK;
            });
            return proxy.Ack_EquipToSocket(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_SellItem = (remote, ctx, sellItems) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_SellItem " + string.Join(",", sellItems), group => Sell(group, sellItems, change));
            return proxy.Ack_SellItem(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_ItemLevelUp = (remote, ctx, itemuid) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_ItemLevelUp item " + itemuid, group => LevelUp(group, itemuid, change));
            return proxy.Ack_ItemLevelUp(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_OpenBox = (remote, ctx, itemuid) =>
        {
            var change = new ItemChangeData();
            var results = new List<ItemGetResult>();
            ErrorCode err = ItemRequest(remote, "Req_OpenBox item " + itemuid, group => OpenBox(group, itemuid, results, change));
            return proxy.Ack_OpenBox(remote, RmiContext.ReliableSend, err, itemuid, results, change);
        };
        stub.Req_SpawnCharacter = (remote, ctx, itemguid) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_SpawnCharacter " + itemguid, group => SpawnCharacter(group, itemguid, change));
            return proxy.Ack_SpawnCharacter(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_EquipCharacter = (remote, ctx, itemuid, slotName, owneruid, type, characterGroup) =>
        {
            var change = new ItemChangeData();
            User user = Find(remote);
            ErrorCode err = ItemRequest(remote, "Req_EquipCharacter item " + itemuid + " in '" + slotName + "' (" + type + ")", group =>
            {
                InventoryItem item = group.inventory.Find(r => r.uid == itemuid);
                ItemSlotInfo slot = itemTables.equipSlotTypes.Find(r => r.name == slotName && r.type == "character");
                if (item == null || item.iteminfo.type != ItemInfo.ItemType.Character)
                    return ErrorCode.ThereIsNoCharacterItem;
                if (slot == null)
                    return ErrorCode.ThereIsNoTargetItemForEquip;
                SetSlot(group, 0, slot, itemuid, (byte)characterGroup, change);
                return ErrorCode.OK;
            });
            return proxy.Ack_EquipCharacter(remote, RmiContext.ReliableSend, err, change,
                user != null && user.group != null ? user.group.characterDatas : new List<CharacterData>(), type);
        };
        stub.Req_UnequipCharacter = (remote, ctx, itemuid, characterGroup) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_UnequipCharacter item " + itemuid, group =>
                Unequip(group, group.equipments.Find(r => r.characteruid == 0 && r.itemuid == itemuid && r.id == (byte)characterGroup), change));
            return proxy.Ack_UnequipCharacter(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_InventoryLevelUp = (remote, ctx) =>
        {
            var change = new ItemChangeData();
            User user = Find(remote);
            ErrorCode err = ItemRequest(remote, "Req_InventoryLevelUp", group => ExtendInventory(group, slotCounts.levels, ref group.inventorySlotLevel, change));
            return proxy.Ack_InventoryLevelUp(remote, RmiContext.ReliableSend, err, user != null && user.group != null ? user.group.inventorySlotLevel : (byte)0, change);
        };
        stub.Req_CardInventoryLevelUp = (remote, ctx) =>
        {
            var change = new ItemChangeData();
            User user = Find(remote);
            ErrorCode err = ItemRequest(remote, "Req_CardInventoryLevelUp", group => ExtendInventory(group, slotCounts.cardLevels, ref group.cardInventorySlotLevel, change));
            return proxy.Ack_CardInventoryLevelUp(remote, RmiContext.ReliableSend, err, user != null && user.group != null ? user.group.cardInventorySlotLevel : (byte)0, change);
        };
        stub.Req_LearnSkill = (remote, ctx, characteruid, skillguid) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_LearnSkill " + skillguid + " for item " + characteruid, group => LearnSkill(group, characteruid, skillguid, change));
            return proxy.Ack_LearnSkill(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_GradeUpCharacter = (remote, ctx, itemuid) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_GradeUpCharacter item " + itemuid, group => GradeUpCharacter(group, itemuid, change));
            return proxy.Ack_GradeUpCharacter(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_UseItemChargeExp = (remote, ctx, characteruid, useCounts) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_UseItemChargeExp item " + characteruid, group => ChargeExp(group, characteruid, useCounts, change));
            return proxy.Ack_UseItemChargeExp(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_ItemGradeUp = (remote, ctx, itemuid, materialuid) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_ItemGradeUp item " + itemuid + " with item " + materialuid, group => ItemGradeUp(group, itemuid, materialuid, change));
            return proxy.Ack_ItemGradeUp(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_AbsorbItem = (remote, ctx, destuid, sourceuids) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_AbsorbItem item " + destuid + " absorbs " + string.Join(",", sourceuids), group => Absorb(group, destuid, sourceuids, change));
            return proxy.Ack_AbsorbItem(remote, RmiContext.ReliableSend, err, destuid, change);
        };
        stub.Req_CardGradeUp = (remote, ctx, itemuid, materialuid) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_CardGradeUp item " + itemuid + " with item " + materialuid, group => CardGradeUp(group, itemuid, materialuid, change));
            return proxy.Ack_CardGradeUp(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_BuyCostume = (remote, ctx, itemguid) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_BuyCostume " + itemguid, group =>
            {
                ItemInfo info;
                if (!itemInfos.TryGetValue(itemguid, out info) || info.equipSlot != "costume")
                    return ErrorCode.ThereIsNoItemInfo;
                if (group.inventory.FindAll(r => r.iteminfo.equipSlot == "costume").Count >= slotCounts.costumeCount)
                    return ErrorCode.NotEnoughInventory;
                if (!Pay(group, new[] { itemTables.buyCostumePrice }, change))
                    return ErrorCode.NotEnoughPrice;
                GiveItem(group, itemguid, 1, change);
                return ErrorCode.OK;
            });
            return proxy.Ack_BuyCostume(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_RemoveCostume = (remote, ctx, itemuid) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_RemoveCostume item " + itemuid, group =>
            {
                InventoryItem costume = group.inventory.Find(r => r.uid == itemuid && r.iteminfo.equipSlot == "costume");
                if (costume == null)
                    return ErrorCode.ThereIsNoTargetItem;
                if (group.equipments.Exists(r => r.itemuid == itemuid))
                    return ErrorCode.EquippedCostuemCannotRemove;
                lock (group.inventory)
                    group.inventory.Remove(costume);
                change.AddRemoveItemUID(itemuid);
                // Its dyes come off with it.
                foreach (Packet.Equipment row in group.equipments.FindAll(r => r.characteruid == itemuid && r.itemuid != 0))
                    Unequip(group, row, change);
                return ErrorCode.OK;
            });
            return proxy.Ack_RemoveCostume(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_EquipColor = (remote, ctx, targetuid, sourceuid, slotName) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_EquipColor item " + sourceuid + " in '" + slotName + "' of item " + targetuid, group =>
            {
                InventoryItem costume = group.inventory.Find(r => r.uid == targetuid);
                InventoryItem dye = group.inventory.Find(r => r.uid == sourceuid);
                if (costume == null)
                    return ErrorCode.ThereIsNoTargetItemForEquip;
                if (dye == null || colorData.GetColorDataByGuid(dye.iteminfo.colorGuid) == null)
                    return ErrorCode.InvalidColorItemData;
                ItemSlotInfo slot = itemTables.equipSlotTypes.Find(r => r.name == slotName && r.type == dye.iteminfo.equipSlot);
                if (slot == null || costumeData.GetCostumeSlotData(costume.iteminfo.costumeGuid, slotName) == null)
                    return ErrorCode.InvalidItemTableForColor;
                SetSlot(group, targetuid, slot, sourceuid, 0, change);
                return ErrorCode.OK;
            });
            return proxy.Ack_EquipColor(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_ResetColor = (remote, ctx, targetuid, slotName) =>
        {
            var change = new ItemChangeData();
            ErrorCode err = ItemRequest(remote, "Req_ResetColor '" + slotName + "' of item " + targetuid, group =>
            {
                Packet.Equipment row = group.equipments.Find(r => r.characteruid == targetuid && r.slot_name == slotName && r.itemuid != 0);
                return row == null ? ErrorCode.ThereIsNoEquipColor : Unequip(group, row, change);
            });
            return proxy.Ack_ResetColor(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_Manufacture = (remote, ctx, itemguid, count) =>
        {
            var change = new ItemChangeData();
            ItemSimple made = null;
            ErrorCode err = ItemRequest(remote, "Req_Manufacture " + itemguid + " x" + count, group => Manufacture(group, itemguid, count, change, out made));
            return proxy.Ack_Manufacture(remote, RmiContext.ReliableSend, err, change, made);
        };
    }

    /// <summary>Experience potions used up on a character: each adds its int_param of experience.</summary>
    ErrorCode ChargeExp(GroupData group, long characteruid, List<ItemUseCount> useCounts, ItemChangeData change)
    {
        InventoryItem character = group.inventory.Find(r => r.uid == characteruid);
        if (character == null)
            return ErrorCode.ThereIsNoCharacterItem;
        if (character.Level >= character.MaxLevel)
            return ErrorCode.AlreadyMaxLevelCharacter;
        foreach (ItemUseCount use in useCounts)
        {
            InventoryItem potion = group.inventory.Find(r => r.uid == use.itemuid);
            if (potion == null || potion.iteminfo.type != ItemInfo.ItemType.ExpPotion)
                return ErrorCode.ThereIsNoItemToUse;
            if (use.count <= 0 || potion.Count < use.count)
                return ErrorCode.NotEnoughItemCount;
        }
        double exp = character.Exp;
        foreach (ItemUseCount use in useCounts)
        {
            InventoryItem potion = group.inventory.Find(r => r.uid == use.itemuid);
            exp += potion.iteminfo.int_param * use.count;
            TakeItem(group, potion.item_guid, use.count, change);
        }
        character.SetByMarshal(character.Count, character.Level, character.Grade, exp, character.ExpireDate);
        change.AddChangedItem(character);
        return ErrorCode.OK;
    }

    /// <summary>An item absorbs material items: each gives the absorb table's experience at its level (more above level 1),
    /// ten gold a point, and the item levels up with it as far as its levels go.</summary>
    ErrorCode Absorb(GroupData group, long destuid, List<long> sourceuids, ItemChangeData change)
    {
        InventoryItem dest = group.inventory.Find(r => r.uid == destuid);
        if (dest == null)
            return ErrorCode.ThereIsNoDestinationItem;
        ItemAbsorbInfo absorbInfo = itemTables.absorbInfos.Find(r => r.dest_slottypes.Contains(dest.iteminfo.equipSlot));
        double exp = 0;
        foreach (long uid in sourceuids)
        {
            InventoryItem source = group.inventory.Find(r => r.uid == uid && r.uid != destuid);
            if (source == null)
                return ErrorCode.ThereIsNoMaterialItem;
            if (group.equipments.Exists(r => r.itemuid == uid))
                return ErrorCode.CanNotAbsorbEquipedItem;
            List<double> exps = absorbInfo != null ? absorbInfo.GetExp(source.item_guid) : null;
            if (exps == null || exps.Count < source.Level)
                return ErrorCode.ThereIsNoItemTable;
            double gained = exps[source.Level - 1];
            exp += source.Level != 1 ? gained + gained * Math.Pow(1.1, source.Level - 1) : gained;
        }
        if (!Pay(group, new[] { new Price("item-gold", (int)exp * 10) }, change))
            return ErrorCode.NotEnoughGold;
        lock (group.inventory)
            group.inventory.RemoveAll(r => sourceuids.Contains(r.uid));
        sourceuids.ForEach(change.AddRemoveItemUID);
        byte level = dest.Level;
        while (level < dest.MaxLevel && dest.Exp + exp >= dest.iteminfo.GetExpSum(level + 1, dest.Grade))
            level++;
        dest.SetByMarshal(dest.Count, level, dest.Grade, dest.Exp + exp, dest.ExpireDate);
        change.AddChangedItem(dest);
        return ErrorCode.OK;
    }

    /// <summary>An item and a material item of its grade, both at their max level: the material is spent and the item
    /// goes to its next grade, paid at its grade up prices.</summary>
    ErrorCode ItemGradeUp(GroupData group, long itemuid, long materialuid, ItemChangeData change)
    {
        InventoryItem item = group.inventory.Find(r => r.uid == itemuid);
        InventoryItem material = group.inventory.Find(r => r.uid == materialuid && r.uid != itemuid);
        if (item == null)
            return ErrorCode.ThereIsNoTargetItem;
        if (material == null)
            return ErrorCode.ThereIsNoMaterialItem;
        if (group.equipments.Exists(r => r.itemuid == materialuid))
            return ErrorCode.CanNotAbsorbEquipedItem;
        if (material.Grade != item.Grade)
            return ErrorCode.MaterialItemHasDifferentGrade;
        if (item.Level < item.MaxLevel)
            return ErrorCode.NotEnoughLevelToGradeUp;
        if (material.Level < material.MaxLevel)
            return ErrorCode.NotEnoughLevelForGradeUpMaterial;
        if (item.Grade >= item.iteminfo.MaxGrade || item.iteminfo.GetGradeInfo(item.Grade + 1) == null)
            return ErrorCode.ItemIsAlreadyMaxGrade;
        if (!Pay(group, item.gradeup_prices, change))
            return ErrorCode.NotEnoughPrice;
        lock (group.inventory)
            group.inventory.Remove(material);
        change.AddRemoveItemUID(materialuid);
        item.SetByMarshal(item.Count, item.Level, (byte)(item.Grade + 1), item.Exp, item.ExpireDate);
        change.AddChangedItem(item);
        return ErrorCode.OK;
    }

    /// <summary>Two cards of one grade, both at their max level, become one card of the next grade (the target's card when
    /// both are the same card, else either of them), paid at the target's grade up prices.</summary>
    ErrorCode CardGradeUp(GroupData group, long itemuid, long materialuid, ItemChangeData change)
    {
        InventoryItem card = group.inventory.Find(r => r.uid == itemuid && r.iteminfo.type == ItemInfo.ItemType.Card);
        InventoryItem material = group.inventory.Find(r => r.uid == materialuid && r.uid != itemuid && r.iteminfo.type == ItemInfo.ItemType.Card);
        if (card == null)
            return ErrorCode.ThereIsNoTargetItem;
        if (material == null)
            return ErrorCode.ThereIsNoMaterialItem;
        if (material.Grade != card.Grade)
            return ErrorCode.MaterialItemHasDifferentGrade;
        if (card.Level < card.MaxLevel)
            return ErrorCode.NotEnoughLevelToGradeUp;
        if (material.Level < material.MaxLevel)
            return ErrorCode.NotEnoughLevelForGradeUpMaterial;
        if (card.Grade >= card.iteminfo.MaxGrade || card.iteminfo.GetGradeInfo(card.Grade + 1) == null)
            return ErrorCode.ItemIsAlreadyMaxGrade;
        if (!Pay(group, card.gradeup_prices, change))
            return ErrorCode.NotEnoughPrice;
        lock (group.inventory)
        {
            group.inventory.Remove(card);
            group.inventory.Remove(material);
        }
        change.AddRemoveItemUID(card.uid);
        change.AddRemoveItemUID(material.uid);
        string guid = card.item_guid == material.item_guid || random.Next(2) == 0 ? card.item_guid : material.item_guid;
        InventoryItem graded = GiveItem(group, guid, 1, change);
        graded.SetByMarshal(graded.Count, graded.Level, (byte)(card.Grade + 1), graded.Exp, graded.ExpireDate);
        return ErrorCode.OK;
    }

    /// <summary>Items made from their recipe (the item's level 1): its materials and prices paid count times, the proficiency
    /// item it names held with enough experience, which grows by the manufacture table's reward.</summary>
    ErrorCode Manufacture(GroupData group, string itemguid, int count, ItemChangeData change, out ItemSimple made)
    {
        made = null;
        ItemInfo info;
        if (!itemInfos.TryGetValue(itemguid, out info) || !info.IsManufactureType() || info.GetLevelInfo(1, 1) == null || count <= 0)
            return ErrorCode.ThisIsNotManufactureGuid;
        ItemLevelInfo recipe = info.GetLevelInfo(1, 1);
        InventoryItem proficiency = group.inventory.Find(r => r.item_guid == recipe.itemCondition_Guid);
        if (proficiency == null || proficiency.Exp < recipe.itemCondition_Exp)
            return ErrorCode.NotEnoughExp;
        if (InventoryFull(group, info.IsInventorySlotUse && !info.stackable ? count : 0))
            return ErrorCode.NotEnoughInventory;
        if (!Pay(group, recipe.prices.ConvertAll(r => new Price(r.item_guid, r.count * count)), change))
            return ErrorCode.NotEnoughPrice;
        GiveItem(group, itemguid, count, change);
        double reward = manufactureData != null ? manufactureData.GetRewardExp(info.manufactureType, proficiency.Exp - recipe.itemCondition_Exp) : 0;
        proficiency.SetByMarshal(proficiency.Count, proficiency.Level, proficiency.Grade, proficiency.Exp + reward * count, proficiency.ExpireDate);
        change.AddChangedItem(proficiency);
        made = new ItemSimple(itemguid, count);
        return ErrorCode.OK;
    }

    /// <summary>A character's next grade (its grade table), paid at that grade's prices.</summary>
    ErrorCode GradeUpCharacter(GroupData group, long itemuid, ItemChangeData change)
    {
        InventoryItem character = group.inventory.Find(r => r.uid == itemuid);
        if (character == null || character.iteminfo.type != ItemInfo.ItemType.Character)
            return ErrorCode.ThereIsNoCharacterItem;
        if (character.Grade >= character.iteminfo.MaxGrade || character.iteminfo.GetGradeInfo(character.Grade + 1) == null)
            return ErrorCode.ItemIsAlreadyMaxGrade;
        if (!Pay(group, character.gradeup_prices, change))
            return ErrorCode.NotEnoughPrice;
        character.SetByMarshal(character.Count, character.Level, (byte)(character.Grade + 1), character.Exp, character.ExpireDate);
        change.AddChangedItem(character);
        return ErrorCode.OK;
    }

    /// <summary>A skill of the character (its character_guid names the character's item) bought at its level 1 prices.</summary>
    ErrorCode LearnSkill(GroupData group, long characteruid, string skillguid, ItemChangeData change)
    {
        ItemInfo skill;
        if (!itemInfos.TryGetValue(skillguid, out skill) || skill.type != ItemInfo.ItemType.Skill)
            return ErrorCode.ThisIsNotSkillGuid;
        InventoryItem character = group.inventory.Find(r => r.uid == characteruid);
        if (character == null || character.item_guid != skill.character_guid)
            return ErrorCode.ThereIsNoCharacterToLearnSkill;
        if (!Pay(group, skill.prices, change))
            return ErrorCode.NotEnoughPrice;
        InventoryItem learned = GiveItem(group, skillguid, 1, change);
        // An item that equips itself into an empty slot (auto_equip_emptyslot) takes the character's first one of its type.
        ItemSlotInfo slot = skill.auto_equip_emptyslot ? itemTables.equipSlotTypes.Find(r => r.type == skill.equipSlot
            && !group.equipments.Exists(e => e.characteruid == characteruid && e.slot_name == r.name && e.itemuid != 0)) : null;
        if (slot != null)
            SetSlot(group, characteruid, slot, learned.uid, 0, change);
        return ErrorCode.OK;
    }

    /// <summary>The inventory's next size, paid at its price.</summary>
    ErrorCode ExtendInventory(GroupData group, List<InventorySlotCountLevel> levels, ref byte level, ItemChangeData change)
    {
        if (level + 1 >= levels.Count)
            return ErrorCode.InventorySlotCountAlreadyMaxLevel;
        if (!Pay(group, new[] { levels[level + 1].levelUpPrice }, change))
            return ErrorCode.NotEnoughPrice;
        level++;
        return ErrorCode.OK;
    }

    /// <summary>The item manager of the data tables for this server's own lookups, when no client in the process has loaded one.</summary>
    ItemManager LoadItemTables()
    {
        var manager = UnityEngine.ScriptableObject.CreateInstance<ItemManager>();
        UnityEngine.JsonUtility.FromJsonOverwrite(UnityEngine.Resources.Load<UnityEngine.TextAsset>("Data/ItemManager").text, manager);
        manager.iteminfos.AddRange(itemInfos.Values);
        manager.levelTables.AddRange(UnityEngine.Resources.LoadAll<ItemLevelInfoTable>("Data/LevelInfos"));
        // The item tables' own lookups (levels, slots, prices) go through the instance.
        ItemManager.instance = manager;
        return manager;
    }

    /// <summary>Runs one item request on the sender's group and logs its result.</summary>
    ErrorCode ItemRequest(HostID remote, string what, Func<GroupData, ErrorCode> request)
    {
        User user = Find(remote);
        ErrorCode err = user == null || user.group == null ? ErrorCode.GroupIsNoSelectedYet : request(user.group);
        Console.WriteLine("[game] {0} -> {1}", what, err);
        return err;
    }

    /// <summary>Puts the item in the slot of the character (or the group, characteruid 0); an item already in another of
    /// its slots takes the place of the one it replaces.</summary>
    static void SetSlot(GroupData group, long characteruid, ItemSlotInfo slot, long itemuid, byte id, ItemChangeData change)
    {
        lock (group.equipments)
        {
            Packet.Equipment row = group.equipments.Find(r => r.characteruid == characteruid && r.slot_name == slot.name && r.id == id);
            if (row == null)
            {
                row = new Packet.Equipment { owneruid = characteruid != 0 ? characteruid : group.groupuid, characteruid = characteruid,
                    slot_name = slot.name, slot_type = slot.type, id = id };
                group.equipments.Add(row);
            }
            Packet.Equipment before = group.equipments.Find(r => r.itemuid == itemuid && r.id == id && r != row);
            if (before != null)
            {
                before.itemuid = row.itemuid;
                change.equipments.Add(before);
            }
            row.itemuid = itemuid;
            change.equipments.Add(row);
        }
    }

    ErrorCode Equip(GroupData group, long itemuid, string slotName, long owneruid, ItemChangeData change)
    {
        InventoryItem item = group.inventory.Find(r => r.uid == itemuid);
        if (item == null)
            return ErrorCode.ThereIsNoSourceItemForEquip;
        ItemSlotInfo slot = itemTables.equipSlotTypes.Find(r => string.IsNullOrEmpty(slotName) ? r.type == item.iteminfo.equipSlot : r.name == slotName);
        if (slot == null || slot.type != item.iteminfo.equipSlot)
            return ErrorCode.ThereIsNoTargetItemForEquip;
        InventoryItem owner = null;
        if (slot.position != ItemSlotInfo.SlotPosition.Group)
        {
            // A character's slot: the one named, else the main character.
            owner = owneruid != 0 ? group.inventory.Find(r => r.uid == owneruid) : FindMainCharacter(group);
            if (owner == null)
                return ErrorCode.ThereIsNoOwnerItem;
        }
        SetSlot(group, owner != null ? owner.uid : 0, slot, itemuid, 0, change);
        return ErrorCode.OK;
    }

    ErrorCode Unequip(GroupData group, Packet.Equipment row, ItemChangeData change)
    {
        if (row == null || row.itemuid == 0)
            return ErrorCode.ThereIsNoTargetItem;
        ItemSlotInfo slot = itemTables.equipSlotTypes.Find(r => r.name == row.slot_name);
        if (slot != null && slot.disallowEmpty)
            return ErrorCode.ThisItemEquipedInDisallowEmptySlot;
        row.itemuid = 0;
        change.equipments.Add(row);
        return ErrorCode.OK;
    }

    /// <summary>Takes the counts of the items (by uid) and gives their sell rewards.</summary>
    ErrorCode Sell(GroupData group, Dictionary<long, int> sellItems, ItemChangeData change)
    {
        foreach (var pair in sellItems)
        {
            InventoryItem item = group.inventory.Find(r => r.uid == pair.Key);
            if (item == null)
                return ErrorCode.ThereIsNoItemForSell;
            if (group.equipments.Exists(r => r.itemuid == item.uid))
                return ErrorCode.CanNotSellEquipedItem;
            if (pair.Value <= 0 || item.Count < pair.Value)
                return ErrorCode.NotEnoughItemCount;
        }
        foreach (var pair in sellItems)
        {
            InventoryItem item = group.inventory.Find(r => r.uid == pair.Key);
            lock (group.inventory)
            {
                if (item.Count == pair.Value)
                {
                    group.inventory.Remove(item);
                    change.AddRemoveItemUID(item.uid);
                }
                else
                {
                    item.SetByMarshal(item.Count - pair.Value, item.Level, item.Grade, item.Exp, item.ExpireDate);
                    change.AddChangedItem(item);
                }
            }
            if (item.iteminfo.sell_rewards != null)
                foreach (ItemSimple reward in item.iteminfo.sell_rewards)
                    GiveItem(group, reward.item_guid, reward.count * pair.Value, change);
        }
        return ErrorCode.OK;
    }

    /// <summary>One level up: the item's total experience reaches the next level's sum, and the next level's prices are paid.</summary>
    ErrorCode LevelUp(GroupData group, long itemuid, ItemChangeData change)
    {
        InventoryItem item = group.inventory.Find(r => r.uid == itemuid);
        if (item == null)
            return ErrorCode.ThereIsNoTargetItem;
        ItemLevelInfo next = item.iteminfo.GetLevelInfo(item.Level + 1, item.Grade);
        if (item.Level >= item.MaxLevel || next == null)
            return ErrorCode.ItemIsAlreadyMaxLevel;
        if (item.Exp < item.iteminfo.GetExpSum(item.Level + 1, item.Grade))
            return ErrorCode.NotEnoughExp;
        if (!Pay(group, next.prices, change))
            return ErrorCode.NotEnoughPrice;
        item.SetByMarshal(item.Count, (byte)(item.Level + 1), item.Grade, item.Exp, item.ExpireDate);
        change.AddChangedItem(item);
        return ErrorCode.OK;
    }

    /// <summary>Slots of the inventory the group's items take, against its size at the group's inventory level.</summary>
    bool InventoryFull(GroupData group, int adding)
    {
        int used = group.inventory.FindAll(r => r.iteminfo != null && r.iteminfo.IsInventorySlotUse).Count;
        return used + adding > slotCounts.levels[Math.Min(group.inventorySlotLevel, slotCounts.levels.Count - 1)].slotCount;
    }

    /// <summary>Draws the box's item table (its type_param): each sub table draws `kind` groups by frequency, each group one
    /// item by frequency; the box is spent and the items given.</summary>
    ErrorCode OpenBox(GroupData group, long itemuid, List<ItemGetResult> results, ItemChangeData change)
    {
        InventoryItem box = group.inventory.Find(r => r.uid == itemuid);
        if (box == null || box.iteminfo.type != ItemInfo.ItemType.Box)
            return ErrorCode.ThereIsNoItemToUse;
        ItemTable table = itemTables.GetItemTableByGuid(box.iteminfo.type_param);
        if (table == null)
            return ErrorCode.ThereIsNoItemTable;
        var drawn = new List<ItemSimple>();
        foreach (ItemTable.SubTable sub in table.subtables)
            for (int i = 0; i < sub.kind; i++)
            {
                ItemTable.SubTable.GroupRate rate = Draw(sub.groups, r => r.frequency);
                ItemGroup.Item item = rate != null && rate.group != null ? Draw(rate.group.items, r => r.frequency) : null;
                if (item != null)
                    drawn.Add(new ItemSimple(item.item_guid, rate.useOwnCount ? random.Next(rate.minCount, rate.maxCount + 1) : item.count, item.level, item.grade));
            }
        if (InventoryFull(group, drawn.Count))
            return ErrorCode.NeedInventorySlotForRandomBox;
        TakeItem(group, box.item_guid, 1, change);
        foreach (ItemSimple item in drawn)
        {
            GiveItem(group, item.item_guid, item.count, change);
            results.Add(new ItemGetResult { sourceItem = item });
        }
        return ErrorCode.OK;
    }

    T Draw<T>(List<T> rows, Func<T, float> frequency) where T : class
    {
        float total = 0;
        rows.ForEach(r => total += frequency(r));
        double pick = random.NextDouble() * total;
        foreach (T row in rows)
            if ((pick -= frequency(row)) < 0)
                return row;
        return rows.Count > 0 ? rows[rows.Count - 1] : null;
    }

    /// <summary>A character item bought at its level 1 prices, with its character's data.</summary>
    ErrorCode SpawnCharacter(GroupData group, string itemguid, ItemChangeData change)
    {
        ItemInfo info;
        if (!itemInfos.TryGetValue(itemguid, out info) || info.type != ItemInfo.ItemType.Character)
            return ErrorCode.ThisIsNotCharacterGuid;
        if (!Pay(group, info.prices, change))
            return ErrorCode.NotEnoughPrice;
        InventoryItem item = GiveItem(group, itemguid, 1, change);
        lock (group.characterDatas)
            group.characterDatas.Add(new CharacterData { itemuid = item.uid, health = 1f, mana = 1f });
        return ErrorCode.OK;
    }
}
