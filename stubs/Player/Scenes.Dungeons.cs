// Stand-in for the game's dungeon, time rank and ranking window scenes (stubs/, not the engine's scenes): their root
// objects with the components and inspector links the instance dungeon, play count, time rank, ranking and raid code reads.
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class Scenes
{
    static readonly bool s_DungeonWindows = Window("GUI_InstanceDungeon", BuildInstanceDungeon) && Window("GUI_TimeRank", BuildTimeRank)
        && Window("GUI_Ranking", BuildRanking) && Window("GUI_RaidList", BuildRaidList);

    /// <summary>
    /// The Play scene's found raid ("FoundRaid", after GUIData_Raid.Select): hidden until then, drawn as a log line as it shows;
    /// its button enters the raid and hides it.
    /// </summary>
    static void BuildPlayDungeons()
    {
        var root = Root<RectTransform>("GUI_FoundRaid");
        var found = Ui<GUIData_Raid>("FoundRaid", root);
        var element = found.gameObject.AddComponent<DoozyUI.UIElement>();
        element.elementName = "FoundRaid";
        Ui<Button>("EnterRaid", found.transform).onClick.AddPersistentListener(new UnityAction(() => { found.EnterSelected(); element.Hide(); }));
        found.gameObject.SetActive(false);
        Trigger(root.gameObject, "FoundRaid", () => { element.Show(); Debug.LogFormat("[GUIData_Raid] found {0} (dungeon {1})", GUIData_Raid.selected.guid, GUIData_Raid.selected.dungeon_guid); });
    }

    /// <summary>The player's raids (event OpenWindow_GUI_RaidList): two rows, each with its founder, drawn as a log line when refreshed.</summary>
    static void BuildRaidList()
    {
        var list = Root<GUI_RaidList>("GUI_RaidList");
        list.guiElements = new GameObject[2];
        for (int i = 0; i < list.guiElements.Length; i++)
        {
            var row = Ui<GUIData_Raid>("Raid", list.transform);
            row.founderName = Ui<TextMeshProUGUI>("Founder", row.transform);
            list.guiElements[i] = row.gameObject;
        }
        list.paged = false;
        list.ListRefreshed.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[GUI_RaidList] {0}", string.Join(", ",
            Starter.API.Raid.raids.Select(r => r.raid_guid + " founded by " + r.founder_user_name)))));
    }

    /// <summary>
    /// The instance dungeons (event OpenWindow_GUI_InstanceDungeon): a row per weekly dungeon, floor of the tower and party dungeon with
    /// its play count, drawn as a log line whenever it can or cannot be entered; and the result of a run
    /// (GameManager.OnResultInstanceDungeon) with its rewards and reward boxes.
    /// </summary>
    static void BuildInstanceDungeon()
    {
        foreach (InstanceDungeonInfo.Type type in new[] { InstanceDungeonInfo.Type.WeeklyDungeon, InstanceDungeonInfo.Type.InfinityTower, InstanceDungeonInfo.Type.PartyDungeon })
        {
            var list = Root<GUI_InstanceDungeonList>("GUI_" + type + "List");
            list.type = type;
            // As many rows as the tables list (a row left hidden is not found again): two dungeons, two floors, one party dungeon.
            list.guiElements = type == InstanceDungeonInfo.Type.PartyDungeon ? new[] { InstanceDungeonRow(type, list.transform) }
                : new[] { InstanceDungeonRow(type, list.transform), InstanceDungeonRow(type, list.transform) };
            list.paged = false;
        }
        // The party dungeon's matching (shown while the party waits): its members' count, cancel and start at once.
        var matching = Root<GUI_PartyDungeonMatching>("GUI_PartyDungeonMatching");
        matching.rootObject = Ui<RectTransform>("Matching", matching.transform).gameObject;
        matching.textUserCount = Ui<TextMeshProUGUI>("UserCount", matching.rootObject.transform);
        matching.userCountObject = new List<GameObject>();
        matching.buttonCancel = Ui<Button>("Cancel", matching.rootObject.transform);
        matching.buttonStartDirect = Ui<Button>("StartDirect", matching.rootObject.transform);

        var result = Root<GUI_ResultInstanceDungeon>("GUI_ResultInstanceDungeon");
        result.rewards = Ui<GUI_ItemSimpleList>("Rewards", result.transform);
        result.rewards.guiElements = new[] { Reward(result.rewards.transform).gameObject, Reward(result.rewards.transform).gameObject };
        result.rewards.paged = false;
        result.rewards.ListRefreshed.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[GUI_ResultInstanceDungeon] rewards: {0}",
            string.Join(", ", result.rewards.datas.Select(r => r.item_guid + " x" + r.count)))));
        var boxes = Ui<GUI_PartyDungeonRewardBoxList>("RewardBoxes", result.transform);
        boxes.rewardBoxs = new List<GUI_PartyDungeonRewardBox>();
        for (int i = 0; i < 3; i++)
        {
            var box = Ui<GUI_PartyDungeonRewardBox>("RewardBox", boxes.transform);
            box.touchMark = Ui<RectTransform>("TouchMark", box.transform).gameObject;
            box.rewardItems = Reward(box.transform);
            box.button = Ui<Button>("Open", box.transform);
            boxes.rewardBoxs.Add(box);
        }
        result.partyDungeonRewardBoxs = boxes;
    }

    /// <summary>A row of a dungeon list (a weekly dungeon, a tower's floor): its name, play count and why it cannot be entered.</summary>
    static GameObject InstanceDungeonRow(InstanceDungeonInfo.Type type, Transform list)
    {
        var row = Ui<GUIData_InstanceDungeon>(type == InstanceDungeonInfo.Type.WeeklyDungeon ? "InstanceDungeon" : type == InstanceDungeonInfo.Type.InfinityTower ? "TowerStage" : "PartyDungeon", list);
        row.textName = Ui<TextMeshProUGUI>("Name", row.transform);
        row.textStageNum = Ui<TextMeshProUGUI>("Stage", row.transform);
        row.textNoAdmittance = Ui<TextMeshProUGUI>("NoAdmittance", row.transform);
        row.playCount = Ui<GUI_PlayCount>("PlayCount", row.transform);
        row.playCount.currAndMaxCount = Ui<TextMeshProUGUI>("Count", row.playCount.transform);
        row.playCount.buttonCharge = Ui<Button>("Charge", row.playCount.transform);
        // A tower floor puts the default group's characters in the Tower group as it can be entered (CharacterAutoEquip).
        if (type == InstanceDungeonInfo.Type.InfinityTower)
        {
            var autoEquip = row.gameObject.AddComponent<CharacterAutoEquip>();
            autoEquip.dataDungeon = row;
            autoEquip.characterGroup = CharacterGroup.Tower;
        }
        row.enterEnable.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[GUIData_InstanceDungeon] {0} stage {1}: enter ({2} plays)",
            row.data.name, row.stage.id, row.playCount.currAndMaxCount.text)));
        row.enterDisable.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[GUIData_InstanceDungeon] {0} stage {1}: no entry, {2} ({3} plays)",
            row.data != null ? row.data.name : "-", row.stage != null ? row.stage.id : 0, row.textNoAdmittance.text, row.playCount.currAndMaxCount.text)));
        return row.gameObject;
    }

    /// <summary>
    /// The time ranks (event OpenWindow_GUI_TimeRank): the shown one with its level and play counts, the previous and next
    /// buttons, its raid ranking, and the result element a run shows (TimeRankResult, hidden until then).
    /// </summary>
    static void BuildTimeRank()
    {
        var window = Root<GUI_TimeRank>("GUI_TimeRank");
        window.prevButton = Ui<Button>("Prev", window.transform);
        window.nextButton = Ui<Button>("Next", window.transform);
        var rank = Ui<GUIData_TimeRank>("TimeRank", window.transform);
        rank.currLevel = Ui<TextMeshProUGUI>("Level", rank.transform);
        rank.maxEnterCount = Ui<TextMeshProUGUI>("MaxEnterCount", rank.transform);
        rank.remainEnterCount = Ui<TextMeshProUGUI>("RemainEnterCount", rank.transform);
        rank.rewardListRoot = Ui<RectTransform>("Rewards", rank.transform).gameObject;
        rank.startButton = Ui<Button>("Start", rank.transform);
        window.guiTimeRank = rank;

        var ranking = Ui<GUI_TimeRank_Ranking>("Ranking", window.transform);
        ranking.guiTimeRank = window;
        ranking.rankingListRoot = Ui<RectTransform>("Ranks", ranking.transform).gameObject;
        ranking.prefabRankingElem = RaidRankRow(EngineLoop.CreatePrefab("RaidRank", typeof(RectTransform)).transform).gameObject;
        ranking.myRanking = RaidRankRow(Ui<RectTransform>("MyRank", ranking.transform));

        var result = Ui<GUI_TimeRankResult>("TimeRankResult", window.transform);
        result.gameObject.AddComponent<DoozyUI.UIElement>().elementName = "TimeRankResult";
        result.level = Ui<TextMeshProUGUI>("Level", result.transform);
        result.damage = Ui<TextMeshProUGUI>("Damage", result.transform);
        result.time = Ui<TextMeshProUGUI>("Time", result.transform);
        result.rank = Ui<TextMeshProUGUI>("Rank", result.transform);
        result.gameObject.SetActive(false);
    }

    /// <summary>A raid ranking row, drawn as a log line when it is set: rank, name, boss level, clear rate, time.</summary>
    static GUIData_TimeRank_Ranking RaidRankRow(Transform row)
    {
        var data = row.gameObject.AddComponent<GUIData_TimeRank_Ranking>();
        data.rankImages = new List<GameObject>();
        data.rank = Ui<TextMeshProUGUI>("Rank", row);
        data.level = Ui<TextMeshProUGUI>("Level", row);
        data.name = Ui<TextMeshProUGUI>("Name", row);
        data.bossLevel = Ui<TextMeshProUGUI>("BossLevel", row);
        data.clearRate = Ui<TextMeshProUGUI>("ClearRate", row);
        data.time = Ui<TextMeshProUGUI>("Time", row);
        data.character = Ui<Image>("Character", row);
        return data;
    }

    /// <summary>
    /// The rankings (event OpenWindow_GUI_Ranking): power, PvP and tower lists of two rows each, the friends' or the top
    /// 100 (GUI_Ranking.SetListType_Friend / SetListType_Top100), each drawn as a log line when it is refreshed.
    /// </summary>
    static void BuildRanking()
    {
        var ranking = Root<GUI_Ranking>("GUI_Ranking");
        ranking.rankUserLists = new List<GUI_RankUserList>();
        foreach (RankType type in new[] { RankType.Power, RankType.PVP, RankType.Tower })
        {
            var list = Ui<GUI_RankUserList>(type + "Ranks", ranking.transform);
            list.rankType = type;
            list.rankListType = RankListType.Top100;
            list.guiElements = new GameObject[2];
            for (int i = 0; i < list.guiElements.Length; i++)
            {
                var row = Ui<GUIData_RankUser>("RankUser", list.transform);
                row.playerName = Ui<TextMeshProUGUI>("Name", row.transform);
                row.fightingPower = Ui<TextMeshProUGUI>("Power", row.transform);
                row.gradeName = Ui<TextMeshProUGUI>("Grade", row.transform);
                list.guiElements[i] = row.gameObject;
            }
            list.paged = false;
            list.ListRefreshed.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[GUI_RankUserList] {0} {1}: {2}", list.rankType, list.rankListType,
                string.Join(", ", list.guiElements.Where(r => r.activeSelf).Select(r => r.GetComponent<GUIData_RankUser>())
                    .Select(r => r.playerName.text + " " + r.fightingPower.text + " " + r.gradeName.text)))));
            ranking.rankUserLists.Add(list);
        }
    }

    /// <summary>A reward item (its gauges, grade panel and lists of objects as the scene holds them, empty).</summary>
    static GUIData_Item Reward(Transform parent)
    {
        var item = Ui<GUIData_Item>("Reward", parent);
        item.expGauge = new GUIData_Item.Gauge();
        item.materialGauge = new GUIData_Item.Gauge();
        item.grade = new GUIData_Item.Grade();
        item.showObjectIfInventoryitem = new GameObject[0];
        item.showObjectIfItemInfo = new GameObject[0];
        return item;
    }
}
