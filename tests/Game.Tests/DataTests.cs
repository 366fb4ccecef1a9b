/*
 * Checks the client's data handling without servers or scenes: inventory changes, equipment
 * lookup, quest completion, the attendance day, the GSMarshal round trip and the save file. xUnit
 * builds a new instance for each test. The constructor therefore installs a fresh ItemManager,
 * holding a sword and a potion, and a fresh AttendanceManager and GameSaveData every time, so
 * these singletons carry nothing from one test to the next.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;
using Xunit;

public class DataTests
{
    public DataTests()
    {
        var items = ScriptableObject.CreateInstance<ItemManager>();
        items.iteminfos.Add(Info("sword", ItemInfo.ItemType.Equipment));
        items.iteminfos.Add(Info("potion", ItemInfo.ItemType.ChargingPotion));
        ItemManager.instance = items;
        AttendanceManager.instance = ScriptableObject.CreateInstance<AttendanceManager>();
        GameSaveData.instance = new GameSaveData();
    }

    static ItemInfo Info(string guid, ItemInfo.ItemType type)
    {
        // Builds an active item info whose id equals its guid, with empty level and grade tables.
        return new ItemInfo { guid = guid, id = guid, type = type, active = true, leveltable_guids = new List<string>(),
            leveltable_gradefilter = new List<ItemInfo.GradeLevelTable>(), gradetable_guids = new List<string>() };
    }

    static InventoryItem Item(long uid, string guid, int count)
    {
        return new InventoryItem(guid, count) { uid = uid };
    }

    [Fact]
    public void ApplyItemChange_AddsCountsAndRemoves()
    {
        var change = new ItemChangeData();
        change.inventoryItems.Add(Item(1, "sword", 1));
        change.inventoryItems.Add(Item(2, "potion", 5));
        Starter.API.Inventory.ApplyItemChange(change);

        // The second change sends uid 2 with count 3 after the first gave it 5. The result is 3,
        // not 8, so a change sets the count of a uid already held. Uid 1 is removed, leaving one
        // item.
        change = new ItemChangeData();
        change.inventoryItems.Add(Item(2, "potion", 3));
        change.removeItemUID.Add(1);
        Starter.API.Inventory.ApplyItemChange(change);

        var inventory = Starter.API.Inventory.inventory;
        Assert.Null(inventory.Get(1));
        Assert.Equal(3, inventory.Get(2).Count);
        Assert.Single(inventory.items);
    }

    [Fact]
    public void Equipment_ReportsTheItemEquippedInASlot()
    {
        var change = new ItemChangeData();
        change.inventoryItems.Add(Item(7, "sword", 1));
        // The sword with uid 7 goes into the weapon slot. The PVP group's weapon slot stays empty,
        // so this change fills only the slots the first two lookups read.
        change.equipments.Add(new Packet.Equipment { slot_name = "weapon", slot_type = "weapon", itemuid = 7 });
        Starter.API.Inventory.ApplyItemChange(change);

        Assert.Equal(7, Starter.API.Equipment.GetEquipmentBySlotName("weapon").uid);
        Assert.True(Starter.API.Equipment.IsEquiped(7));
        Assert.Null(Starter.API.Equipment.GroupEquipment.GetEquipmentBySlotName("weapon", CharacterGroup.PVP));
    }

    [Fact]
    public void QuestState_IsCompleteOnlyWhenEverySubQuestReachesItsCount()
    {
        // The sub-quest needs 3 and has 2, so the quest is not complete. At count 3 it is.
        var sub = new SubQuestState(new SubQuestInfo { count = 3 }) { count = 2 };
        var quest = new QuestState();
        quest.subQuests.Add(sub);
        Assert.False(quest.IsComplete());

        sub.count = 3;
        Assert.True(quest.IsComplete());
    }

    [Fact]
    public void Attendance_TodayIsTheDayAfterTheStartDay()
    {
        // The minimum and maximum dates make the attendance period cover any today.
        var info = new AttendanceInfo { guid = "att", id = 1, startDate = DateTime.MinValue, endDate = DateTime.MaxValue };
        info.rewards.Add(new AttendanceRewardInfo { guid = "day1", day = 1 });
        info.rewards.Add(new AttendanceRewardInfo { guid = "day2", day = 2 });
        AttendanceManager.instance.attendanceInfos.Add(info);

        // The start is yesterday and day1 is already Attended. Today is therefore the second day:
        // day2, still None.
        var state = new AttendanceState { attendanceGuid = "att", startDate = ServerTime.Today.AddDays(-1) };
        state.attendanceStates.Add(new AttendanceRewardState { rewardGuid = "day1", state = AttendanceRewardState.State.Attended });
        state.attendanceStates.Add(new AttendanceRewardState { rewardGuid = "day2", state = AttendanceRewardState.State.None });
        Starter.API.Attendance.ApplyServerData(new List<AttendanceState> { state });

        var today = Starter.API.Attendance.GetState(1).CurrentDayRewardState;
        Assert.Equal("day2", today.rewardGuid);
        Assert.Equal(AttendanceRewardState.State.None, today.state);
    }

    [Fact]
    public void GSMarshal_RoundTripsInventoryItemAndQuestState()
    {
        var quest = new QuestState { uid = 4, questGuid = "q" };
        quest.subQuests.Add(new SubQuestState { uid = 5, subQuestGuid = "s", count = 2 });
        // The item and the quest are written into one Message and read back in the same order.
        // Each field checked afterwards must survive the round trip.
        var msg = new Message();
        GSMarshal.Write(msg, Item(9, "potion", 6));
        GSMarshal.Write(msg, quest);

        InventoryItem item;
        QuestState back;
        GSMarshal.Read(msg, out item);
        GSMarshal.Read(msg, out back);

        Assert.Equal(9, item.uid);
        Assert.Equal("potion", item.item_guid);
        Assert.Equal(6, item.Count);
        Assert.Equal("q", back.questGuid);
        Assert.Equal(2, back.subQuests[0].count);
    }

    [Fact]
    public void GameSaveData_ForceSaveIsReadBackByInitialize()
    {
        GameSaveData.instance.playerData.groupuid = 77;
        GameSaveData.instance.SetDungeonClearData(new DungeonClearData { dungeon_guid = "d1", star_count = 2 });
        GameSaveData.instance.exitDoor = new DungeonAddress("d1", "s1");
        GameSaveData.instance.ForceSave();

        // The new instance is given the same groupuid 77 before Initialize. Initialize must then
        // bring back the clear data (2 stars for d1) and the exit door's stage s1 from the forced
        // save.
        GameSaveData.instance = new GameSaveData();
        GameSaveData.instance.playerData.groupuid = 77;
        GameSaveData.instance.Initialize();

        Assert.True(GameSaveData.instance.initialized);
        Assert.Equal(2, GameSaveData.instance.dungeonClearDatas.Find(r => r.dungeon_guid == "d1").star_count);
        Assert.Equal("s1", GameSaveData.instance.exitDoor.StageGuid);
    }
}
