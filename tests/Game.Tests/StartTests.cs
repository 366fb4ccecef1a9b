/*
 * Drives the game's boot from the first scene to the playable world by loading scenes, pressing UI
 * components found in the scene, and stepping the engine loop until log entries or game state
 * appear. The tests then assert on server flags, save data, the current dungeon and the hero. Each
 * RunUntil is bounded at 20 seconds and is given the joined log as its failure message, so a
 * timeout shows what the boot had logged. The "ServerPorts" collection makes xUnit run these tests
 * one after another rather than alongside the other tests in that collection.
 */
using System;
using Starter.Servers;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The boot from the first scene to the game world, as README's "Start" types it.</summary>
[Collection("ServerPorts")]
public class StartTests : BootTestSupport
{
    [Fact]
    public void FirstLoginCreatesTheGroupAndTheNextStartSelectsIt()
    {
        GamePlayInstance firstField = BootToTheTown();
        Assert.True(GameServer.instance.IsFirstLogin);
        Assert.True(GameServer.instance.IsGameStartable);
        Assert.Equal("dungeon-town", GameManager.currentDungeon.guid);
        Assert.Equal("Hero", GameSaveData.instance.playerData.user_name);
        // AttackRange is read only once the character exists and the field has stopped loading,
        // and it is compared to three decimal places.
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null && !firstField.playController.IsLoading(), 20f), string.Join("\n", log));
        Assert.Equal(1.35f, GameManager.character.AttackRange, 3);

        // Back to the title: the saved provider signs in again and the group is selected.
        lock (log) log.Clear();
        GameManager.ReturnToTitle();
        WaitFor("EnterState : WaitGameStart");
        UnityEngine.Object.FindObjectOfType<GUI_Intro>().GoState("Login");
        // The field must differ from firstField, because the instance from the first boot would
        // otherwise satisfy the wait at once.
        Assert.True(EngineLoop.RunUntil(() => EnteredField() != null && EnteredField() != firstField, 20f), string.Join("\n", log));

        Assert.False(GameServer.instance.IsFirstLogin);
        Assert.True(GameServer.instance.IsGameStartable);
        Assert.Equal("Hero", GameSaveData.instance.playerData.user_name);
        // List.Find returns null when no item matches, which is why NotNull is checked before
        // Count is read.
        InventoryItem potion = GameSaveData.instance.playerData.inventory.items.Find(r => r.item_guid == "item-potion");
        Assert.NotNull(potion);
        Assert.Equal(3, potion.Count);
    }

    [Fact]
    public void TheTownDoorLeadsToTheFieldWhereTheHeroHuntsDownItsMonster()
    {
        GamePlayInstance town = BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectOfType<NPC_Door>() != null && !town.playController.IsLoading(), 20f), string.Join("\n", log));
        UnityEngine.Object.FindObjectOfType<NPC_Door>().Talk();
        // This is a lambda rather than a value because the monster only exists after the door has
        // loaded the field, so each step searches again; Array.Find yields null until it appears.
        Func<Character> slime = () => Array.Find(UnityEngine.Object.FindObjectsOfType<Character>(), r => r.ID == "item-slime");
        Assert.True(EngineLoop.RunUntil(() => slime() != null && GameManager.character != null, 20f), string.Join("\n", log));
        Assert.Equal("dungeon-field", GameManager.currentDungeon.guid);

        GameManager.instance.HuntAuto();
        Func<InventoryItem> hero = () => GameSaveData.instance.playerData.inventory.items.Find(r => r.item_guid == "item-hero");
        // hero() queries the inventory again on every step, so the wait sees Exp change as soon as
        // the kill is credited.
        Assert.True(EngineLoop.RunUntil(() => hero().Exp > 0, 20f), string.Join("\n", log));
        Assert.Equal(30, hero().Exp);
        // The hero walked the field's path up to the monster, which fought back.
        Assert.True(GameManager.character.position.x > 1f, GameManager.character.position.ToString());
        Assert.True(GameManager.character.status.CurrentHealth < GameManager.character.status.MaxHealth);
    }

    [Fact]
    public void WithoutServersTheBootKeepsRetryingTheLoginServer()
    {
        SceneManager.LoadScene("Logo");
        WaitFor("EnterState : SelectProvider");

        UnityEngine.Object.FindObjectOfType<GUI_SelectProvider>().SelectGuest();
        WaitFor("TCPConnectFailure");
        // Six more seconds give the boot time for further connection attempts before the counts
        // are read.
        EngineLoop.RunFor(6f);

        Assert.False(LoginServer.IsConnected);
        Assert.False(Logged("EnterState : WaitGameStart"));
        // At least two results must be logged, which shows that the boot tried again after the
        // first attempt.
        lock (log) Assert.True(log.FindAll(r => r == "Loginserver Connection Result : True").Count >= 2);
    }

    [Fact]
    public void AMessageBoxTheCodePutsUpIsAnsweredAndItsCallbackRuns()
    {
        SceneManager.LoadScene("Logo");
        WaitFor("EnterState : SelectProvider");
        UnityEngine.Object.FindObjectOfType<GUI_Patch>().ShowMessageBox_ClearCache();
        WaitFor("[MessageBox] DownloadAgain: DownloadAgainDesc [Custom_Red Custom_Blue]");
        // Clearing here means that Logged below can only match output produced by pressing the
        // blue button.
        lock (log) log.Clear();

        UnityEngine.Object.FindObjectOfType<GUI_MessageBox>().Custom_Blue();
        Assert.True(Logged("Successfully cleaned the cache."), string.Join("\n", log));
        // The callback goes back to the title.
        WaitFor("EnterState : SelectProvider");
    }

    [Fact]
    public void ATimedBoxAnsweredAtOnceLeavesTheNextBoxShown()
    {
        SceneManager.LoadScene("Logo");
        WaitFor("EnterState : SelectProvider");
        // This box closes itself after two seconds but is answered at once, so its timer is still
        // pending when the next box opens.
        Starter.API.UI.MessageBox.ShowOK("Timed", "Soon", timer: 2);
        WaitFor("[MessageBox] Timed: Soon [OK]");
        UnityEngine.Object.FindObjectOfType<GUI_MessageBox>().OK();

        bool answered = false;
        Starter.API.UI.MessageBox.ShowOK("Plain", "Stays", () => answered = true);
        WaitFor("[MessageBox] Plain: Stays [OK]");
        // Three seconds outlast the first box's two-second timer, so the OK pressed after it shows
        // that the expired timer did not close or consume the newer box.
        EngineLoop.RunFor(3f);
        UnityEngine.Object.FindObjectOfType<GUI_MessageBox>().OK();
        Assert.True(answered);
    }
}
