/*
 * Drives a character with Unity coroutines. On enable it starts at most one pattern loop chosen by
 * the AI type (wandering, chasing enemies, following another unit, or waiting until hit). Public
 * methods start hunt, quest, manufacture or user-style auto-play loops. The auto-play loops write
 * the shared m_target: the skill and tag helper loops wait on it, and several pattern loops pause
 * while it is set. StopAutoPlay ends every coroutine, the pattern loop included, and clears the
 * handles that the isAutoPlay flags read. Equipped potions are sorted into HP and MP lists that
 * the helper loops spend.
 */
using System.Collections;
using UnityEngine;
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Needs a Character on the same object; OnEnable and Start fetch it with GetComponent, and the
/// behaviors below drive it.
/// </summary>
[RequireComponent(typeof(Character))]
public class Controller_AI : GamePlayObject
{
    /// <summary>
    /// Read by InitAIType only when the component is enabled; DashAndAttack, Idle and UserStyle
    /// start nothing there, and Quest has no case.
    /// </summary>
    public enum Type
    {
        /// <summary>
        /// 적인 경우 선공
        /// </summary>
        Aggresive,
        /// <summary>
        /// 돌아다님
        /// </summary>
        RandomMove,
        /// <summary>
        /// 주인 추적
        /// </summary>
        FollowTarget,
        /// <summary>
        /// 주인에게 접근하는 타겟 공격
        /// </summary>
        HelpTarget,
        /// <summary>
        /// 대쉬 이펙트
        /// </summary>
        DashAndAttack,
        /// <summary>
        /// 앞으로 걷기
        /// </summary>
        WalkForward,
        /// <summary>
        /// 가만히
        /// </summary>
        Idle,
        /// <summary>
        /// Its loop runs only through UserAuto, not from InitAIType.
        /// </summary>
        UserStyle,
        /// <summary>
        /// 퀘스트 자동진행
        /// </summary>
        Quest,
        /// <summary>
        /// Starts RaidBossPattern, which looks for enemies within 10 units.
        /// </summary>
        MonsterAI,
        /// <summary>
        /// 공격받기전엔 가만히
        /// </summary>
        NoFirstAttack,
        /// <summary>
        /// 공격 받기 전엔 범위 내를 돌아다니고 움직이지 않음. 공격 받을 시 해당 적을 타겟으로 가만히 서서 공격
        /// </summary>
        NoFirstAttackAndRandomMove,
    }

    [SerializeField]
    private Type type;

    /// <summary>
    /// Setting this only changes the field; the matching pattern starts the next time the component
    /// is enabled, since InitAIType runs from OnEnable.
    /// </summary>
    public Type AI_Type { get { return type; } set { type = value; } }

    /// <summary>
    /// Seconds between decisions in the aggressive, no-first-attack and help patterns. Each loop
    /// builds its wait once at start, so later edits reach only loops started afterwards.
    /// </summary>
    public float thinkFrequency = 2;
    /// <summary>
    /// Search radius used by the aggressive pattern and the user-style loop when looking for the
    /// nearest enemy.
    /// </summary>
    public float Sight = 5;
    /// <summary>
    /// Leash distance from startPosition: when the character is farther than this while holding a
    /// target, the aggressive and no-first-attack patterns walk it back and drop the target.
    /// </summary>
    public float removeTargetSight = 10;
    /// <summary>
    /// Filter passed to FindNearestUnitByLayer when HelpTarget looks for units within 4 units of
    /// the followed character.
    /// </summary>
    public string target;
    public TargetTeam targetTeam;
    /// <summary>
    /// Target chosen by the auto-play loops. The skill and tag loops wait for it, and the
    /// aggressive, no-first-attack and raid boss patterns pause while it is set.
    /// </summary>
    Character m_target;

    /// <summary>
    /// Radius around this character in which AlarmToNearAlly looks for teammates to alert.
    /// </summary>
    public float AlarmRange = 3;
    /// <summary>
    /// When true, damage from a character also alerts nearby teammates, not only this one.
    /// </summary>
    public bool AlarmByDamaged = false;
    private bool TargetIsNull() => m_target == null;

    Character _player;
    /// <summary>
    /// Found lazily by summonedCharuid and cached; while the lookup returns null it is retried on
    /// every read.
    /// </summary>
    Character player
    {
        get
        {
            if (_player == null)
            {
                _player = FindUnitByUID(character.summonedCharuid) as Character;
            }
            return _player;
        }
    }

    Character character;

    /// <summary>
    /// Copy of type taken when InitAIType last ran.
    /// </summary>
    private Type _initailized_type = Type.Idle;

    /// <summary>
    /// Anchor for leashing, wandering and returning home. It is captured in Start, so it is where
    /// the character stood when Start or PostInit ran.
    /// </summary>
    private Vector3 startPosition;

    /// <summary>
    /// Bounds in seconds of the random pause after each wander step in
    /// NoFirstAttackAndRandomMovePattern.
    /// </summary>
    private float RandomMoveIdleTimeMin = 6;
    private float RandomMoveIdleTImeMax = 15;

    /// <summary>
    /// Handles of the running auto-play loops. A non-null handle is what marks that mode as active,
    /// and StopAutoPlay nulls all four.
    /// </summary>
    Coroutine coUserAuto;
    Coroutine coQuestAuto;
    Coroutine coHuntAuto;
    Coroutine coManufactureAuto;

    public bool isHuntAuto { get { return coHuntAuto != null; } }

    /// <summary>
    /// True while any of the four auto-play handles is set; the skill and tag loops exit at their
    /// next check once it is false.
    /// </summary>
    public bool isAutoPlay { get { return coHuntAuto != null || coQuestAuto != null || coUserAuto != null || coManufactureAuto != null; } }
    public bool isManufactureAuto { get { return coManufactureAuto != null; } }

    /// <summary>
    /// Seconds between passes in RaidBossPattern.
    /// </summary>
    public float skillAtackInterval = 2.0f;
    /// <summary>
    /// Pause in seconds used by the auto-play attack and move loops while the character is busy,
    /// and after each move request.
    /// </summary>
    public float autoPlayRecoveryTime = 1.0f;
    public AutoPlayData autoPlayData;
    private bool bRaidSkill = false;

    /// <summary>
    /// Equipped potions sorted by what they restore; rebuilt by PlayerData_EquipmentUpdated and
    /// spent by ChargePotion.
    /// </summary>
    List<InventoryItem> hpPotions = new List<InventoryItem>();
    List<InventoryItem> mpPotions = new List<InventoryItem>();
    private float lastTagTime = 0;

    /// <summary>
    /// True from a guide or dialog being shown until its end event.
    /// </summary>
    bool activeGuide = false;

    /// <summary>
    /// Set by Character_OnTalk when the character talks to talkTarget; CoMoveToTarget keeps walking
    /// until it turns true.
    /// </summary>
    bool talked = false;
    Unit talkTarget;

    /// <summary>
    /// Talking to the unit CoMoveToTarget is heading for marks arrival; talking to any other unit
    /// stops hunt auto-play through GameManager.
    /// </summary>
    private void Character_OnTalk(Character character, Unit target)
    {
        if (target == talkTarget)
        {
            talked = true;
        }
        else
        {
            GameManager.instance.StopHuntAuto();
        }
    }

    /// <summary>
    /// Reuses Start, so startPosition is also captured when the object is set up through PostInit.
    /// </summary>
    public override void PostInit()
    {
        Start();
    }

    /// <summary>
    /// Fetches the Character if OnEnable has not done so yet, then records the current position as
    /// the anchor for later returns.
    /// </summary>
    void Start()
    {
        if (character == null)
            character = GetComponent<Character>();
        startPosition = character.position;                

    }

    private void OnEnable()
    {
        character = GetComponent<Character>();
        // InitAIType runs before the dedicated-server check, so pattern loops also run on a
        // server, while the guide, dialog, equipment and talk subscriptions below are made only on
        // clients.
        InitAIType();
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;
        Guide_UI.OnShow += Guide_UI_OnShow;
        Guide_UI.OnEnd += Guide_UI_OnEnd;

        GameManager.OnShowDialog += GameManager_OnShowDialog;
        GameManager.OnEndDialog += GameManager_OnEndDialog;
        if (character.playerData != null)
        {
            character.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;
            // Called once with a null container to build the potion lists right away, since the
            // handler rebuilds whenever no container is given.
            PlayerData_EquipmentUpdated(character.playerData, null);
        }
        character.OnTalk += Character_OnTalk;
    }

    private void OnDisable()
    {
        // Ends the pattern loop along with any auto-play and helper loops.
        StopAllCoroutines();

        ClearPotionItems();

        // Unsubscribed before the server check because InitAIType subscribes it on servers too;
        // removing a handler that was never added does nothing.
        character.OnDamaged -= Character_OnDamaged;

        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;
        if (character.playerData != null)
        {
            character.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;
        }
        character.OnTalk -= Character_OnTalk;
        Guide_UI.OnShow -= Guide_UI_OnShow;
        Guide_UI.OnEnd -= Guide_UI_OnEnd;

        GameManager.OnShowDialog -= GameManager_OnShowDialog;
        GameManager.OnEndDialog -= GameManager_OnEndDialog;
    }

    /// <summary>
    /// Starts the behavior for the current type. The no-first-attack types also subscribe to
    /// damage, which is how they get a target through Alarm. WalkForward issues a single move 20
    /// units to the right and starts no loop.
    /// </summary>
    void InitAIType()
    {
        _initailized_type = type;

        switch (type)
        {
            case Type.NoFirstAttack:
                character.OnDamaged += Character_OnDamaged;
                StartCoroutine(NoFirstAttackPattern());
                break;
            case Type.NoFirstAttackAndRandomMove:
                character.OnDamaged += Character_OnDamaged;
                StartCoroutine(NoFirstAttackAndRandomMovePattern());
                break;
            case Type.Aggresive:
                StartCoroutine(AggressivePattern());
                break;
            case Type.RandomMove:
                StartCoroutine(RandomMove());
                break;
            case Type.FollowTarget:
                StartCoroutine(FollowTarget());
                break;
            case Type.HelpTarget:
                StartCoroutine(HelpTarget());
                break;
            case Type.DashAndAttack:
                break;
            case Type.WalkForward:
                character.MoveTo(character.position + Vector3.right * 20);
                break;
            case Type.Idle:
                break;
            case Type.UserStyle:
                break;
            case Type.MonsterAI:
                StartCoroutine(RaidBossPattern());
                break;
        }
    }

    /// <summary>
    /// Raid boss loop. It waits 1 second, then on each pass holds while an auto-play target is set,
    /// picks the nearest enemy within 10 units if it has no attack target, and attacks.
    /// </summary>
    IEnumerator RaidBossPattern()
    {        
        // Counts down toward the next skill1. Each pass waits skillAtackInterval and takes that
        // much off the timer.
        float skillStart = skillAtackInterval;
        yield return new WaitForSeconds(1.0f);        
        WaitForSeconds waitForskillAtackInterval = new WaitForSeconds(skillAtackInterval);
        while (true)
        {
            // Holds the pass while an auto-play loop owns m_target.
            yield return new WaitUntil(() => TargetIsNull());

            if(!character.HasAttackTarget())
            {
                var target = FindEnemy(10);
                if(target != null)
                    character.attack_target = target;
                else
                {
                    // No enemy in reach: retries after 0.4 seconds instead of waiting the full
                    // interval.
                    yield return new WaitForSeconds(0.4f);
                    continue;
                }
            }

            skillStart -= skillAtackInterval;

            if (skillStart <= 0.0f)
            {
                skillStart = skillAtackInterval;
                character.Attack("skill1");
            }
            else
                character.AttackTarget();

            yield return waitForskillAtackInterval;
        }        
    }

    /// <summary>
    /// Keeps bRaidSkill true for delayTime seconds after casting skillName.
    /// </summary>
    IEnumerator CoRaidBossSkill(float delayTime, string skillName)
    {
        bRaidSkill = true;
        character.Attack(skillName);
        yield return new WaitForSeconds(delayTime);
        bRaidSkill = false;
    }

    /// <summary>
    /// User-style loop. It starts the skill and tag helpers, then repeatedly searches for the
    /// nearest enemy within Sight, attacks it, and waits until it dies or m_target is cleared
    /// before searching again.
    /// </summary>
    IEnumerator UserStyle()
    {        
        yield return null;        
        StartCoroutine(FindSkill());

        while (true)
        {
            // Each pass starts a new polling search, which ends itself once it writes m_target.
            StartCoroutine(FindNearestEnemy(Sight));
            yield return new WaitUntil(() => m_target != null);
            character.AttackTarget(m_target);

            yield return new WaitUntil(() => m_target == null || m_target.IsDie);
            m_target = null;
        }
    }

    /// <summary>
    /// Starts the skill and tag helper loops from the character's equipment; it does nothing when
    /// the character has no playerData.
    /// </summary>
    IEnumerator FindSkill()
    {
        yield return null;
        var playerData = character.playerData;
        if (playerData == null)
            yield break;

        //기본 스킬
        var skillEquipment = character.equipments.FindAll(r => r.item != null && r.slotname == "skill0" || r.slotname == "skill1" || r.slotname == "skill2");

        if (skillEquipment != null && !skillEquipment.IsEmpty())            
        {
            var skills = skillEquipment.ConvertAll(r => r.item);
            if (!skills.IsEmpty())
                StartCoroutine(CoUseSkill(skills, playerData));
        }

        // Strikers are the group equipment items in striker1 or striker2 whose id equals this
        // character's group cast to a byte.
        var tagchars = character.characterGroup;
        var strikers = playerData.groupEquipment.Equipments.FindAll(r => r.item != null && (r.slotname == "striker1" || r.slotname == "striker2") && r.id == (byte)tagchars).ConvertAll(r => r.item);

        StartCoroutine(CoUseTag(strikers, playerData, tagchars));
    }

    /// <summary>
    /// Unhooks the removal handler from every listed potion before emptying both lists, so removed
    /// items no longer call back into this component.
    /// </summary>
    void ClearPotionItems()
    {
        if (hpPotions.IsEmpty() && mpPotions.IsEmpty())
            return;

        for (int i = 0; i < hpPotions.Count; i++)
        {
            hpPotions[i].OnRemoved -= PotionItem_OnRemoved;
        }

        for (int i = 0; i < mpPotions.Count; i++)
        {
            mpPotions[i].OnRemoved -= PotionItem_OnRemoved;
        }

        hpPotions.Clear();
        mpPotions.Clear();
    }

    /// <summary>
    /// Drops every entry with the removed item's uid from both lists and unhooks each entry it
    /// drops.
    /// </summary>
    private void PotionItem_OnRemoved(InventoryItem item, CharacterGroup group)
    {
        hpPotions.RemoveAll(r =>
        {
            if (r.uid != item.uid)
                return false;

            r.OnRemoved -= PotionItem_OnRemoved;
            return true;
        });

        mpPotions.RemoveAll(r =>
        {
            if (r.uid != item.uid)
                return false;

            r.OnRemoved -= PotionItem_OnRemoved;
            return true;
        });
    }

    /// <summary>
    /// Rebuilds the potion lists on clients. A null container, as in the call from OnEnable, or a
    /// Group-slot container triggers a rebuild; updates to other slot positions are ignored.
    /// </summary>
    private void PlayerData_EquipmentUpdated(PlayerData playerData, EquipmentContainer updateContainer)
    {
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

        if (playerData == null)
            return;

        if (updateContainer != null && updateContainer.SlotPosition != ItemSlotInfo.SlotPosition.Group)
            return;

        ClearPotionItems();

        var items = playerData.GetEquippedPotions();

        foreach (var item in items)
        {
            // An item counts as HP when a buff it adds has an AddToCurrentHealth event. It counts
            // as MP when a buff has an AddToCurrentMP event or when the effect adds mana directly.
            foreach (var efffct in item.level_info.effects)
            {
                if (efffct.type == ItemEffect.ETypeForCharacter.AddBuff
                    || efffct.type == ItemEffect.ETypeForCharacter.AddBuffSequentially)
                {
                    var buffData = BuffDataManager.instance.GetBuffByID(efffct.buffID);
                    if (buffData == null)
                        continue;
                    foreach (var buffEvent in buffData.buffEvents)
                    {
                        if (buffEvent.actionType == BuffEvent.EAction.AddToCurrentHealth)
                        {
                            hpPotions.Add(item);
                            // Stops scanning this buff's events once the buff is known to heal.
                            break;
                        }

                        if (buffEvent.actionType == BuffEvent.EAction.AddToCurrentMP)
                        {
                            mpPotions.Add(item);
                        }
                    }
                }
                else if (efffct.type == ItemEffect.ETypeForCharacter.AddMana)
                {
                    mpPotions.Add(item);
                }
            }
        }

        // Hooked after the lists are built, so a consumed potion drops out of them.
        hpPotions.ForEach(r => r.OnRemoved += PotionItem_OnRemoved);
        mpPotions.ForEach(r => r.OnRemoved += PotionItem_OnRemoved);
    }

    IEnumerator AutoRecovery()
    {
        yield return null;
    }

    /// <summary>
    /// Uses the first potion whose cooldown check passes and returns what that use returned. It
    /// returns false for an empty list or when every potion is cooling down, and tries only one
    /// potion per call.
    /// </summary>
    bool ChargePotion(List<InventoryItem> potions)
    {
        if (potions == null || potions.IsEmpty())
            return false;

        foreach (var item in potions)
        {
            if (GameManager.instance.CheckCooltime(item.item_guid))
            {
                return GameManager.instance.UseEquipmentbyInventoryItem(item);
            }
        }

        return false;
    }

    /// <summary>
    /// Skill helper. Each cycle waits 1 second, then waits for a live m_target, and the helper
    /// exits once no auto-play mode is running. It casts one usable skill at m_target's position,
    /// then waits 3 seconds.
    /// </summary>
    IEnumerator CoUseSkill(List<InventoryItem> items, PlayerData playerData)
    {
        WaitForSeconds waitForThink = new WaitForSeconds(3);
        WaitForSeconds waitForThinkShort = new WaitForSeconds(1);

        while (true)
        {
            yield return waitForThinkShort;
            yield return new WaitUntil(() => m_target != null && !m_target.IsDie);
            if (!isAutoPlay)
                yield break;

            if (!GameSaveData.instance.autoPlayOption.AutoUseSkill)
                continue;

            if (!character.IsEnableUseSkill)
                continue;

            InventoryItem skill = null;
            // Stays true unless some non-null skill with a range prefab has enough MP; in that
            // case an MP potion is tried when the option allows.
            bool notEnoughMP = true;

            foreach (var item in items)
            {
                if (item == null)
                    continue;

                if (item.iteminfo.rangePrefab == null)
                    continue;

                if (character.status.CurrentMP < item.mana_cost)
                    continue;

                notEnoughMP = false;
                if (!GameManager.instance.CheckCooltime(item.item_guid))
                    continue;

                var range = item.iteminfo.rangePrefab.GetComponent<DragToFieldHandler>();

                if (range != null)
                {
                    range.CurrentCharacter = character;
                    // The range handler decides whether a cast at the target's position is allowed
                    // in auto-play.
                    if (!range.IsUseAutoPlay(m_target.position))
                        continue;
                }

                // Random pick among usable skills: the first is taken, and each later one replaces
                // it with chance 0.5. With three usable skills the last wins half the time and
                // each earlier one a quarter of the time.
                if (skill == null || UnityEngine.Random.Range(0f, 1f) < 0.5f)
                {
                    skill = item;
                }
            }

            if (notEnoughMP)
            {
                if (GameSaveData.instance.autoPlayOption.AutoUseMPPotion)
                    ChargePotion(mpPotions);
            }

            if (skill == null)
            {
                // Nothing castable: waits an extra second on top of the cycle wait.
                yield return waitForThinkShort;
                continue;
            }

            character.TargetingPoint = m_target.position;

            GameManager.instance.UseEquipmentByPlayer(playerData, skill);
            yield return waitForThink;
        }
    }

    /// <summary>
    /// Picks a tag character to counter the target's attribute. Returns null when there are no
    /// tags, the target has no attribute, or the main character already wins. Otherwise keeps the
    /// off-cooldown tag with CurrentHealth above 0.45 whose base attribute wins and whose power
    /// times 1.5 beats both the target's power and every earlier pick.
    /// </summary>
    InventoryItem CheckTagByAttribute(Character mainCharacter, Character targetCharacter, List<InventoryItem> tagCharacters)
    {
        if (tagCharacters.IsEmpty())
            return null;

        if (targetCharacter.status.attribute == CharacterAttribute.None)
            return null;

        if (CharacterAttributeUtil.CheckAttribute(mainCharacter.status.attribute, targetCharacter.status.attribute) == CharacterAttributeUtil.Result.Win)
            return null;

        float targetPower = targetCharacter.status.statistic.power;

        InventoryItem item = null;

        foreach (var tag in tagCharacters)
        {
            if (!GameManager.instance.CheckCooltime(tag.item_guid))
                continue;

            var character = GameSaveData.instance.playerData.GetCharacter(tag.uid);

            if (character == null)
                continue;

            if (character.CurrentHealth <= 0.45f)
                continue;

            var baseCharacter = CharacterDataManager.instance.GetCharacterInfoByGuid(tag.iteminfo.character_guid);
            if (CharacterAttributeUtil.CheckAttribute(baseCharacter.attribute, targetCharacter.status.attribute) != CharacterAttributeUtil.Result.Win)
                continue;

            // Example: target power 100. A tag with power 80 scores 120 and is kept; a later one
            // with power 70 scores 105 and is skipped, because it must beat 120.
            var tagCharacter = character.statistic.power * 1.5f;

            if (targetPower < tagCharacter)
            {
                targetPower = tagCharacter;
                item = tag;
            }
        }

        return item;
    }

    /// <summary>
    /// Tag helper. Each cycle waits 1 second, then waits for a live m_target within 6 units. It
    /// first drinks an HP potion when health is below the option rate, and tags only when no potion
    /// was used and health is at most 30 percent.
    /// </summary>
    IEnumerator CoUseTag(List<InventoryItem> items, PlayerData playerData, CharacterGroup characterGroup)
    {
        WaitForSeconds waitForThink = new WaitForSeconds(5);
        WaitForSeconds waitForThinkShort = new WaitForSeconds(1);
        lastTagTime = 0;

        while (true)
        {
            yield return waitForThinkShort;
            yield return new WaitUntil(() => m_target != null && !m_target.IsDie);
            if (!isAutoPlay)
                yield break;

            if (m_target == null)
                continue;

            // 36 is a squared distance, so the limit is 6 units.
            if (Vector2.SqrMagnitude(m_target.position - character.position) > 36)
                continue;

            // Example: 250 of 1000 health with a rate of 0.5 gives 0.25, so an HP potion is tried;
            // if one is used, this cycle ends there.
            if (character.status.CurrentHealth / character.status.MaxHealth < GameSaveData.instance.autoPlayOption.AutoUseHPPotionRate)
            {
                if (ChargePotion(hpPotions))
                    continue;
            }

            if (!GameSaveData.instance.autoPlayOption.AutoUseTag)
                continue;

            // Tags only at 30 percent health or less.
            if(character.status.CurrentHealthRatio > 0.30f)
                continue;

            if (!character.IsEnableUseSkill)
                continue;

            if (items == null || items.IsEmpty())
                continue;

            // A striker is chosen only if its CurrentHealth times its health stat exceeds this
            // character's current health; the highest such value wins.
            float maxHP = character.status.CurrentHealth;
            InventoryItem maxCharItem = null;

            foreach (var item in items)
            {
                if (item == null)
                    continue;

                if (!GameManager.instance.CheckCooltime(item.item_guid))
                    continue;

                var charSD = character.playerData.GetCharacter(item.uid);
                if (charSD == null)
                    continue;

                var cur = charSD.CurrentHealth * charSD.statistic.health;
                if (maxHP < cur)
                {
                    maxCharItem = item;
                    maxHP = cur;
                }
            }

            if (maxCharItem == null)
                continue;
            
            character.TargetingPoint = m_target.position;
            GUIExt_Character_Tag.UseTag(maxCharItem, characterGroup);

            // Waits 5 seconds after a tag before the next check.
            yield return waitForThink;
        }
    }

    /// <summary>
    /// Only damage whose owner is a Character raises an alarm.
    /// </summary>
    private void Character_OnDamaged(Character character, DamageInstance dmg)
    {
        var owner = dmg.owner as Character;
        if (owner == null)
            return;

        Alarm(owner);

        if (AlarmByDamaged)
        {
            AlarmToNearAlly(owner);
        }
    }

    /// <summary>
    /// Takes the attacker as its target only when no attack target is held, so an existing fight is
    /// kept.
    /// </summary>
    void Alarm(Character target)
    {
        if (character.HasAttackTarget())
            return;

        character.attack_target = target;
        character.AttackTarget();
    }

    /// <summary>
    /// Alerts each unit from FindUnitsInRange, called with AlarmRange and this object's tag, that
    /// is a Character on the same team and has a Controller_AI, excluding itself. Each alerted unit
    /// follows Alarm's rule of keeping an existing target.
    /// </summary>
    void AlarmToNearAlly(Character target)
    {
        using (var result = unitManager.FindUnitsInRange(character.position, AlarmRange, gameObject.tag))
        {
            for (int i = 0; i < result.units.Count; ++i)
            {
                var unit = result.units[i];
                if (unit.gameObject == gameObject)
                    continue;

                var character = unit as Character;
                if (character == null)
                    continue;

                if (character.team != this.character.team)
                    continue;

                var controller = unit.GetComponent<Controller_AI>();
                if (controller == null)
                    continue;

                controller.Alarm(target);
            }
        }
    }

    /// <summary>
    /// Wander-until-hit loop. With a target it attacks, or walks home when farther than
    /// removeTargetSight from start. Without one it steps to a random point around startPosition,
    /// waits for the move to end, then idles for 6 to 15 seconds.
    /// </summary>
    IEnumerator NoFirstAttackAndRandomMovePattern()
    {
        WaitForSeconds waitForOneSecond = new WaitForSeconds(1);
        WaitForSeconds waitForThink = new WaitForSeconds(thinkFrequency);

        WaitUntil targetIsNull = new WaitUntil(() => TargetIsNull());
        WaitWhile charIsMoving = new WaitWhile(() => character.IsMoving());
        yield return waitForOneSecond;

        while (true)
        {
            yield return targetIsNull;

            if (character.HasAttackTarget())
            {
                if (Vector2.Distance(character.position, startPosition) > removeTargetSight)
                {
                    yield return GoBackToStartPosition();
                }
                else
                {
                    character.AttackTarget();
                }
                                
                yield return waitForThink;
            }
            else
            {
                Vector2 dir = UnityEngine.Random.insideUnitCircle;
                // Integer Range excludes the upper bound, so dist is 1, 2 or 3; with a direction
                // inside the unit circle, the point stays within 3 units of start.
                int dist = UnityEngine.Random.Range(1, 4);
                Vector3 targetPos = startPosition + (Vector3)(dir * dist);
                character.MoveTo(targetPos);

                yield return charIsMoving;

                yield return new WaitForSeconds(UnityEngine.Random.Range(RandomMoveIdleTimeMin, RandomMoveIdleTImeMax));
            }
        }
    }

    /// <summary>
    /// Stands still until something sets an attack target, such as Alarm after damage. It then
    /// attacks every thinkFrequency seconds and walks home when too far from start.
    /// </summary>
    IEnumerator NoFirstAttackPattern()
    {
        yield return new WaitForSeconds(1);

        WaitForSeconds waitForThink = new WaitForSeconds(thinkFrequency);
        while (true)
        {
            yield return new WaitUntil(() => m_target == null);

            if (character.HasAttackTarget())
            {
                if (Vector2.Distance(character.position, startPosition) > removeTargetSight)
                {
                    yield return GoBackToStartPosition();
                }
                else
                {
                    character.AttackTarget();
                }                
            }

            yield return waitForThink;
        }
    }

    /// <summary>
    /// Attack-first loop. It keeps the current target while within removeTargetSight of start, and
    /// otherwise walks home. Without a target it attacks the nearest enemy within Sight, or walks
    /// home when more than 1 unit from start.
    /// </summary>
    IEnumerator AggressivePattern()
    {        
        yield return new WaitForSeconds(1);

        WaitForSeconds waitForThink = new WaitForSeconds(thinkFrequency);
        WaitUntil targetIsNull = new WaitUntil(() => TargetIsNull());
        while (true)
        {
            yield return targetIsNull;

            if (character.HasAttackTarget())
            {
                // Squared comparison: with removeTargetSight 10, a squared distance above 100
                // means more than 10 units away.
                if (Vector2.SqrMagnitude(character.position - startPosition) > removeTargetSight * removeTargetSight)
                {
                    yield return GoBackToStartPosition();
                }
                else
                {
                    character.AttackTarget();
                }
            }
            else
            {
                var target = FindEnemy(Sight);
                if (target != null)
                {
                    character.attack_target = target;
                    character.AttackTarget();
                }
                else if (Vector2.SqrMagnitude(character.position - startPosition) > 1)
                {
                    yield return GoBackToStartPosition();
                }
            }

            yield return waitForThink;
        }
    }

    /// <summary>
    /// Returns the nearest unit of any other team within range, or null when none is found or the
    /// unit is not a Character.
    /// </summary>
    Character FindEnemy(float range)
    {
        using (var result = FindTeamUnits(character.team, otherTeam: true))
        {
            var findUnit = FindNearestUnit(character.position, range, result.units);
            if (findUnit == null)
                return null;

            return findUnit as Character;
        }
    }

    /// <summary>
    /// Polls every 0.4 seconds until an enemy within range appears, writes it to m_target and ends.
    /// </summary>
    IEnumerator FindNearestEnemy(float range)
    {
        WaitForSeconds waitForThink = new WaitForSeconds(0.4f);

        while (true)
        {
            var findTarget = FindEnemy(range);
            if (findTarget != null)
            {
                m_target = findTarget;
                break;
            }

            yield return waitForThink;
        }
    }

    /// <summary>
    /// Every 4 seconds walks 2 or 3 units in a random direction from wherever the character stands,
    /// so it drifts rather than staying near start.
    /// </summary>
    IEnumerator RandomMove()
    {
        yield return null;
        WaitForSeconds waitForThink = new WaitForSeconds(4);

        while (true)
        {
            var dir = new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f));
            var targetPos = character.position + dir.normalized * UnityEngine.Random.Range(2, 4);
            character.MoveTo(targetPos);

            yield return waitForThink;
        }
    }

    /// <summary>
    /// Every half second, if farther than 2 units from the followed character, moves to the point 2
    /// units short of it on the line between them, with extra speed that grows with distance.
    /// </summary>
    IEnumerator FollowTarget()
    {
        yield return null;
        WaitForSeconds waitForThink = new WaitForSeconds(0.5f);
        while (true)
        {
            yield return waitForThink;
            float distance = Vector2.Distance(player.position, character.position);
            if (distance > 2)
            {
                // Example: at distance 4 the bonus is 0.2 of Speed; at distance 6 it is 0.4.
                character.additionalSpeed = character.Speed * 0.2f * (distance / 2f - 1);
                Vector2 dir = player.position - character.position;
                character.MoveTo(player.position - (Vector3)dir.normalized * 2);
            }
        }
    }

    /// <summary>
    /// Guards the followed character every thinkFrequency seconds. It attacks its target unless it
    /// is more than 6 units from the followed character, in which case it drops the target and
    /// closes in. Without a target it attacks the nearest matching unit within 4 units of the
    /// followed character, or closes in.
    /// </summary>
    IEnumerator HelpTarget()
    {
        yield return null;

        WaitForSeconds waitForThink = new WaitForSeconds(thinkFrequency);

        while (true)
        {
            Unit iterTarget = null;
            if (character.HasAttackTarget())
            {
                //when dead out of range when moving far
                if (Vector2.SqrMagnitude(character.position - player.position) > 36)
                {
                    character.attack_target = null;
                    Vector2 dir = player.position - character.position;
                    character.MoveTo(player.position - (Vector3)dir.normalized * 2);
                }
                else
                {
                    character.AttackTarget();
                }
            }
            else
            {
                iterTarget = FindNearestUnitByLayer(player.position, 4, target);
                if(iterTarget != null)
                {
                    character.attack_target = iterTarget;
                    character.AttackTarget();
                }
                else
                {
                    Vector2 dir = player.position - character.position;
                    character.MoveTo(player.position - (Vector3)dir.normalized * 2);
                }
            }

            yield return waitForThink;
        }
    }

    /// <summary>
    /// Clears m_target and the character's attack target, walks to startPosition, and finishes when
    /// the move ends. Callers yield on it, so their loop resumes only after arrival.
    /// </summary>
    IEnumerator GoBackToStartPosition()
    {
        m_target = null;

        character.AttackTarget(null);
        character.MoveTo(startPosition);

        yield return new WaitWhile(() => character.IsMoving());
    }
    #region Auto Play

    /// <summary>
    /// Read by CoQuestAuto before an enter-stage completion step, so that step waits for any stage
    /// move still in progress.
    /// </summary>
    bool moveingQuestStage = false;

    /// <summary>
    /// Stops the current loop first, so the check below always passes and a new user loop replaces
    /// any running one.
    /// </summary>
    public void UserAuto(bool auto)
    {
        StopAutoPlay();

        if (auto)
        {
            if (coUserAuto != null)
                return;

            character.Wait();
            coUserAuto = StartCoroutine(UserStyle());
        }
    }


    /// <summary>
    /// Used by every mode switch. It stops movement only when some mode was running, then stops all
    /// coroutines here (pattern and helper loops included), clears the handles and the talk target,
    /// and reports auto-play as off to GameManager.
    /// </summary>
    public void StopAutoPlay()
    {        
        if (isAutoPlay)
        {            
            character.StopMove();
            ///임시추가
            character.Wait();
            coHuntAuto = null;
        }

        StopAllCoroutines();

        coHuntAuto = null;
        coQuestAuto = null;
        coUserAuto = null;
        coManufactureAuto = null;

        GameManager.instance.AutoPlaying(false, AutoPlayType.None, string.Empty);
        talkTarget = null;
        moveingQuestStage = false;
    }

    /// <summary>
    /// Not for objects on the Enemy layer. StopAutoPlay runs first, so a fresh hunt loop always
    /// starts along with its helpers. GameManager is told only when this character's uid matches
    /// GameManager.character.
    /// </summary>
    public void HuntAuto(bool auto)
    {
        if (UnityUtil.CompareLayer(gameObject, "Enemy"))
            return;

        StopAutoPlay();

        if (auto)
        {
            if (coHuntAuto != null)
                return;

            coHuntAuto = StartCoroutine(CoHuntAuto());
            StartCoroutine(FindSkill());
            StartCoroutine(AutoRecovery());

            if (GameManager.character != null && character.uid == GameManager.character.uid)
                GameManager.instance.AutoPlaying(true, AutoPlayType.Hunt, string.Empty);

        }
    }

    /// <summary>
    /// Hunt loop: attacks the nearest enemy at any distance until auto-play stops. In
    /// auto-next-stage mode it also ends once there is no target, no enemy and an active door, then
    /// walks to that door.
    /// </summary>
    IEnumerator CoHuntAuto()
    {
        m_target = null;
        yield return null;

        Func<Character> findTarget = () =>
        {
            using (var result = FindTeamUnits(character.team, otherTeam: true))
            {
                // -1 lifts the range limit; champions are skipped when the option to attack them
                // is off.
                var findUnit = FindNearestUnit(character.position, -1, result.units, exceptChampion: GameSaveData.instance.autoPlayOption.AutoAttackChampion == false);
                if (findUnit == null)
                    return null;

                return findUnit as Character;
            }
        };

        // Each active door found overwrites the previous one, so the last active door in the list
        // is returned, or null.
        Func<Unit> findDoor = () =>
        {
            Unit warp = null;

            using (var result = FindUnitsByType<NPC_Door>())
            {
                for (int i = 0; i < result.units.Count; i++)
                {
                    var unit = result.units[i];
                    var gameState = unit.GetComponent<GameStateChecker>();

                    if (gameState.IsActive)
                    {
                        warp = unit;
                    }
                }
            }

            return warp;
        };

        yield return StartCoroutine(CoAttackTarget(() =>
        {
            if (playController.IsAutoNextStageAI())
            {
                if (m_target == null && findTarget() == null && findDoor() != null)
                    return false;
            }

            // Keeps attacking while hunt auto-play still owns this loop.
            return isAutoPlay && coHuntAuto != null;
        }, findTarget));

        if (playController.IsAutoNextStageAI())
        {
            var warp = findDoor();
            yield return StartCoroutine(CoMoveToTarget(warp));
        }

        m_target = null;
    }

    /// <summary>
    /// Not for Enemy-layer objects. It replaces any running mode with a quest loop for questGuid
    /// and starts the helpers.
    /// </summary>
    public void QuestAuto(bool auto, string questGuid)
    {
        if (UnityUtil.CompareLayer(gameObject, "Enemy"))
            return;

        StopAutoPlay();

        if (auto)
        {
            if (coQuestAuto != null)
                return;

            coQuestAuto = StartCoroutine(CoQuestAuto(questGuid));
            StartCoroutine(FindSkill());
            StartCoroutine(AutoRecovery());
        }
    }

    /// <summary>
    /// Quest loop. With no quest state it walks to the accept trigger and then stops auto-play; an
    /// unknown guid stops at once. Otherwise it processes each unfinished sub-quest in order, then
    /// the completion trigger. A quest whose completion trigger is Auto chains into its linked
    /// quest.
    /// </summary>
    IEnumerator CoQuestAuto(string questGuid)
    {        
        m_target = null;
        GameManager.instance.AutoPlaying(true, AutoPlayType.Quest, questGuid);

        var questState = QuestAcceptor.instance.questStateData.GetQuestStateByGuid(questGuid);

        if (questState == null)
        {
            var questInfo = QuestDataManager.instance.GetQuestInfoByGuid(questGuid);
            if (questInfo == null)
            {
                GameManager.instance.StopHuntAuto();
                yield break;
            }

            var address = GetAddressFromKey(questInfo.acceptTrigger);
            yield return StartCoroutine(
            CoProccessAutoQuest(address, questInfo.acceptTrigger.type, null, questInfo));

            GameManager.instance.StopHuntAuto();
            yield break;
        }

        bool isBoardQuest = false;

        foreach (var subQuest in questState.subQuests)
        {
            if (subQuest.IsComplete())
                continue;

            var subQuestInfo = subQuest.subQuestInfo;

            var address = GetAddressFromKey(subQuestInfo.key);


            // A CompletedQuestType key with iParam 6 is redirected to the accept address of the
            // first repeat quest and marked as a board quest; the flag then stays set for later
            // sub-quests.
            if (subQuestInfo.key.type == EQuestTrigger.CompletedQuestType
                && subQuestInfo.key.iParam == 6)
            {
                var repeatQuestList = QuestDataManager.instance.GetRepeatQuests();

                if (repeatQuestList != null && repeatQuestList.Count > 0)
                {
                    address = repeatQuestList[0].acceptTrigger.address;
                    isBoardQuest = true;
                }
            }

            var subquestCoroutine = StartCoroutine(
                CoProccessAutoQuest(address, subQuestInfo.key.type, subQuest, questState.questInfo));

            // Board quests wait for the processing coroutine itself; others wait until the
            // sub-quest reports complete and leave the processing running.
            if (isBoardQuest)
            {
                yield return subquestCoroutine;
            }
            else
            {
                yield return new WaitUntil(() => subQuest.IsComplete() == true);
            }

            // Repeat quests without board-to-NPC also wait for the processing coroutine, whose
            // attack loop for them runs until auto-play ends.
            if (questState.questInfo.eQuestType == EQuestType.Repeat)
            {
                if (!GameSaveData.instance.autoPlayOption.AutoBoardQuesttoNPC)
                {
                    yield return subquestCoroutine;
                }
            }
        }

        if (isBoardQuest)
        {
            GameManager.instance.StopHuntAuto();
            yield break;
        }

        yield return new WaitUntil(() => QuestAcceptor.instance.IsComplete(questState));

        if (questState.questInfo.completeTrigger.type == EQuestTrigger.EnterStage)
        {
            yield return new WaitUntil(() => moveingQuestStage == false);
        }


        // Started without waiting; the loop instead waits until the quest acceptor reports the
        // quest as completed.
        StartCoroutine(
        CoProccessAutoQuest(
            GetAddressFromKey(questState.questInfo.completeTrigger),
            questState.questInfo.completeTrigger.type, null, questState.questInfo));

        yield return new WaitUntil(() => QuestAcceptor.instance.IsCompleted(questGuid));

        if (questState.questInfo.completeTrigger.type == EQuestTrigger.Auto)
        {
            // Restarting the loop replaces the handle, so quest auto-play stays active for the
            // linked quest.
            coQuestAuto = StartCoroutine(CoQuestAuto(questState.questInfo.linkQuestGuid));
        }
        else
        {
            // Local characters stop through GameManager; others stop only this component.
            if (character.IsLocal)
                GameManager.instance.StopHuntAuto();
            else
                StopAutoPlay();
        }
    }

    /// <summary>
    /// Not for Enemy-layer objects. It replaces any running mode with a manufacture loop for data.
    /// </summary>
    public void ManufactureAuto(bool auto, AutoPlayData data)
    {
        if (UnityUtil.CompareLayer(gameObject, "Enemy"))
            return;

        StopAutoPlay();

        if (auto)
        {
            if (coManufactureAuto != null)
                return;

            coManufactureAuto = StartCoroutine(CoManufactureAuto(data));
            StartCoroutine(FindSkill());
            StartCoroutine(AutoRecovery());
            GameManager.instance.AutoPlaying(true, AutoPlayType.Manufacture, string.Empty);
        }
    }

    IEnumerator CoManufactureAuto(AutoPlayData data)
    {
        m_target = null;
        GameManager.instance.AutoPlaying(true, AutoPlayType.Manufacture, string.Empty);
        yield return null;

        yield return StartCoroutine(CoProccessAutoManufacture(data));
    }

    /// <summary>
    /// Returns true on arrival within checkDist, setting arrived, or when more than timeTick
    /// seconds have passed since lastTickTime, which it then resets. Example: checkDist 1 and
    /// distance 0.8 give 0.64 ≤ 1, so arrived.
    /// </summary>
    bool MoveToCheck(Vector2 charPos, Vector2 destPos, float checkDist, float timeTick, ref float lastTickTime, ref bool arrived)
    {
        arrived = false;
        if (Vector2.SqrMagnitude(charPos - destPos) <= checkDist * checkDist)
        {
            arrived = true;
            return true;
        }

        if (Time.time - lastTickTime > timeTick)
        {
            lastTickTime = Time.time;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Moves toward the stage at address. Nothing happens when already there. Otherwise it asks
    /// GameManager to move, waits for loading, then either sends ReturnToTown every 3 seconds until
    /// the town stage is current, or walks to the next door on the path.
    /// </summary>
    IEnumerator CoMoveQuestStage(DungeonAddress address)
    {
        // Cleared first, so it reads true only from the end of a real stage load until the move ends.
        moveingQuestStage = false;
        if (GameManager.CurrentStageGuid == address.StageGuid
            && GameManager.CurrentDungeonGuid == address.DungeonGuid)
        {
            yield break;
        }

        GameManager.AutoPlayMoveToStage(address);

        yield return new WaitUntil(() => IsLoading() == false);
        moveingQuestStage = true;

        if (GameSaveData.instance.playerData != null &&
            GameSaveData.instance.groupAddressData.townAddress.DungeonGuid == address.DungeonGuid
            && GameSaveData.instance.groupAddressData.townAddress.StageGuid == address.StageGuid)
        {
            while (true)
            {
                DoozyUI.UIManager.SendGameEvent("ReturnToTown");
                yield return new WaitForSeconds(3);
                if (playController.CurrentStageGuid == address.StageGuid)
                    break;
            }

            moveingQuestStage = false;
            yield break;
        }
        
        var door = GetNPC_DoorData(address);
        yield return StartCoroutine(CoMoveToTarget(door));
        moveingQuestStage = false;
    }

    /// <summary>
    /// Shared attack loop: while when() holds, it asks findTarget for a target, and with none it
    /// clears m_target and retries each second. After the first pass, if the character's target
    /// differs from m_target and it isn't waiting, it backs off for autoPlayRecoveryTime so a
    /// target set elsewhere is left alone.
    /// </summary>
    IEnumerator CoAttackTarget(Func<bool> when, Func<Character> findTarget)
    {
        bool first = true;
        while (when != null && when())
        {
            Character target = null;

            if (findTarget != null)
            {
                target = findTarget();
            }

            if (target == null)
            {
                m_target = target;
                yield return new WaitForSeconds(1);
                continue;
            }

            if (!first && character.attack_target != m_target && character.state != Character.State.Wait)
            {
                yield return new WaitForSeconds(autoPlayRecoveryTime);
                continue;
            }

            first = false;

            m_target = character.attack_target as Character;

            // Switches to the found target unless the current one is alive, held and within 10
            // units of it (squared 100), which avoids hopping between neighbors.
            if (m_target != target)
            {
                bool attackTarget = true;
                if (m_target != null && !m_target.IsDie && character.HasAttackTarget() && Vector2.SqrMagnitude(m_target.position - target.position) < 100/*10 * 10*/)
                    attackTarget = false;

                if (attackTarget)
                {
                    m_target = target;
                    character.attack_target = m_target;
                    character.AttackTarget();
                }
            }

            if (character.HasAttackTarget())
            {
                // A character left waiting with a target is told to attack again.
                if (character.state == Character.State.Wait)
                    character.AttackTarget();

                yield return new WaitForSeconds(0.5f);
            }

            yield return new WaitForSeconds(0.1f);
        }

        m_target = null;
    }

    /// <summary>
    /// Walks to target until the character talks to it. Each step reissues MoveToTarget and waits
    /// autoPlayRecoveryTime. If the move target changes before talking, the walk counts as
    /// cancelled and restarts after a pause once the character is waiting.
    /// </summary>
    IEnumerator CoMoveToTarget(Unit target)
    {
        if (target == null)
            yield break;

        var targetPosition = target.position;

        var npcdoor = target.GetComponent<NPC_Door>();
        if (npcdoor != null)
            targetPosition = npcdoor.GetMoveTarget();

        bool first = true;
        while (true)
        {
            if (!first && character.state != Character.State.Wait)
            {
                yield return new WaitForSeconds(autoPlayRecoveryTime);
                continue;
            }

            first = false;

            bool cancelByUser = false;

            talked = false;
            talkTarget = target;
            do
            {
                character.MoveToTarget(target);
                yield return new WaitForSeconds(autoPlayRecoveryTime);

                /// 이동 도중 유저 명령 취소
                if (talked == false && character.move_target != target)
                {
                    cancelByUser = true;
                    break;
                }
            } while (talked == false);

            talkTarget = null;
            talked = false;

            if (cancelByUser)
            {
                yield return new WaitForSeconds(autoPlayRecoveryTime);
                continue;
            }

            break;
        }
    }

    /// <summary>
    /// Manufacture loop. It moves to the data's stage, waits until it is there or manufacture is
    /// cancelled, settles for 0.5 seconds and waits for loading to finish. It then attacks the
    /// nearest unit among the traced characters until manufacture auto-play stops.
    /// </summary>
    IEnumerator CoProccessAutoManufacture(AutoPlayData data)
    {
        DungeonAddress address = data.address;
        yield return StartCoroutine(CoMoveQuestStage(address));
        yield return new WaitUntil(() => coManufactureAuto == null || GameManager.CurrentStageGuid == address.StageGuid);
        yield return new WaitForSeconds(0.5f);
        yield return new WaitUntil(() => IsLoading() == false);

        if (coManufactureAuto == null)
            yield break;

        if (data == null)
            yield break;

        // Maps each traced character guid to its item guid, the id passed to FindUnitsByIDs.
        var idList = data.traceCharacterGuids.ConvertAll(r =>
        {
            var characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(r);
            return characterInfo.item_guid;
        });

        yield return StartCoroutine(CoAttackTarget(() => { return coManufactureAuto != null; }, () =>
        {
            using (var result = unitManager.FindUnitsByIDs(idList))
            {
                var findUnit = FindNearestUnit(character.position, -1, result.units, exceptChampion: GameSaveData.instance.autoPlayOption.AutoAttackChampion == false);

                if (findUnit == null)
                    return null;

                return findUnit as Character;
            }
        }));
                
        m_target = null;
    }

    /// <summary>
    /// Runs one quest step by trigger type. Enter-stage only travels; kill and item types travel,
    /// settle and then attack; talk and completed-quest types travel and walk to the object at
    /// address.ObjectGuid.
    /// </summary>
    IEnumerator CoProccessAutoQuest(DungeonAddress address, EQuestTrigger type, SubQuestState subQuest, QuestInfo questInfo)
    {
        switch (type)
        {
            case EQuestTrigger.EnterStage:
                yield return StartCoroutine(CoMoveQuestStage(address));
                yield return new WaitUntil(() => coQuestAuto == null || GameManager.CurrentStageGuid == address.StageGuid);
                break;
            case EQuestTrigger.KillMonster:
            case EQuestTrigger.KillBossMonster:
            case EQuestTrigger.CollectItem:
            case EQuestTrigger.HasItem:
            case EQuestTrigger.HasItemType:
                yield return StartCoroutine(CoMoveQuestStage(address));
                yield return new WaitUntil(() => coQuestAuto == null || GameManager.CurrentStageGuid == address.StageGuid);
                yield return new WaitForSeconds(0.5f);
                yield return new WaitUntil(() => IsLoading() == false);

                if (subQuest == null)
                    yield break;

                if (coQuestAuto == null)
                    yield break;

                yield return StartCoroutine(CoAttackTarget(() =>
                {
                    if (coQuestAuto == null)
                        return false;

                    // Repeat quests without board-to-NPC keep attacking until auto-play ends, even
                    // after the sub-quest completes.
                    if (questInfo.eQuestType == EQuestType.Repeat && GameSaveData.instance.autoPlayOption.AutoBoardQuesttoNPC == false)
                    {
                        return true;
                    }

                    return !subQuest.IsComplete();
                },
                    () =>
                    {
                        using (var result = FindTeamUnits(character.team, otherTeam: true))
                        {
                            // Target choice: a completed repeat sub-quest or a KillMonster with an
                            // empty strParam takes any nearest enemy; other cases take the nearest
                            // quest-marked enemy.
                            if (questInfo.eQuestType == EQuestType.Repeat && subQuest.IsComplete())
                            {
                                var findUnit = FindNearestUnit(character.position, -1, result.units, exceptChampion: GameSaveData.instance.autoPlayOption.AutoAttackChampion == false);
                                if (findUnit == null)
                                    return null;

                                return findUnit as Character;
                            }
                            else if (type == EQuestTrigger.KillMonster && string.IsNullOrEmpty(subQuest.subQuestInfo.key.strParam) == true)
                            {
                                var findUnit = FindNearestUnit(character.position, -1, result.units, exceptChampion: GameSaveData.instance.autoPlayOption.AutoAttackChampion == false);
                                if (findUnit == null)
                                    return null;

                                return findUnit as Character;
                            }

                            return FindNearestUnitOfQuestMark(character.position, -1, result.units);
                        }
                    }));
                m_target = null;
                break;
            case EQuestTrigger.Talk:
            case EQuestTrigger.CompletedQuestType:
                yield return StartCoroutine(CoMoveQuestStage(address));
                // Unlike the other types, this wait does not end when quest auto-play stops.
                yield return new WaitUntil(() => GameManager.CurrentStageGuid == address.StageGuid);

                yield return new WaitUntil(() => IsLoading() == false);

                // Waits until the object exists, then looks it up again one frame later to walk to
                // it.
                yield return new WaitUntil(() => FindUnitByGuid(address.ObjectGuid, true) != null);

                yield return null;

                var unit = FindUnitByGuid(address.ObjectGuid, false);

                yield return CoMoveToTarget(unit);
                break;

        }
    }

    /// <summary>
    /// Finds the unit to walk through next toward address. It returns null for an invalid address,
    /// when already on that stage, when no path exists, or when no door matches. The portal address
    /// is used only when an active portal binder exists, and a portal step returns the binder
    /// found.
    /// </summary>
    Unit GetNPC_DoorData(DungeonAddress address)
    {
        if (address == null || !address.IsValid())
            return null;

        if (GameManager.CurrentStageGuid == address.StageGuid)
            return null;

        var portalAddress = new DungeonAddress();

        var firstPortal = unitManager.FindUnitByType<NPC_PortalBinder>();
        if (firstPortal != null && firstPortal.gameObject.activeSelf)
        {
            portalAddress = GameSaveData.instance.groupAddressData.portalAddress;
        }

        var info = Starter.API.Dungeon.info;
        var doorData = info.FindPath_NextDoor(GameManager.CurrentPosition, address, portalAddress);

        if (doorData == null)
            return null;

        if (doorData.portal)
        {
            return firstPortal;
        }

        using (var result = unitManager.FindUnitsByType<NPC_Door>())
        {
            var door = result.units.Find(r => ((NPC_Door)r).target.ObjectGuid == doorData.target.ObjectGuid);
            if (door == null)
            {
                return null;
            }

            return door;
        }
    }

    /// <summary>
    /// Returns the nearest live, quest-marked unit that is not on this team; a range below zero
    /// means unlimited. Champions are skipped only for the local player when the option is off. On
    /// equal distance, a later unit replaces an earlier one.
    /// </summary>
    Character FindNearestUnitOfQuestMark(Vector3 pos, float range, List<Unit> units)
    {
        Character findUnit = null;
        float minDist = float.MaxValue;
        foreach (var unit in units)
        {
            var otherChar = unit.GetComponent<Character>();
            if (otherChar == null)
                continue;

            if (otherChar.team == character.team)
                continue;

            if (otherChar.IsDie)
                continue;

            if (character.IsPlayer && character.IsLocal)
            {
                if (GameSaveData.instance.autoPlayOption.AutoAttackChampion == false && otherChar.IsChampionMonster)
                    continue;
            }

            if (!QuestAcceptor.instance.GetQuestMarkUnit(otherChar))
                continue;

            // Squared distance, compared against range squared.
            float dist = Vector2.SqrMagnitude(unit.position - pos);
            if (range >= 0 && dist > range * range)
                continue;
            if (dist > minDist)
                continue;

            findUnit = otherChar;
            minDist = dist;
        }

        return findUnit;
    }

    #endregion

    /// <summary>
    /// Only these trigger types carry a stage address. Any other type gets null.
    /// </summary>
    DungeonAddress GetAddressFromKey(QuestTriggerKey key)
    {
        if (key.type == EQuestTrigger.Talk
            || key.type == EQuestTrigger.EnterStage
            || key.type == EQuestTrigger.KillMonster
            || key.type == EQuestTrigger.KillBossMonster
            || key.type == EQuestTrigger.CollectItem
            || key.type == EQuestTrigger.HasItem
            || key.type == EQuestTrigger.HasItemType
            || key.type == EQuestTrigger.CompletedQuestType)
        {
            return key.address;
        }

        return null;
    }

    /// <summary>
    /// This and the three handlers below only toggle activeGuide.
    /// </summary>
    void Guide_UI_OnShow(GuideObject guide)
    {
        activeGuide = true;
    }

    void Guide_UI_OnEnd()
    {
        activeGuide = false;
    }

    private void GameManager_OnShowDialog(string guid)
    {
        activeGuide = true;
    }

    private void GameManager_OnEndDialog()
    {
        activeGuide = false;
    }
}
