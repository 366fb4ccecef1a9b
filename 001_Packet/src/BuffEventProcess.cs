/*
 * Runs one configured buff event for a buff. Most On... hooks check whether the event's trigger
 * type matches the game event, then hand off to ApplyBuff, or to ApplyBuffToDamage for attack and
 * damage hooks. ApplyBuff first calls CheckCondition. For event-driven triggers, that check
 * requires a hit counter, a random roll and a cooldown kept on the Buff to pass. ApplyBuff then
 * performs the single action chosen by actionType on the buff's owner. OnStart resets the counter,
 * and OnDestroy reverses the status amplifier, invulnerability and skill-block actions.
 * ApplyBuffToDamage returns extra damage only for the damage amplifier action and 0 otherwise.
 */
using UnityEngine;

public class BuffEventProcess
{
    /// <summary>
    /// Configuration for the one trigger and action this process handles; every hook reads it, and
    /// ApplyBuff also writes guid_forStat into it.
    /// </summary>
    public BuffEvent buffEvent;

    /// <summary>
    /// Counts qualifying triggers for CheckCounter; reset by OnStart and whenever the configured
    /// count is reached.
    /// </summary>
    private int _counter;

    /// <summary>
    /// Resets the trigger counter for a new run of the buff; only the Start trigger applies its
    /// action here, other triggers wait for their own hooks.
    /// </summary>
    public void OnStart(Buff buff)
    {
        _counter = 0;

        switch (buffEvent.triggerType)
        {
            case BuffEvent.ETrigger.Start:
                ApplyBuff(buff);
                break;
        }
    }

    void ApplyBuff(Buff buff)
    {
        // CheckCondition returns true to mean skip, so a failed counter, chance or cooldown check
        // ends the call before any popup or action.
        if (CheckCondition(buff))
            return;

        if (buff.buffData != null && !string.IsNullOrEmpty(buff.buffData.equipSlotType) && buff.buffData.equipSlotType.Contains("card_"))
        {
            GameManager.instance.CardEffectBuff(buff); // 뭔가 거창하게 만들어졌지만, 지정된 버프에 한해서 카드발동 팝업을 출력해주는 기능.
        }
        
        // With randomOffset, a random point inside a circle of radius randomRange (z stays 0) is
        // added to the fixed offset; for offset (0,1,0) and range 0.5 the point lands within 0.5
        // of one unit above the owner. Only CreateEffect and CreateDamagePrefab use it.
        Vector3 offset = buffEvent.offset;
        if (buffEvent.randomOffset)
            offset = (Vector3)UnityEngine.Random.insideUnitCircle * buffEvent.randomRange + offset;

        switch (buffEvent.actionType)
        {
            case BuffEvent.EAction.AddToCurrentHealth:
                {
                    // A share of max health plus a flat value: MaxHealth 200, ratio 0.1 and value
                    // 5 give 25.
                    float x = (buff.owner.status.MaxHealth * buffEvent.ratio) + buffEvent.value;
                    buff.owner.status.ChangeHealth(x, Status.ChangeReason.Buff);
                }
                break;

            case BuffEvent.EAction.AddToCurrentMP:
                {
                    // Same formula applied to max MP.
                    float x = (buff.owner.status.MaxMP * buffEvent.ratio) + buffEvent.value;
                    buff.owner.status.ChangeMP(x, Status.ChangeReason.Buff);
                }
                break;

            case BuffEvent.EAction.CreateDamage:
                break;

            case BuffEvent.EAction.StatusAmplifier:
                // The ratio is passed as a multiplier on top of 1, so ratio 0.2 becomes 1.2 and
                // ratio 0 leaves the multiplier at 1.
                var stat = new Statistic(true);
                stat.SetStatus(buffEvent.statusKind, buffEvent.value, 1f+buffEvent.ratio);
                
                // The key is generated once and stored on buffEvent, so later applications through
                // this event reuse it and OnDestroy can remove the statistic by the same key.
                if (string.IsNullOrEmpty(buffEvent.guid_forStat))
                    buffEvent.guid_forStat = System.Guid.NewGuid().ToString();

                buff.owner.status.AddStatistic(buffEvent.guid_forStat, stat);
                break;

            case BuffEvent.EAction.Freeze:
                buff.owner.FreezeForce(buffEvent.value);
                break;

            case BuffEvent.EAction.CreateEffect:
                CreateEffect(buff, buff.owner.position + offset);
                break;

            case BuffEvent.EAction.DestroyObject:
                GameObject.Destroy(buff.owner.gameObject, buffEvent.value);
                break;

            case BuffEvent.EAction.PlaySound:
                GameManager.instance.PlayOneShot(buff.owner.position, buffEvent.audio);
                break;

            case BuffEvent.EAction.Invincible:
                // Push calls in this switch are matched by the Pop calls in OnDestroy for the same
                // action types.
                buff.owner.status.PushIgnoreDamage();
                break;

            case BuffEvent.EAction.CreateDamagePrefab:
                {
                    buff.damageManager.CreateDamage(buff.owner,
                                                    buffEvent.damageID,
                                                    buff.owner.position + offset,
                                                    Quaternion.identity,
                                                    buffEvent.scale,
                                                    buff.owner.IsRight());
                }
                break;

            case BuffEvent.EAction.CoolTimeControlByItemtype:
                {
                    // eActionItemType is a bit mask; an equipped item matches when its type shares
                    // any bit with it, and empty slots are skipped. Each match gets the event's
                    // ratio as its cooldown control value.
                    var equipments = buff.owner.equipments.FindAll(r => r.item != null && (buffEvent.eActionItemType & r.item.iteminfo.type) != 0);
                    foreach (var st in equipments)
                    {
                        GameManager.instance.SetCoolTimeControl(st.item.item_guid, buffEvent.ratio);
                    }
                }
                break;

            case BuffEvent.EAction.SetTriggerToOwner:
                buff.owner.SetTrigger(buffEvent.strParam);
                break;

            case BuffEvent.EAction.BlockSkill:
                buff.owner.PushBlockSkill();
                break;

            case BuffEvent.EAction.ClearBuff:
                {
                    var buffs = buff.owner.GetBuffs();
                    foreach (var b in buffs)
                    {
                        // Only entries of type Buff are removed; the ClearDebuff case below is the
                        // same loop for Debuff.
                        if (b.buffData.buffType != EBuffType.Buff)
                            continue;

                        b.owner.RemoveBuff(b.BuffID);
                    }
                }
                break;

            case BuffEvent.EAction.ClearDebuff:
                {
                    var buffs = buff.owner.GetBuffs();
                    foreach (var b in buffs)
                    {
                        if (b.buffData.buffType != EBuffType.Debuff)
                            continue;

                        b.owner.RemoveBuff(b.BuffID);
                    }
                }
                break;
        }
    }

    // return : exit ApplyBuff
    bool CheckCondition(Buff buff)
    {
        // Lifecycle triggers (start, tick, delay, death, destroy) always pass; every other trigger
        // must pass all three gates. The || chain short-circuits in order, so a counter miss skips
        // the random roll, and a failed roll leaves the cooldown untouched instead of restarting
        // it.
        switch (buffEvent.triggerType)
        {
            case BuffEvent.ETrigger.Die:
            case BuffEvent.ETrigger.Tick:
            case BuffEvent.ETrigger.Delay:
            case BuffEvent.ETrigger.Start:
            case BuffEvent.ETrigger.Destroy:
                return false;

            default:
                return !CheckCounter() || !CheckRandom() || !CheckCoolTime(buff);
        }
    }

    /// <summary>
    /// Passes every Nth call when counter is above 1: with counter 3, calls one and two return
    /// false, and the third returns true and resets _counter to 0. A counter of 0 or 1 passes every
    /// call.
    /// </summary>
    bool CheckCounter()
    {
        if (buffEvent.counter <= 1)
            return true;

        ++_counter;
        if (_counter < buffEvent.counter)
            return false;

        _counter = 0;
        return true;
    }

    /// <summary>
    /// Passes with probability eTriggerRatio: with 0.3, a roll in [0,1] fires only at 0.3 or below.
    /// Ratios of 1 or more skip the roll.
    /// </summary>
    bool CheckRandom()
    {
        if (buffEvent.eTriggerRatio >= 1f)
            return true;

        float r = UnityEngine.Random.Range(0f, 1f);
        return (r <= buffEvent.eTriggerRatio);
    }

    /// <summary>
    /// A time of 0 or less means no cooldown. Otherwise the check passes only once the buff's
    /// cooldown has run out, and passing restarts it for time seconds, so a trigger arriving during
    /// the cooldown is dropped, not queued.
    /// </summary>
    bool CheckCoolTime(Buff buff)
    {
        if (buffEvent.time <= 0f)
            return true;

        if (buff.GetCoolTime() <= 0f)
        {
            buff.RestartCoolTime(buffEvent.time);
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Handles actions tied to a hit; target is null when called from OnDamaged. Only
    /// DamageAmplifier yields a nonzero result, as extra damage. Each case runs CheckCondition
    /// itself, and the default hands ordinary actions to ApplyBuff, which runs its own check.
    /// </summary>
    float ApplyBuffToDamage(Buff buff, Unit target, DamageInstance damageInst, float damage)
    {
        switch (buffEvent.actionType)
        {
            case BuffEvent.EAction.DamageAmplifier:
                if (CheckCondition(buff))
                    return 0f;
                if (!string.IsNullOrEmpty(buff.buffData.equipSlotType) && buff.buffData.equipSlotType.Contains("card_"))
                {
                    GameManager.instance.CardEffectBuff(buff);
                }
                // Extra damage is based on the hit's original damage, not the passed damage:
                // originalDamge 100, ratio 0.2 and value 3 return 23.
                return ((damageInst.originalDamge * buffEvent.ratio) + buffEvent.value);

            case BuffEvent.EAction.FreezeTarget:
                {
                    if (CheckCondition(buff))
                        return 0f;

                    if (!string.IsNullOrEmpty(buff.buffData.equipSlotType) && buff.buffData.equipSlotType.Contains("card_"))
                    {
                        GameManager.instance.CardEffectBuff(buff);
                    }
                    
                    // Only Character targets can be frozen; other units and a null target are
                    // ignored.
                    if (target != null)
                    {
                        var character = target as Character;
                        if (character != null)
                            character.FreezeForce(buffEvent.value);
                    }
                }
                break;

            case BuffEvent.EAction.SendDamage:
                {
                    if (CheckCondition(buff))
                        return 0f;

                    if (!string.IsNullOrEmpty(buff.buffData.equipSlotType) && buff.buffData.equipSlotType.Contains("card_"))
                    {
                        GameManager.instance.CardEffectBuff(buff);
                    }
                    
                    // Hits already created by a buff are not sent back, so two units with this
                    // action cannot keep bouncing damage; the new hit is marked fromBuff for that
                    // reason, credited to the buff owner and delivered with Unity's SendMessage to
                    // the attacker's OnHit.
                    if (damageInst.owner != null && !damageInst.fromBuff)
                    {
                        DamageInstance newDamage  = new DamageInstance();
                        // Original damage 100, ratio 0.5 and value 10 send a hit of 60.
                        newDamage.originalDamge = buffEvent.value + (damageInst.originalDamge * buffEvent.ratio);
                        newDamage.owner = buff.owner;
                        newDamage.fromBuff = true;
                        damageInst.owner.SendMessage("OnHit", newDamage);
                    }
                }
                break;
            case BuffEvent.EAction.AddBuff:
                {
                    if (CheckCondition(buff))
                        return 0f;

                    if (!string.IsNullOrEmpty(buff.buffData.equipSlotType) && buff.buffData.equipSlotType.Contains("card_"))
                    {
                        GameManager.instance.CardEffectBuff(buff);
                    }
                    
                    // OtherTeam puts the buff on the hit target when it is a Character; any other
                    // team setting puts it on the buff's own owner, with no delay.
                    if (buffEvent.targetTeam == TargetTeam.OtherTeam)
                    {
                        var character = target as Character;
                        if (character != null)
                            character.ApplyBuffDelay(buffEvent.buffID, buff.owner, 0);
                    }
                    else
                        buff.owner.ApplyBuffDelay(buffEvent.buffID, buff.owner, 0);
                }
                break;

            case BuffEvent.EAction.SetTriggerToTarget:
                {
                    if (CheckCondition(buff))
                        return 0f;

                    if (!string.IsNullOrEmpty(buff.buffData.equipSlotType) && buff.buffData.equipSlotType.Contains("card_"))
                    {
                        GameManager.instance.CardEffectBuff(buff);
                    }
                    
                    var character = target as Character;
                    if (character != null)
                        character.SetTrigger(buffEvent.strParam);
                }
                break;

            default:
                ApplyBuff(buff);
                return 0f;
        }

        return 0f;
    }

    public void OnTick(Buff buff)
    {
        // Each hook below ignores events whose trigger type differs, so a process reacts only to
        // its configured trigger.
        if (buffEvent.triggerType != BuffEvent.ETrigger.Tick)
            return;

        ApplyBuff(buff);
    }

    public void OnDelay(Buff buff)
    {
        if (buffEvent.triggerType != BuffEvent.ETrigger.Delay)
            return;

        ApplyBuff(buff);
    }

    public void OnDestroy(Buff buff)
    {
        // The Destroy action runs first, while the owner still exists. Then, if the owner and its
        // status remain, the effects of StatusAmplifier, Invincible and BlockSkill are reversed by
        // action type, whatever the trigger type.
        if (buffEvent.triggerType == BuffEvent.ETrigger.Destroy && buff.owner != null)
            ApplyBuff(buff);

        if (buff.owner == null || buff.owner.status == null)
            return;

        switch (buffEvent.actionType)
        {
            case BuffEvent.EAction.StatusAmplifier:
                buff.owner.status.RemoveStatistic(buffEvent.guid_forStat);
                break;

            case BuffEvent.EAction.Invincible:
                buff.owner.status.PopIgnoreDamage();
                break;

            case BuffEvent.EAction.BlockSkill:
                buff.owner.PopBlockSkill();
                break;
        }
    }

    public void OnDie(Buff buff)
    {
        if (buffEvent.triggerType != BuffEvent.ETrigger.Die)
            return;

        ApplyBuff(buff);
    }

    public void OnKill(Buff buff)
    {
        if (buffEvent.triggerType != BuffEvent.ETrigger.Kill)
            return;

        ApplyBuff(buff);
    }

    public void OnTryAttack(Buff buff)
    {
        if (buffEvent.triggerType != BuffEvent.ETrigger.TryAttack)
            return;

        ApplyBuff(buff);
    }

    public float OnDamaged(Buff buff, DamageInstance damageInst, float damage, bool critical)
    {
        // A CriticalDamaged event fires only on critical hits, a Damaged event on any hit; no
        // target is passed since the one hit is the buff owner.
        if (buffEvent.triggerType == BuffEvent.ETrigger.CriticalDamaged)
        {
            if (critical)
                return ApplyBuffToDamage(buff, null, damageInst, damage);
        }
        else if (buffEvent.triggerType == BuffEvent.ETrigger.Damaged)
            return ApplyBuffToDamage(buff, null, damageInst, damage);

        return 0f;
    }

    public float OnAttack(Buff buff, Unit target, DamageInstance damageInst, float damage, bool critical)
    {
        // Same split for attacks, passing the hit target on.
        if (buffEvent.triggerType == BuffEvent.ETrigger.CriticalAttack)
        {
            if (critical)
                return ApplyBuffToDamage(buff, target, damageInst, damage);
        }
        else if (buffEvent.triggerType == BuffEvent.ETrigger.Attack)
            return ApplyBuffToDamage(buff, target, damageInst, damage);

        return 0f;
    }

    public void OnAttackSuccess(Buff buff, Unit target, DamageInstance damageInst, float damage)
    {
        // The return value is dropped here, so a DamageAmplifier on this trigger adds no damage.
        if (buffEvent.triggerType == BuffEvent.ETrigger.AttackSucceded)
            ApplyBuffToDamage(buff, target, damageInst, damage);
    }

    void CreateEffect(Buff buff, Vector3 pos)
    {
        // No effect without a prefab path, and none on a dedicated server.
        if (string.IsNullOrEmpty(buffEvent.prefabPath))
            return;

        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

        var root = buff.GetGroupRoot(GameObjectGroup.Type.EffectRoot);

        // Depth follows height: an effect at y 2 gets z 1.9.
        pos.z = pos.y - 0.1f;
        // Once loaded, the pooled object is placed under the effect root with this local position
        // and the event's scale, and returned to the pool after 1 second.
        ObjectPoolManager.instance.PopAync(buffEvent.prefabPath, (obj) =>
        {
            obj.transform.SetParent(root);
            obj.transform.localPosition = pos;
            obj.transform.localScale = buffEvent.scale;
            ObjectPoolManager.DestroyPoolObject(obj, 1f);
        }, false);
    }

    void CreateDamage(Vector3 pos)
    {

    }


    /// <summary>
    /// Returns the event's ratio only when the action type matches and the item type shares at
    /// least one bit with eActionItemType; otherwise 0, also when no event is set.
    /// </summary>
    public float GetRatioOfBuffEventActionTypeAndItemType(Buff buff, BuffEvent.EAction actionType, ItemInfo.ItemType itemType)
    {
        if (buffEvent == null)
            return 0f;

        if (buffEvent.actionType != actionType)
            return 0f;

        if ((buffEvent.eActionItemType & itemType) == 0)
            return 0f;

        return buffEvent.ratio;
    }

    /// <summary>
    /// Same as the method above without the item-type filter.
    /// </summary>
    public float GetRatioOfBuffEventActionType(BuffEvent.EAction actionType)
    {
        if (buffEvent == null)
            return 0f;

        if (buffEvent.actionType != actionType)
            return 0f;
        
        return buffEvent.ratio;
    }

    public void OnUseItem(Buff buff, Character target, ItemInfo itemInfo)
    {
        if (buffEvent.triggerType != BuffEvent.ETrigger.UseItem)
            return;

        // Fires only for items whose type shares a bit with eTriggerItemType.
        if ((buffEvent.eTriggerItemType & itemInfo.type) == 0)
            return;

        ApplyBuff(buff);
    }


    public void OnMoreThanHPValue(Buff buff, Character cahracter, float currentHP)
    {
        if (buffEvent.triggerType != BuffEvent.ETrigger.MoreThanHPValue)
            return;

        // The threshold is a share of max health: MaxHealth 1000 and eTriggerRatio 0.5 fire this
        // at current HP of 500 or more.
        if ((cahracter.status.MaxHealth * buffEvent.eTriggerRatio) > currentHP)
            return;

        ApplyBuff(buff);
    }

    public void OnLessThanHPValue(Buff buff, Character cahracter, float currentHP)
    {
        if (buffEvent.triggerType != BuffEvent.ETrigger.LessThanHPValue)
            return;

        // Mirror of the check above: with the same numbers this fires at 500 or less, so at
        // exactly 500 both triggers pass.
        if ((cahracter.status.MaxHealth * buffEvent.eTriggerRatio) < currentHP)
            return;

        ApplyBuff(buff);
    }

    public void OnTagIn(Buff buff, Character character)
    {
        if (buffEvent.triggerType != BuffEvent.ETrigger.TagIn)
            return;

        // Only the tag event for the buff's own owner counts.
        if (buff.owner != character)
            return;

        ApplyBuff(buff);
    }

    public void OnTagOut(Buff buff, Character character)
    {
        if (buffEvent.triggerType != BuffEvent.ETrigger.TagOut)
            return;

        if (buff.owner != character)
            return;

        ApplyBuff(buff);
    }

    public void OnEnterDungeon(Buff buff, Character character)
    {
        if (buffEvent.triggerType != BuffEvent.ETrigger.EnterDungeon)
            return;

        // Fires only on entering the dungeon whose guid the event names.
        if (buffEvent.dungeonGuid != character.address.DungeonGuid)
            return;

        ApplyBuff(buff);
    }
}
