using System;
using Starter.Servers;
using UnityEngine;
using Xunit;

/// <summary>Quests from the start: the first quests, talk to the town's NPC, accept, hunt, complete, give up.</summary>
[Collection("ServerPorts")]
public class QuestsTests : BootTestSupport
{
    /// <summary>Boots a new group to the town and waits for the town's NPCs.</summary>
    GamePlayInstance BootToTheElder()
    {
        GamePlayInstance town = BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => Elder() != null && GameManager.character != null && !town.playController.IsLoading(), 20f), string.Join("\n", log));
        return town;
    }

    static Unit Elder()
    {
        return Array.Find(UnityEngine.Object.FindObjectsOfType<Unit>(), r => r.guid == "npc-elder");
    }

    static int Gold()
    {
        InventoryItem gold = GameSaveData.instance.playerData.inventory.items.Find(r => r.item_guid == "item-gold");
        return gold != null ? gold.Count : 0;
    }

    [Fact]
    public void ANewGroupsFirstQuestsInitializeTheQuestAcceptor()
    {
        BootToTheElder();
        Assert.True(QuestAcceptor.instance.HasQuest("quest-epic-1"));
        Assert.True(QuestAcceptor.instance.HasQuest("quest-daily"));
        Assert.False(Logged("QuestAcceptor is not initialized!"), string.Join("\n", log));
        // The first epic quest is tracked, and the elder it leads to is marked.
        Assert.True(EngineLoop.RunUntil(() => QuestAcceptor.instance.GetTrackingQuest() != null, 5f), string.Join("\n", log));
        Assert.Equal("quest-epic-1", QuestAcceptor.instance.GetTrackingQuest().questGuid);
        Assert.True(EngineLoop.RunUntil(() => QuestAcceptor.instance.GetQuestMarkUnit(Elder()), 5f), string.Join("\n", log));
    }

    /// <summary>The quest window's row of that quest, or null.</summary>
    static GUIData_Quest Row(string questGuid)
    {
        return Array.Find(UnityEngine.Object.FindObjectsOfType<GUIData_Quest>(), r => r.questGuid == questGuid);
    }

    /// <summary>The hero walks to the unit and talks to it, as a touch on it does.</summary>
    void TalkTo(Unit unit)
    {
        GameManager.character.MoveToTarget(unit);
    }

    /// <summary>Accepts the quest a talk offers on its accept UI ("NotifyQuest").</summary>
    void AcceptTheOffer()
    {
        Func<GUIExt_Quest_Accept> offer = () => Array.Find(UnityEngine.Object.FindObjectsOfType<GUIExt_Quest_Accept>(), r => r.name == "NotifyQuest");
        Assert.True(EngineLoop.RunUntil(() => offer() != null, 10f), string.Join("\n", log));
        offer().QuestAccept();
    }

    [Fact]
    public void TheElderOffersTheHuntWhichTheFieldsKillCompletesForItsReward()
    {
        GamePlayInstance town = BootToTheElder();
        TalkTo(Elder());
        AcceptTheOffer();
        Assert.True(EngineLoop.RunUntil(() => QuestAcceptor.instance.HasQuest("quest-hunt"), 10f), string.Join("\n", log));
        // The talk counted the first epic quest's talk and showed the elder's dialog.
        Assert.True(QuestAcceptor.instance.IsComplete("quest-epic-1"));
        Assert.Equal("Dialog/Speech/speech-elder-1", UnityEngine.Object.FindObjectOfType<GUI_Dialog>().speechContent.text);
        // Its reward is taken from the quest window, and the epic chain's next quest follows.
        GUISceneManager.instance.OpenWindow("GUI_Quest");
        Assert.True(EngineLoop.RunUntil(() => Row("quest-epic-1") != null, 5f), string.Join("\n", log));
        Row("quest-epic-1").Complete();
        Assert.True(EngineLoop.RunUntil(() => QuestAcceptor.instance.HasQuest("quest-epic-2"), 5f), string.Join("\n", log));
        Assert.True(QuestAcceptor.instance.IsCompleted("quest-epic-1"));
        Assert.Equal(100, Gold());
        GUISceneManager.instance.CloseWindow("GUI_Quest");

        UnityEngine.Object.FindObjectOfType<NPC_Door>().Talk();
        Assert.True(EngineLoop.RunUntil(() => Array.Exists(UnityEngine.Object.FindObjectsOfType<Character>(), r => r.ID == "item-slime") && GameManager.character != null, 20f), string.Join("\n", log));
        GameManager.instance.HuntAuto();
        Assert.True(EngineLoop.RunUntil(() => QuestAcceptor.instance.IsComplete("quest-hunt"), 20f), string.Join("\n", log));
        Assert.True(QuestAcceptor.instance.IsComplete("quest-epic-2"));
        Assert.Equal(1, QuestAcceptor.instance.GetQuestState("quest-daily").subQuests[0].count);

        // Back in the town, the elder takes the hunt in and the servers give its reward.
        GameManager.instance.StopHuntAuto();
        UnityEngine.Object.FindObjectOfType<NPC_Door>().Talk();
        Assert.True(EngineLoop.RunUntil(() => GameManager.currentDungeon.guid == "dungeon-town" && Elder() != null && GameManager.character != null && EnteredField() != null && !EnteredField().playController.IsLoading(), 20f), string.Join("\n", log));
        TalkTo(Elder());
        Assert.True(EngineLoop.RunUntil(() => QuestAcceptor.instance.IsCompleted("quest-hunt"), 10f), string.Join("\n", log));
        Assert.False(QuestAcceptor.instance.HasQuest("quest-hunt"));
        // The two rewards, and the slime's drop of 5 gold.
        Assert.Equal(155, Gold());
    }

    [Fact]
    public void TheDailyQuestIsOfferedAgainAfterTheDailyReset()
    {
        BootToTheElder();
        UnityEngine.Object.FindObjectOfType<NPC_Door>().Talk();
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null && GameManager.currentDungeon.guid == "dungeon-field", 20f), string.Join("\n", log));
        GameManager.instance.HuntAuto();
        Assert.True(EngineLoop.RunUntil(() => QuestAcceptor.instance.IsComplete("quest-daily"), 60f), string.Join("\n", log));
        GUISceneManager.instance.OpenWindow("GUI_Quest");
        Assert.True(EngineLoop.RunUntil(() => Row("quest-daily") != null, 5f), string.Join("\n", log));
        Row("quest-daily").Complete();
        Assert.True(EngineLoop.RunUntil(() => !QuestAcceptor.instance.HasQuest("quest-daily"), 10f), string.Join("\n", log));

        servers.Command("reset");
        Assert.True(EngineLoop.RunUntil(() => QuestAcceptor.instance.HasQuest("quest-daily"), 10f), string.Join("\n", log));
        Assert.Equal(0, QuestAcceptor.instance.GetQuestState("quest-daily").subQuests[0].count);
    }

    [Fact]
    public void AQuestIsGivenUpOnlyWhenTakenFromAnNpcAndAnUnfinishedOneIsNotSentToComplete()
    {
        BootToTheElder();
        TalkTo(Elder());
        AcceptTheOffer();
        Assert.True(EngineLoop.RunUntil(() => QuestAcceptor.instance.HasQuest("quest-hunt"), 10f), string.Join("\n", log));
        GUISceneManager.instance.OpenWindow("GUI_Quest");
        Assert.True(EngineLoop.RunUntil(() => Row("quest-hunt") != null, 5f), string.Join("\n", log));

        // The daily quest is not done: its completion is not sent.
        Row("quest-daily").Complete();
        Assert.False(GameServer.Proxy.IsAckWaiting(GameServer_C2S.Common.Req_CompleteQuest));

        // The epic quest was not taken from an NPC: the servers refuse to drop it.
        Row("quest-epic-1").Forgive();
        WaitFor("[MessageBox] Notice: ErrorCode/CannotForgiveQuestType [OK]");
        UnityEngine.Object.FindObjectOfType<GUI_MessageBox>().OK();
        Assert.True(QuestAcceptor.instance.HasQuest("quest-epic-1"));

        Row("quest-hunt").GetComponent<GUIExt_Quest_Forgive>().QuestForgive();
        UnityEngine.Object.FindObjectOfType<GUI_MessageBox>().Yes();
        Assert.True(EngineLoop.RunUntil(() => !QuestAcceptor.instance.HasQuest("quest-hunt"), 5f), string.Join("\n", log));
        // The elder offers it again.
        Assert.True(QuestAcceptor.instance.IsAcceptable("quest-hunt"));
        Assert.True(EngineLoop.RunUntil(() => Elder().questCategory == QuestAcceptor.UnitCategory.Request, 5f));
    }
}
