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
}
