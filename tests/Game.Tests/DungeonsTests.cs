/*
 * Drives the game client against the test servers through dungeon and ranking windows: instance
 * dungeons, a Tower floor, play count charging, a party dungeon matched alone, a time rank run, a
 * raid and the rankings. Each test boots to the town, opens a window, acts on its rows or buttons,
 * and steps EngineLoop until the saved game data or the log shows the result. Rows and the message
 * box are looked up again on each call rather than kept, and every wait carries the joined log as
 * its failure message. The constructor adds 15 gold to the starting items, the base of the gold
 * arithmetic below.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;
using Starter.Servers;
using UnityEngine;
using Xunit;

/// <summary>Instance dungeons, play counts, time ranks and rankings from the start, as README's "Dungeons" types them.</summary>
[Collection("ServerPorts")]
public class DungeonsTests : BootTestSupport
{
    public DungeonsTests()
    {
        // With 15 gold to start, the charge test's 5 left means the charge costs 10, and the
        // result test's check is 15 + 20.
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 15));
    }

    static GUIData_InstanceDungeon Row(int dungeonid)
    {
        // Searches inactive objects as well and skips rows without data, so it returns null until
        // the window has built a row for that dungeon id.
        return Array.Find(UnityEngine.Object.FindObjectsOfType<GUIData_InstanceDungeon>(true), r => r.data != null && r.data.id == dungeonid);
    }

    static int Held(string guid)
    {
        int count = 0;
        // Adds up Count over every stack with that guid, so split stacks count together; 0 when
        // none is held.
        GameSaveData.instance.playerData.inventory.items.FindAll(r => r.item_guid == guid).ForEach(r => count += r.Count);
        return count;
    }

    static int Remaining(PlayCountInfo.Type type, int id)
    {
        return GameSaveData.instance.playCountManager.GetReaminPlayCount(type, id);
    }

    static GUI_MessageBox MessageBox()
    {
        // Matches by object name, so only the box named MessageBox is used, active or not.
        return Array.Find(UnityEngine.Object.FindObjectsOfType<GUI_MessageBox>(true), r => r.name == "MessageBox");
    }

    /// <summary>Waits until the hero stands in that dungeon with its monster, loading done.</summary>
    void WaitInDungeon(string dungeonGuid, bool withMonster = true)
    {
        // Waits until all hold: the current dungeon has that guid, a character exists, the local
        // instance's play controller is done loading, and, unless withMonster is false, an
        // item-slime Character is present; town waits pass false since no slime is expected there.
        // Fails after 30 s with the log.
        Assert.True(EngineLoop.RunUntil(() => GameManager.currentDungeon != null && GameManager.currentDungeon.guid == dungeonGuid && GameManager.character != null
            && !GamePlayInstanceManager.instance.GetLocalInstance().playController.IsLoading()
            && (!withMonster || Array.Exists(UnityEngine.Object.FindObjectsOfType<Character>(), r => r.ID == "item-slime")), 30f), string.Join("\n", log));
    }

    [Fact]
    public void AnInstanceDungeonIsEnteredClearedWaveByWaveAndRewarded()
    {
        BootToTheTown();
        GUISceneManager.instance.OpenWindow("GUI_InstanceDungeon");
        // Row(1) is found again each frame, since the window builds its rows after opening.
        Assert.True(EngineLoop.RunUntil(() => Row(1) != null && Row(1).isEnterEnable, 20f), string.Join("\n", log));

        Row(1).Enter();
        WaitInDungeon("dungeon-slime-cave");
        // After entering, one play is left for dungeon 1.
        Assert.Equal(1, Remaining(PlayCountInfo.Type.InstanceDungeon, 1));
        // The hunt starts once the dungeon's ready countdown (3 s) is over.
        EngineLoop.RunFor(4f);
        GameManager.instance.HuntAuto();
        Assert.True(EngineLoop.RunUntil(() => Logged("[UI game event] OnResultInstanceDungeon"), 40f), string.Join("\n", log));

        // The clear came in the second wave; the stage is recorded and the dungeon's clear reward given.
        InstanceDungeonClear clear = GameSaveData.instance.instanceDungeonClears.Find(r => r.dungeonid == 1);
        Assert.True(clear.clear);
        Assert.Equal(1, clear.stageid);
        // With the clear in the second wave, a stored wave of 1 means waves count from 0.
        Assert.Equal(1, clear.wave);
        GUI_ItemSimpleList rewards = UnityEngine.Object.FindObjectOfType<GUI_ResultInstanceDungeon>(true).rewards;
        Assert.Equal("item-gold", rewards.datas[0].item_guid);
        Assert.Equal(20, rewards.datas[0].count);
        // A lower bound: the 15 starting gold plus the 20 gold reward.
        Assert.True(Held("item-gold") >= 15 + 20);

        // The first box is free and rolls the stage's reward table; the next one costs its extra reward price.
        var boxes = UnityEngine.Object.FindObjectsOfType<GUI_PartyDungeonRewardBox>(true);
        boxes[0].OpenBox();
        // The free box adds a second entry to the result's reward list, drawn from gold or potion.
        Assert.True(EngineLoop.RunUntil(() => rewards.datas.Count == 2, 10f), string.Join("\n", log));
        Assert.Contains(rewards.datas[1].item_guid, new[] { "item-gold", "item-potion" });
        EngineLoop.RunFor(1f);
        int gold = Held("item-gold"), potions = Held("item-potion");
        boxes[1].OpenBox();
        Assert.True(EngineLoop.RunUntil(() => Held("item-potion") != potions || Held("item-gold") != gold, 10f), string.Join("\n", log));
        // 10 gold paid for one potion or 5 gold.
        Assert.Equal(1, Held("item-potion") - potions + (Held("item-gold") - gold + 10) / 5);
        EngineLoop.RunFor(1f);
        boxes[2].OpenBox();
        // A third box is refused with the no-more-reward notice.
        WaitFor("[MessageBox] Notice: ErrorCode/PartyDungeonNoMoreReward [OK]");

        Row(1).Exit();
        // Exit from the row returns to town, waited on without the slime.
        WaitInDungeon("dungeon-town", false);
    }

    [Fact]
    public void ATowerFloorIsPlayedByTheTowerGroupAndItsCharactersStateKept()
    {
        BootToTheTown();
        GUISceneManager.instance.OpenWindow("GUI_InstanceDungeon");
        // The first floor, as it can be entered, puts the default group's main character in the Tower group.
        Func<GUIData_InstanceDungeon> floor1 = () => Array.Find(UnityEngine.Object.FindObjectsOfType<GUIData_InstanceDungeon>(true),
            r => r.data != null && r.data.id == 3 && r.stage.id == 1);
        Func<InventoryItem> towerMain = () => GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("main", CharacterGroup.Tower);
        // Floor 1 of dungeon 3 must be built and enterable and the Tower group must have its main
        // character before entering.
        Assert.True(EngineLoop.RunUntil(() => floor1() != null && floor1().isEnterEnable && towerMain() != null, 20f), string.Join("\n", log));

        floor1().Enter();
        WaitInDungeon("dungeon-slime-cave");
        EngineLoop.RunFor(4f);
        GameManager.instance.HuntAuto();
        // A Tower floor ends with its own result event, not the plain instance dungeon's.
        Assert.True(EngineLoop.RunUntil(() => Logged("[UI game event] OnResultInstanceDungeon_Tower"), 40f), string.Join("\n", log));
        InstanceDungeonClear clear = GameSaveData.instance.instanceDungeonClears.Find(r => r.dungeonid == 3);
        Assert.True(clear.clear);
        Assert.Equal(1, clear.stageid);
        // The tower keeps the main character's health left for the next floor.
        float hp = 0f, mp = 0f;
        // hp and mp start at 0 and are written through ref, so hp > 0 shows a health value was
        // kept for the main character's uid on dungeon 3.
        GameSaveData.instance.infinityTowerPlayData.GetCharacterData(3, towerMain().uid, ref hp, ref mp);
        Assert.True(hp > 0f);
        Assert.NotNull(GameSaveData.instance.infinityTowerPlayData.GetData(3).characters.Find(r => r.characteruid == towerMain().uid));
    }

    [Fact]
    public void EnteringWithNoPlayCountLeftIsRefusedAndAChargeFillsTheCountUp()
    {
        BootToTheTown();
        GUISceneManager.instance.OpenWindow("GUI_InstanceDungeon");
        Assert.True(EngineLoop.RunUntil(() => Row(2) != null && Row(2).isEnterEnable, 20f), string.Join("\n", log));
        Row(2).Enter();
        WaitInDungeon("dungeon-slime-cave");
        Row(2).Exit();
        WaitInDungeon("dungeon-town", false);
        // Entering and leaving at once still uses dungeon 2's play, leaving 0 and the row
        // disabled.
        Assert.Equal(0, Remaining(PlayCountInfo.Type.InstanceDungeon, 2));
        Assert.False(Row(2).isEnterEnable);

        Row(2).Enter();
        WaitFor("[MessageBox] Notice: ErrorCode/LimitDungeonPlayCount [OK]");
        // The refused entry sets no dungeon info, and the hero stays in town.
        Assert.Null(GameRuleInstanceDungeon._instanceDungeonInfo);
        Assert.Equal("dungeon-town", GameManager.currentDungeon.guid);
        // The notice is closed first because the charge's question opens in the same MessageBox.
        MessageBox().OK();

        // The charge costs the play count table's price and fills the count up; a full count is not charged again.
        Row(2).playCount.Charge();
        WaitFor("[MessageBox] PlayCountCharge_Title: PlayCountCharge_Desc [Yes No]");
        MessageBox().Yes();
        Assert.True(EngineLoop.RunUntil(() => Remaining(PlayCountInfo.Type.InstanceDungeon, 2) == 1, 10f), string.Join("\n", log));
        // 15 starting gold minus the charge leaves 5, so the charge costs 10 and brings the count
        // back to 1.
        Assert.True(EngineLoop.RunUntil(() => Held("item-gold") == 5, 10f), string.Join("\n", log));
        Assert.True(Row(2).isEnterEnable);
        Row(2).playCount.Charge();
        WaitFor("[MessageBox] Notice: ErrorCode/AlreadyMaxPlayCount [OK]");
    }

    [Fact]
    public void APartyOfOneMatchesCancelsThenStartsAtOnceAndPlaysThePartyDungeon()
    {
        BootToTheTown();
        GUISceneManager.instance.OpenWindow("GUI_InstanceDungeon");
        Assert.True(EngineLoop.RunUntil(() => Row(4) != null && Row(4).isEnterEnable, 20f), string.Join("\n", log));
        // Reads the party dungeon processor's enter state on each call, so waits see it change.
        Func<PartyDungeonEnterState> state = () => GameSaveData.instance.partyDungeonProcessor.enterState;
        var matching = UnityEngine.Object.FindObjectOfType<GUI_PartyDungeonMatching>(true);

        // Find a party: the group waits alone for members, and the row cannot be entered meanwhile.
        Row(4).Enter();
        WaitFor("[MessageBox] PartyDungeon_Msg_RandomPartyTitle: PartyDungeon_Msg_RandomPartyMsg [Custom_Blue Custom_Yellow]");
        // Custom_Blue is the choice that leads to WaitForMatching here.
        MessageBox().Custom_Blue();
        Assert.True(EngineLoop.RunUntil(() => state() == PartyDungeonEnterState.WaitForMatching, 10f), string.Join("\n", log));
        Assert.False(Row(4).isEnterEnable);
        matching.CancelMatching();
        // Cancelling returns the state to None and makes the row enterable again.
        Assert.True(EngineLoop.RunUntil(() => state() == PartyDungeonEnterState.None && Row(4).isEnterEnable, 10f), string.Join("\n", log));

        // Cleared under its lock so the next WaitFor sees the second box's line, not the identical
        // line the first box logged.
        lock (log) log.Clear();
        Row(4).Enter();
        WaitFor("[MessageBox] PartyDungeon_Msg_RandomPartyTitle: PartyDungeon_Msg_RandomPartyMsg [Custom_Blue Custom_Yellow]");
        MessageBox().Custom_Blue();
        Assert.True(EngineLoop.RunUntil(() => state() == PartyDungeonEnterState.WaitForMatching, 10f), string.Join("\n", log));
        // StartDirect starts with the party of one instead of waiting for more members.
        matching.StartDirect();
        WaitInDungeon("dungeon-slime-cave");
        Assert.Equal(PartyDungeonEnterState.Playing, state());
        Assert.Equal(4, GameRuleInstanceDungeon._instanceDungeonInfo.id);
        EngineLoop.RunFor(4f);
        GameManager.instance.HuntAuto();
        Assert.True(EngineLoop.RunUntil(() => Logged("[UI game event] OnResultInstanceDungeon_Party"), 40f), string.Join("\n", log));
        Assert.Equal(PartyDungeonEnterState.None, state());
        // After the party result the state is back to None and dungeon 4 has one play left.
        Assert.Equal(1, Remaining(PlayCountInfo.Type.InstanceDungeon, 4));
    }

    [Fact]
    public void ATimeRankRunIsRecordedRankedAndOpensTheNextLevel()
    {
        BootToTheTown();
        GUISceneManager.instance.OpenWindow("GUI_TimeRank");
        Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectOfType<GUIData_TimeRank>() != null, 20f), string.Join("\n", log));
        UnityEngine.Object.FindObjectOfType<GUIData_TimeRank>().Play();
        WaitInDungeon("dungeon-slime-raid");
        // Time rank counts are read with id 0, and one remains once the run has started.
        Assert.Equal(1, Remaining(PlayCountInfo.Type.TimeRank, 0));
        GameManager.instance.HuntAuto();

        // The play data for time rank 1 stays null until the run's result is stored, so this wait
        // spans the whole hunt.
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.timeRankDataManager.GetTimeRankPlayData(1) != null, 30f), string.Join("\n", log));
        TimeRankPlayData play = GameSaveData.instance.timeRankDataManager.GetTimeRankPlayData(1);
        Assert.Equal(2, play.currLevel);
        Assert.Equal(1f, play.resultClearRate);
        RaidRankData rank = GameSaveData.instance.timeRankDataManager.rankDatas.Find(r => r.id == 1).groupRank;
        Assert.Equal(1, rank.rank);
        Assert.Equal("Hero", rank.nickname);
        // The result element takes the hero back where the run started.
        WaitInDungeon("dungeon-town", false);
    }

    [Fact]
    public void ARaidFoundAtAStageLoadIsEnteredPlayedAndRecordedAndNotEnteredTwice()
    {
        BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectOfType<GUIData_Raid>() != null, 20f), string.Join("\n", log));
        // No window is opened: the raid element is waited for after boot, and its selected raid
        // must already be raid-slime-king.
        Assert.Equal("raid-slime-king", GUIData_Raid.selected.guid);
        // Found by object name among active buttons and clicked through OnPointerClick with null
        // event data.
        Array.Find(UnityEngine.Object.FindObjectsOfType<UnityEngine.UI.Button>(), r => r.name == "EnterRaid").OnPointerClick(null);
        WaitInDungeon("dungeon-slime-raid");
        // Single returns the one raid the API holds; a second raid would fail here and again after
        // EnterSelected.
        RaidDungeonData raid = Assert.Single(Starter.API.Raid.raids);
        Assert.Equal("Hero", raid.founder_user_name);
        GameManager.instance.HuntAuto();

        // The servers record the run like a time rank's, under the time rank the client names.
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.timeRankDataManager.rankDatas.Exists(r => r.groupRank != null && r.groupRank.nickname == "Hero"), 30f), string.Join("\n", log));
        Assert.Equal(1, GameSaveData.instance.timeRankDataManager.rankDatas.Find(r => r.groupRank.nickname == "Hero").groupRank.rank);
        // The hero stays in the raid, still hunting: its one boss is killed once (50 exp).
        EngineLoop.RunFor(15f);
        // Exactly 50 shows the boss's experience counted once over the 15 s.
        Assert.Equal(50, GameSaveData.instance.playerData.inventory.items.Find(r => r.item_guid == "item-hero").Exp);
        // The raid list lists it at each opening, the row the first one hid found again.
        for (int opening = 1; opening <= 2; opening++)
        {
            GUISceneManager.instance.OpenWindow("GUI_RaidList");
            Assert.True(EngineLoop.RunUntil(() => GUISceneManager.instance.GetActiveWindowName() == "GUI_RaidList", 5f), string.Join("\n", log));
            // The log is not cleared between passes, so the first opening expects one line in
            // total and the second two.
            Assert.Equal(opening, log.FindAll(r => r == "[GUI_RaidList] raid-slime-king founded by Hero").Count);
            GUISceneManager.instance.CloseWindow("GUI_RaidList");
        }
        // While the founder's raid lasts it is not entered again.
        UnityEngine.Object.FindObjectOfType<GUIData_Raid>(true).EnterSelected();
        Assert.Single(Starter.API.Raid.raids);
        // The raid's door leads back to town, where its rule ends.
        UnityEngine.Object.FindObjectOfType<NPC_Door>().Talk();
        WaitInDungeon("dungeon-town", false);
    }

    [Fact]
    public void TheRankingsListEveryGroupTheServersHoldAndTheOwnRank()
    {
        BootToTheTown();
        // A second account signs in so the servers hold two groups.
        CreateGroup("Rival");
        GUISceneManager.instance.OpenWindow("GUI_Ranking");
        // Both the power and the tower top-100 lists must have loaded before either is read.
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.rankListData.powerRankList_Top100.list != null
            && GameSaveData.instance.rankListData.towerRankList_Top100.list != null, 20f), string.Join("\n", log));
        List<PowerRankData> top = GameSaveData.instance.rankListData.powerRankList_Top100.list;
        List<string> names = top.ConvertAll(r => r.nickname);
        names.Sort();
        Assert.Equal(new List<string> { "Hero", "Rival" }, names);
        Assert.Equal(2, GameSaveData.instance.rankListData.powerRankCount);
        Assert.Equal("Hero", GameSaveData.instance.rankListData.myPowerRankData.nickname);
        // Names are sorted and the own rank may be 1 or 2, so the test does not depend on which
        // group ranks higher.
        Assert.Contains(GameSaveData.instance.rankListData.myPowerRankData.rank, new[] { 1, 2 });

        // No friends are kept: the friends' list holds the group's own row only.
        UnityEngine.Object.FindObjectOfType<GUI_Ranking>().SetListType_Friend();
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.rankListData.powerRankList_Friend.list != null, 20f), string.Join("\n", log));
        Assert.Equal(new[] { "Hero" }, GameSaveData.instance.rankListData.powerRankList_Friend.list.ConvertAll(r => r.nickname).ToArray());
    }

    /// <summary>Another account's group on the servers, signed in and created over the client's own PIDL halves.</summary>
    static void CreateGroup(string nickname)
    {
        // The other player is disposed when the using block ends; its group is still listed by the
        // ranking afterwards.
        using (var other = new OtherPlayer())
            other.SignIn(nickname);
    }
}
