/*
 * Combat tests that boot the game to the town with extra starting items and then play through the
 * HUD, automatic hunting, world-map moves, death and revival. Live finds scene objects by name and
 * Held finds inventory rows by item guid. Each step waits with EngineLoop.RunUntil and prints the
 * log on failure. Expected counts come from the starting items: one skill, one feather and 15 gold
 * here, plus three potions from the base class.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Combat from the start: the HUD's skill and potion, drops, death and revival, moves between stages.</summary>
[Collection("ServerPorts")]
public class CombatTests : BootTestSupport
{
    /// <summary>
    /// The items are added before any test boots, so the new group is created holding them.
    /// </summary>
    public CombatTests()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-skill", 1));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-feather", 1));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 15));
    }

    /// <summary>
    /// Returns the first live component of the type whose object has this name, or null if there is
    /// none.
    /// </summary>
    static T Live<T>(string name) where T : Component
    {
        return Array.Find(UnityEngine.Object.FindObjectsOfType<T>(), r => r.name == name);
    }

    /// <summary>
    /// Returns null when the item is no longer held; the revival test relies on that.
    /// </summary>
    static InventoryItem Held(string guid)
    {
        return GameSaveData.instance.playerData.inventory.items.Find(r => r.item_guid == guid);
    }

    void BootToTheField()
    {
        BootToTheTown();
        ThroughTheDoorToTheField();
    }

    /// <summary>Through the town's door to the field, once the town has loaded; until the field's monster is there.</summary>
    void ThroughTheDoorToTheField()
    {
        // The door appears with the town's objects, and the wait also requires the town to have
        // finished loading.
        Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectOfType<NPC_Door>() != null && !GamePlayInstanceManager.instance.GetLocalInstance().playController.IsLoading(), 20f), string.Join("\n", log));
        UnityEngine.Object.FindObjectOfType<NPC_Door>().Talk();
        // The field counts as reached only once the slime has spawned as well.
        Assert.True(EngineLoop.RunUntil(() => GameManager.currentDungeon.guid == "dungeon-field" && GameManager.character != null
            && Array.Find(UnityEngine.Object.FindObjectsOfType<Character>(), r => r.ID == "item-slime") != null, 20f), string.Join("\n", log));
    }

    /// <summary>Picks the item as the inventory's selected row and equips it in the slot (Req_Equip).</summary>
    void Equip(string guid, string slot)
    {
        // Equipping goes through the inventory UI: the uid becomes the selected row, and the
        // "SelectedItem" row sends the request.
        GUIData_Item.SelectInventoryItem(Held(guid).uid);
        Live<GUIData_Item>("SelectedItem").Equip(slot);
        // A potion slot shows in the "Potion" row; any other slot shows in the "Skill" row.
        Assert.True(EngineLoop.RunUntil(() => Live<GUIData_Item>(slot == "potion" ? "Potion" : "Skill").inventory_item != null, 10f), string.Join("\n", log));
    }

    [Fact]
    public void ThePotionFromItsSlotHealsAndIsSpentAndTheSkillFromItsSlotEntersItsAttack()
    {
        BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null, 20f), string.Join("\n", log));
        Equip("item-potion", "potion");
        Equip("item-skill", "skill0");
        Status status = GameManager.character.status;
        // The hero loses 60 health before the potion is used.
        status.ChangeHealth(-60f, Status.ChangeReason.Effect);

        Live<GUIData_Item>("Potion").OnUseEquipment();
        // Three potions drop to two.
        Assert.True(EngineLoop.RunUntil(() => Held("item-potion").Count == 2, 10f), string.Join("\n", log));
        // From MaxHealth − 60 to MaxHealth − 10: the potion heals 50, checked to one decimal
        // place.
        Assert.Equal(status.MaxHealth - 10f, status.CurrentHealth, 1);

        bool skilled = false;
        Live<GUIData_Item>("Skill").OnUseEquipment();
        // The |= latches once skilling is seen, so the predicate is true only after the skill has
        // started and then ended.
        Assert.True(EngineLoop.RunUntil(() => (skilled |= GameManager.character.IsSkilling) && !GameManager.character.IsSkilling, 10f), string.Join("\n", log));
        // The answer frees the next use; the skill is kept.
        Assert.False(GameManager.character.IsReqUseSkill);
        // The skill is one item and stays at one after use.
        Assert.Equal(1, Held("item-skill").Count);
    }

    [Fact]
    public void TheSkillUsedInAFightHitsTheMonsterForThreeTimesAnAttack()
    {
        BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null, 20f), string.Join("\n", log));
        Equip("item-skill", "skill0");
        ThroughTheDoorToTheField();
        Character slime = Array.Find(UnityEngine.Object.FindObjectsOfType<Character>(), r => r.ID == "item-slime");
        GameManager.instance.HuntAuto();
        Assert.True(EngineLoop.RunUntil(() => slime.status.CurrentHealth < slime.status.MaxHealth, 20f), string.Join("\n", log));
        // hit is the first ordinary hit's damage; last and largest follow each later health
        // change.
        float hit = slime.status.MaxHealth - slime.status.CurrentHealth, last = slime.status.CurrentHealth, largest = 0;
        // largest keeps the biggest single drop in health.
        slime.status.OnChanged += s => { largest = Math.Max(largest, last - s.CurrentHealth); last = s.CurrentHealth; };

        // A hit landing as the skill starts freezes the hero, which then sets no trigger (the code's rule): the player
        // presses again.
        for (int press = 0; press < 4 && largest < 2.5f * hit; press++)
        {
            // Each round presses the skill, at most four times, until a large enough hit appears.
            Live<GUIData_Item>("Skill").OnUseEquipment();
            // The hunt's next attack may come as the skill starts (the hero coming in range): the skill's hit lands still.
            if (EngineLoop.RunUntil(() => GameManager.character.IsSkilling, 1.5f))
                GameManager.character.AttackTarget(true);
            // Each press gets up to 1.5 seconds to land.
            EngineLoop.RunUntil(() => largest >= 2.5f * hit, 1.5f);
        }
        // A skill hit must do at least 2.5 times the first hit; the message gives both values.
        Assert.True(largest >= 2.5f * hit, hit + " a hit, the largest " + largest);
    }

    [Fact]
    public void AMovingHeroKnockedBackGoesOnToItsDestination()
    {
        GamePlayInstance town = BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null && !town.playController.IsLoading(), 20f), string.Join("\n", log));
        Character hero = GameManager.character;
        // A second of frames passes before the move.
        EngineLoop.RunFor(1f);
        hero.MoveTo(new Vector3(2f, 0f, 0f));
        // The knock comes while the hero is walking, past x = 0.3.
        Assert.True(EngineLoop.RunUntil(() => hero.state == Character.State.Move && hero.position.x > 0.3f, 5f), string.Join("\n", log));
        // The hit comes from Vector3.left.
        hero.DoDamaged(false, false, false, false, true, Vector3.left, 0f, 0f, Vector3.zero);
        // The hero must end within 0.01 of the destination at (2, 0).
        Assert.True(EngineLoop.RunUntil(() => Vector2.Distance(hero.position, new Vector2(2f, 0f)) < 0.01f, 10f), hero.position + " " + hero.move_position);
    }

    [Fact]
    public void TheAttackTargetShownIsOneItsFilterLetsThrough()
    {
        BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null, 20f), string.Join("\n", log));
        Func<GUIExt_Unit_SelectLocalPlayer.AttackTargetFilter, GUIData_Unit> shown = filter =>
        {
            // Both components are on one object; the GUIData_Unit is what shows the target.
            var select = new GameObject("AttackTarget", typeof(GUIData_Unit), typeof(GUIExt_Unit_SelectLocalPlayer)).GetComponent<GUIExt_Unit_SelectLocalPlayer>();
            select.m_category = GUIExt_Unit_SelectLocalPlayer.Category.AttackTarget;
            select.m_attackTargetFilter = filter;
            return select.GetComponent<GUIData_Unit>();
        };
        // The displays are built in the town, before any target exists, so they must pick up
        // targets set later.
        GUIData_Unit monsters = shown(GUIExt_Unit_SelectLocalPlayer.AttackTargetFilter.NormalMonster), players = shown(GUIExt_Unit_SelectLocalPlayer.AttackTargetFilter.Player);
        ThroughTheDoorToTheField();
        Character slime = Array.Find(UnityEngine.Object.FindObjectsOfType<Character>(), r => r.ID == "item-slime");
        GameManager.instance.HuntAuto();
        // Auto-hunting makes the slime the hero's target.
        Assert.True(EngineLoop.RunUntil(() => GameManager.character.attack_target == slime, 20f), string.Join("\n", log));
        // The monster filter shows the slime, while the player filter shows nothing.
        Assert.Same(slime, monsters.Target);
        Assert.Null(players.Target);
    }

    [Fact]
    public void AHerosOverlayPutAwayNoLongerFollowsThePlayersPowerRank()
    {
        BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null && GameManager.character.GetComponentInChildren<GUI_InfoAboveHead>() != null, 20f), string.Join("\n", log));
        // The overlay is captured on the town's hero before the stage changes.
        GUI_InfoAboveHead overlay = GameManager.character.GetComponentInChildren<GUI_InfoAboveHead>();
        ThroughTheDoorToTheField();
        // The power rank changes after the overlay has been put away.
        GameSaveData.instance.playerData.powerRankID = 1;
        Assert.False(overlay.isActiveAndEnabled);
        Assert.Null(overlay.RankGradeInfo);
    }

    [Fact]
    public void TheFieldsMonsterDropsItsTablesItemsIntoTheInventory()
    {
        BootToTheField();
        GameManager.instance.HuntAuto();
        // One feather becomes two.
        Assert.True(EngineLoop.RunUntil(() => Held("item-feather").Count == 2, 20f), string.Join("\n", log));
        // The gold goes from 15 to 20, so the slime dropped 5.
        Assert.Equal(20, Held("item-gold").Count);
    }

    [Fact]
    public void TheHerosUserAutoPlayAttacksTheSlimeInSight()
    {
        BootToTheField();
        EngineLoop.RunFor(1f);
        Character slime = Array.Find(UnityEngine.Object.FindObjectsOfType<Character>(), r => r.ID == "item-slime");
        // The AI is switched on directly rather than through GameManager's hunt.
        GameManager.character.GetComponent<Controller_AI>().UserAuto(true);
        Assert.True(EngineLoop.RunUntil(() => slime.IsDie, 20f), string.Join("\n", log));
    }

    [Fact]
    public void AutoHuntingDrinksTheEquippedPotionBelowTheOptionsHealthRate()
    {
        BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null, 20f), string.Join("\n", log));
        Equip("item-potion", "potion");
        DoozyUI.UIManager.SendGameEvent("OpenWindow_GUI_AutoPlayOption");
        Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectOfType<GUI_AutoPlayOption>() != null, 10f), string.Join("\n", log));
        // At a 0.99 rate, almost any damage falls below the threshold.
        UnityEngine.Object.FindObjectOfType<GUI_AutoPlayOption>().SetUseHPPotionRate(0.99f);
        ThroughTheDoorToTheField();

        GameManager.instance.HuntAuto();
        // One potion drunk takes the count from three to two.
        Assert.True(EngineLoop.RunUntil(() => Held("item-potion").Count == 2, 20f), string.Join("\n", log));
    }

    [Fact]
    public void TheHeroCastsItsWayBackToTownFromTheField()
    {
        BootToTheField();
        Assert.True(EngineLoop.RunUntil(() => !GamePlayInstanceManager.instance.GetLocalInstance().playController.IsLoading(), 20f), string.Join("\n", log));
        // The hero returns from the field, once it has loaded.
        GameManager.character.ReturnToTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.currentDungeon.guid == "dungeon-town" && GameManager.character != null, 20f), string.Join("\n", log));
        // The field it left is where the portal leads back.
        Assert.Equal("stage-field", GameSaveData.instance.groupAddressData.portalAddress.StageGuid);
    }

    [Fact]
    public void APaidMoveFromTheWorldMapLeadsToTheOgreWhoKillsTheHeroWhoRevivesInPlaceForAFeather()
    {
        GamePlayInstance town = BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null && !town.playController.IsLoading(), 20f), string.Join("\n", log));
        DoozyUI.UIManager.SendGameEvent("OpenWindow_GUI_WorldMap");
        Assert.True(EngineLoop.RunUntil(() => GUISceneManager.instance.GetActiveWindowName() == "GUI_WorldMap", 10f), string.Join("\n", log));
        // The move to the Cave is paid with items.
        Live<GUI_StageElement>("Cave").MoveToAfterItemPayment();
        Func<Character> ogre = () => Array.Find(UnityEngine.Object.FindObjectsOfType<Character>(), r => r.ID == "item-ogre");
        Assert.True(EngineLoop.RunUntil(() => GameManager.currentDungeon.guid == "dungeon-cave" && GameManager.character != null && ogre() != null
            && !GamePlayInstanceManager.instance.GetLocalInstance().playController.IsLoading(), 20f), string.Join("\n", log));
        // The gold goes from 15 to 5, so the move cost 10.
        Assert.Equal(5, Held("item-gold").Count);
        // The move's HideWorldMapAndLocalMap closed the map.
        Assert.Null(Live<GUI_StageElement>("Cave"));

        Character hero = GameManager.character;
        // Two seconds of frames pass before hunting begins.
        EngineLoop.RunFor(2f);
        GameManager.instance.HuntAuto();
        // The failure message gives both units' positions and health.
        Assert.True(EngineLoop.RunUntil(() => Logged("[UI game event] ShowRebirth"), 20f), hero.position + " " + hero.status.CurrentHealth + " " + ogre().position + " " + ogre().status.CurrentHealth + " " + hero.IsDie + "\n" + string.Join("\n", log));
        UnityEngine.Object.FindObjectOfType<GUI_RevivalMessage>().Revival();
        WaitFor("[UI game event] HideRebirth");
        Assert.True(EngineLoop.RunUntil(() => !hero.IsDie && hero.status.CurrentHealth == hero.status.MaxHealth, 5f), string.Join("\n", log));
        // Reviving in place spent the only feather.
        Assert.Null(Held("item-feather"));
    }

    [Fact]
    public void LeavingTownWithTheRevivalPenaltyShowsTheAlarmWhoseChoiceStopsTheAutoPlayOrGoesOnWithTheMove()
    {
        GamePlayInstance town = BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null && !town.playController.IsLoading(), 20f), string.Join("\n", log));
        DoozyUI.UIManager.SendGameEvent("OpenWindow_GUI_WorldMap");
        Assert.True(EngineLoop.RunUntil(() => GUISceneManager.instance.GetActiveWindowName() == "GUI_WorldMap", 10f), string.Join("\n", log));
        Live<GUI_StageElement>("Cave").MoveToAfterItemPayment();
        Assert.True(EngineLoop.RunUntil(() => GameManager.currentDungeon.guid == "dungeon-cave" && GameManager.character != null
            && !GamePlayInstanceManager.instance.GetLocalInstance().playController.IsLoading(), 20f), string.Join("\n", log));
        EngineLoop.RunFor(2f);
        GameManager.instance.HuntAuto();
        WaitFor("[UI game event] ShowRebirth");
        // Choosing the town instead of reviving leaves the revival penalty on the character.
        UnityEngine.Object.FindObjectOfType<GUI_RevivalMessage>().GoToTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.currentDungeon.guid == "dungeon-town" && GameManager.character != null
            && GameSaveData.instance.playerData.IsHaveRevivalPenaltyChar() && !GamePlayInstanceManager.instance.GetLocalInstance().playController.IsLoading(), 20f), string.Join("\n", log));

        Func<bool> alarm = () => UnityEngine.Object.FindObjectOfType<GUI_PenaltyAlarm>() != null;
        // Auto play is on, so the door shows the alarm instead of moving.
        GameManager.instance.HuntAuto();
        UnityEngine.Object.FindObjectOfType<NPC_Door>().Talk();
        Assert.True(EngineLoop.RunUntil(alarm, 5f), string.Join("\n", log));
        Assert.Equal("[Item/Name/item-hero]", UnityEngine.Object.FindObjectOfType<GUI_PenaltyAlarm>().penaltyCharName.text);
        // Stopping auto play closes the alarm, clears autoPlayData and keeps the hero in the town.
        Live<Button>("AlarmStopAutoPlay").OnPointerClick(null);
        Assert.False(alarm());
        Assert.Null(GameSaveData.instance.playerData.autoPlayData);
        Assert.Equal("dungeon-town", GameManager.currentDungeon.guid);

        UnityEngine.Object.FindObjectOfType<NPC_Door>().Talk();
        Assert.True(EngineLoop.RunUntil(alarm, 5f), string.Join("\n", log));
        // Cancelling the alarm lets the door's move to the field go ahead.
        Live<Button>("AlarmCancel").OnPointerClick(null);
        Assert.True(EngineLoop.RunUntil(() => GameManager.currentDungeon.guid == "dungeon-field", 20f), string.Join("\n", log));
    }

    [Fact]
    public void TheCampsPortalBinderBindsTheTownToReturnToAndItsPortalLeadsBack()
    {
        BootToTheTown();
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null, 20f), string.Join("\n", log));
        // The world map is reopened for each choice, because a move closes it.
        Func<string, GUI_StageElement> stage = name =>
        {
            DoozyUI.UIManager.SendGameEvent("OpenWindow_GUI_WorldMap");
            Assert.True(EngineLoop.RunUntil(() => GUISceneManager.instance.GetActiveWindowName() == "GUI_WorldMap", 10f), string.Join("\n", log));
            return Live<GUI_StageElement>(name);
        };
        // True once the hero is on the stage, with its character present, and loading has
        // finished.
        Func<string, bool> at = guid => EngineLoop.RunUntil(() => GameManager.currentStage != null && GameManager.currentStage.guid == guid && GameManager.character != null
            && !GamePlayInstanceManager.instance.GetLocalInstance().playController.IsLoading(), 20f);
        stage("Camp").MoveToAfterItemPayment();
        // The paid move to the camp also makes the camp the town address.
        Assert.True(at("stage-camp") && EngineLoop.RunUntil(() => GameSaveData.instance.groupAddressData.townAddress.StageGuid == "stage-camp", 5f), string.Join("\n", log));

        // The move to the field is made without payment.
        stage("Field").MoveTo();
        Assert.True(at("stage-field"), string.Join("\n", log));
        GameManager.character.ReturnToTown();
        // Returning to town now leads to the camp.
        Assert.True(at("stage-camp"), string.Join("\n", log));
        // FindObjectOfType is passed true, so the binder is found even if it is inactive.
        UnityEngine.Object.FindObjectOfType<NPC_PortalBinder>(true).Talk();
        Assert.True(at("stage-field"), string.Join("\n", log));
    }
}
