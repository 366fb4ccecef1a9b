// Stand-in for the game's combat scene parts (stubs/, not the engine's scenes): the hero's skill state, the ogre, portal
// binder and casting gauge prefabs, the Play scene's HUD (skill and potion slots, health, the revival window, the penalty alarm) and the
// world map, penalty removal and auto-play option windows, with the components and links their code reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DoozyUI;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class Scenes
{
    static readonly bool s_CombatWindows = Window("GUI_WorldMap", BuildWorldMap) && Window("GUI_SimplyRemovePenalty", BuildRemovePenalty)
        && Window("GUI_AutoPlayOption", BuildAutoPlayOption);

    /// <summary>The auto-play options (event OpenWindow_GUI_AutoPlayOption): the health rate below which a potion is used, its percent.</summary>
    static void BuildAutoPlayOption()
    {
        var option = Root<GUI_AutoPlayOption>("GUI_AutoPlayOption");
        option.useHPPotionRate = Ui<Slider>("HPPotionRate", option.transform);
        option.useHPPotionRate_value = Ui<TextMeshProUGUI>("HPPotionRateValue", option.transform);
    }

    /// <summary>The revival penalty's removal for every character that has it (event OpenWindow_GUI_SimplyRemovePenalty), with its price.</summary>
    static void BuildRemovePenalty()
    {
        var remove = Root<GUI_SimplyRemovePenalty>("GUI_SimplyRemovePenalty");
        remove.allCharacterPenalty = true;
        remove.penaltyCost = Ui<TextMeshProUGUI>("PenaltyCost", remove.transform);
    }

    /// <summary>The world map (event OpenWindow_GUI_WorldMap): a stage element per stage, moving there free (MoveTo) or
    /// paid with the dungeon's prices (MoveToAfterItemPayment), each named after its stage.</summary>
    static void BuildWorldMap()
    {
        var map = new GameObject("GUI_WorldMap", typeof(RectTransform)).transform;
        foreach (Dungeon dungeon in DungeonData.instance.dungeons)
            foreach (EnemyGroup stage in dungeon.enemyPattern.stages)
            {
                var element = Ui<GUI_StageElement>(stage.name, map);
                element.target = new DungeonAddress(dungeon.guid, stage.guid);
                element.button = element.gameObject.AddComponent<Button>();
                element.ignoreOpenStageCheck = true;
            }
        // The move's "HideWorldMapAndLocalMap" closes the map.
        Trigger(map.gameObject, "HideWorldMapAndLocalMap", () => UIManager.SendGameEvent("CloseWindow_GUI_WorldMap"));
    }

    /// <summary>The Play scene's combat parts, built after its characters' prefabs (end of BuildPlay).</summary>
    static void BuildPlayCombat()
    {
        // The skill state a skill item's trigger enters: a skill attack whose clip hits for three times the power at its start,
        // before the hunt's next trigger (attack or move) can leave it.
        var controller = Resources.Load<GameObject>("Prefabs/Character/Hero").GetComponentInChildren<Animator>().runtimeAnimatorController;
        controller.parameters.Add(new AnimatorControllerParameter { name = "skill", type = AnimatorControllerParameterType.Trigger });
        controller.animationClips = controller.animationClips.Concat(new[] { new AnimationClip { name = "skill", length = 0.5f,
            events = new[] { new AnimationEvent { time = 0f, functionName = "SendEvent", stringParameter = "OnAttackEvent", floatParameter = 3f } } } }).ToArray();
        var skillAttack = ScriptableObject.CreateInstance<CharacterAttackBehaviour>();
        skillAttack.isSkillAttack = true;
        controller.behaviours["skill"] = new List<StateMachineBehaviour> { skillAttack };
        // A dead body stays dead until it revives (Character.ReviveSync plays the wait state).
        controller.finalStates.Add("die");

        // The cave's ogre: a body like the slime's that attacks whoever comes in sight.
        var ogre = EngineLoop.CreatePrefab("Ogre", typeof(Status), typeof(Character), typeof(MeleeAttack), typeof(Controller_AI));
        ogre.layer = LayerMask.NameToLayer("Enemy");
        ogre.GetComponent<Controller_AI>().AI_Type = Controller_AI.Type.Aggresive;
        ogre.GetComponent<MeleeAttack>().damageID = 1;
        var sprite = new GameObject("Sprite", typeof(SpriteRenderer), typeof(Animator), typeof(SendAnimEventToCharacter));
        sprite.transform.SetParent(ogre.transform, false);
        sprite.GetComponent<Animator>().runtimeAnimatorController = controller;
        Resources.Register("Prefabs/Character/Ogre", ogre);

        // The camp's portal binder: it binds the town where it stands, and its portal leads back to where the return to town left.
        var binder = EngineLoop.CreatePrefab("PortalBinder", typeof(NPC_PortalBinder)).GetComponent<NPC_PortalBinder>();
        binder.portal = new GameObject("Portal");
        binder.portal.transform.SetParent(binder.transform, false);
        Resources.Register("Prefabs/NPC/PortalBinder", binder.gameObject);

        // The gauge a cast (the return to town) fills above the character.
        var casting = EngineLoop.CreatePrefab("CastingCanvas", typeof(RectTransform), typeof(GUI_CastingGauge)).GetComponent<GUI_CastingGauge>();
        casting.gauge = Ui<Image>("Gauge", casting.transform);
        Resources.Register("Prefab/ETC/CastingCanvas", casting.gameObject);

        // The dedicated server has no HUD (the quests it reads remove themselves there).
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;
        // The HUD: the equipped skill's slot (its button uses it), the potion slot (GUI_PotionSlot's button), health.
        var hud = Root<GUI_InGame>("GUI_InGame");
        var skill = Slot("Skill", "skill0", hud.transform);
        skill.GetComponent<Button>().onClick.AddPersistentListener(new UnityAction(skill.OnUseEquipment));
        var potion = Slot("Potion", "potion", hud.transform);
        var potionSlot = potion.gameObject.AddComponent<GUI_PotionSlot>();
        potionSlot.potionSlot = Ui<UIElement>("PotionSelect", potion.transform);
        potionSlot.textSlotNumber = Ui<TextMeshProUGUI>("SlotNumber", potion.transform);
        potionSlot.potion = Item("PotionItem", potionSlot.potionSlot.transform);
        potionSlot.potionSlot.gameObject.SetActive(false);
        // The item the player picks (GUIData_Item.SelectInventoryItem), as the inventory's selected row, equipped from there.
        var selected = Item("SelectedItem", hud.transform);
        selected.setSelectInventoryItem = true;
        var hp = Ui<GUI_PlayerHP>("GUI_PlayerHP", hud.transform);
        hp.text = Ui<TextMeshProUGUI>("HPText", hp.transform);

        // The revival window the stage's failure shows ("ShowRebirth") and the revival's answer hides ("HideRebirth").
        var revival = Ui<GUI_RevivalMessage>("GUI_RevivalMessage", hud.transform);
        var rebirth = revival.gameObject.AddComponent<UIElement>();
        rebirth.elementName = "Rebirth";
        revival.itemGuid = RevivalDataManager.instance.revivalItemPrice.item_guid;
        revival.text = Ui<TextMeshProUGUI>("Text", revival.transform);
        revival.totalCountText = Ui<TextMeshProUGUI>("TotalCount", revival.transform);
        revival.OnReviveDone = new UnityEvent();
        revival.gameObject.SetActive(false);
        Trigger(hud.gameObject, "ShowRebirth", () => rebirth.Show());
        Trigger(hud.gameObject, "HideRebirth", () => rebirth.Hide());

        // The alarm a move out of town shows while a character has the revival penalty ("ShowPenaltyAlarm"): the penalised
        // characters, drawn as a log line; its buttons go on with the move or stop the auto play, each hiding it.
        var alarm = Ui<GUI_PenaltyAlarm>("GUI_PenaltyAlarm", hud.transform);
        var alarmElement = alarm.gameObject.AddComponent<UIElement>();
        alarmElement.elementName = "PenaltyAlarm";
        alarm.penaltyCharName = Ui<TextMeshProUGUI>("PenaltyCharName", alarm.transform);
        Ui<Button>("AlarmCancel", alarm.transform).onClick.AddPersistentListener(new UnityAction(() => { alarm.OnCancel(); alarmElement.Hide(); }));
        Ui<Button>("AlarmStopAutoPlay", alarm.transform).onClick.AddPersistentListener(new UnityAction(() => { alarm.StopAutoPlay(); alarmElement.Hide(); }));
        alarm.gameObject.SetActive(false);
        Trigger(hud.gameObject, "ShowPenaltyAlarm", () => { alarmElement.Show(); Debug.LogFormat("[GUI_PenaltyAlarm] {0}", alarm.penaltyCharName.text); });
    }

    /// <summary>An equipment slot of that name: the item in it, drawn as its name, and the button that touches it.</summary>
    static GUIData_Item Slot(string name, string slotName, Transform parent)
    {
        var slot = Item(name, parent);
        slot.gameObject.AddComponent<Button>();
        slot.slotInfo = ItemManager.instance.equipSlotTypes.Find(r => r.name == slotName);
        return slot;
    }

    /// <summary>An item's widget drawn as its name; its other serialized members (events, lists, panels) are empty, as a scene holds them.</summary>
    static GUIData_Item Item(string name, Transform parent)
    {
        var item = Ui<GUIData_Item>(name, parent);
        foreach (FieldInfo field in typeof(GUIData_Item).GetFields(BindingFlags.Public | BindingFlags.Instance))
            if (field.GetValue(item) == null && (field.FieldType.IsArray || field.FieldType.IsSerializable && !typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType) && field.FieldType != typeof(string)))
                field.SetValue(item, field.FieldType.IsArray ? Array.CreateInstance(field.FieldType.GetElementType(), 0) : Activator.CreateInstance(field.FieldType));
        item.textName = Ui<TextMeshProUGUI>("Name", item.transform);
        return item;
    }

    /// <summary>A listener of the scene that runs the action when the game event is sent.</summary>
    static void Trigger(GameObject owner, string gameEvent, UnityAction action)
    {
        var trigger = owner.AddComponent<UITrigger>();
        trigger.gameEvent = gameEvent;
        trigger.onTriggerEvent.AddPersistentListener(action);
    }
}
