/*
 * Checks that the weekly dungeon list, each time its GameObject is activated, keeps only weekly
 * dungeons whose weekday bitmask includes the server's current weekday, then fires ListNotEmpty or
 * ListEmpty.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

public class WeeklyDungeonListTests
{
    public WeeklyDungeonListTests()
    {
        // xUnit creates a new instance for each test, so every test starts from a reset engine
        // loop.
        EngineLoop.Reset();
    }

    static DateTime NextNoon(DayOfWeek day)
    {
        // Starts at today's noon and steps forward one day at a time, at most six times; today
        // itself is returned when it already matches.
        DateTime date = DateTime.Today.AddHours(12);
        while (date.DayOfWeek != day)
            date = date.AddDays(1);
        return date;
    }

    [Fact]
    public void WeeklyDungeonListShowsOnlyWeeklyDungeonsOpenOnTheServersWeekday()
    {
        var manager = ScriptableObject.CreateInstance<InstanceDungeonInfoManager>();
        // Bits are indexed by DayOfWeek with Sunday at 0, so Monday is bit 1 (value 2); the party
        // dungeon has all seven bits set but is the wrong type.
        manager.dungeons.Add(new InstanceDungeonInfo { id = 1, type = InstanceDungeonInfo.Type.WeeklyDungeon, enterWeekFlag = 1 << (int)DayOfWeek.Monday });
        manager.dungeons.Add(new InstanceDungeonInfo { id = 2, type = InstanceDungeonInfo.Type.PartyDungeon, enterWeekFlag = 0x7f });
        InstanceDungeonInfoManager.instance = manager;
        // Any stored "AllWeeklyDungeon" preference is removed, so a value left by an earlier run
        // cannot change what the list shows.
        PlayerPrefs.DeleteKey("AllWeeklyDungeon");

        var go = new GameObject("weekly");
        // The list is configured while inactive, and each later activation is what makes it
        // refresh.
        go.SetActive(false);
        var list = go.AddComponent<GUI_InstanceDungeonList>();
        list.type = InstanceDungeonInfo.Type.WeeklyDungeon;
        list.paged = false;
        list.guiElements = new GameObject[0];
        list.ListRefreshed = new UnityEvent();
        list.ListEmpty = new UnityEvent();
        list.ListNotEmpty = new UnityEvent();
        int empty = 0, notEmpty = 0;
        list.ListEmpty.AddListener(() => empty++);
        list.ListNotEmpty.AddListener(() => notEmpty++);

        ServerTime.SetServerTime(NextNoon(DayOfWeek.Monday));
        go.SetActive(true);
        Assert.Equal(1, notEmpty);

        go.SetActive(false);
        ServerTime.SetServerTime(NextNoon(DayOfWeek.Tuesday));
        // Tuesday's bit is missing from dungeon 1's mask, so the refresh finds nothing and
        // ListEmpty fires.
        go.SetActive(true);
        Assert.Equal(1, empty);
    }
}
