/*
 * Holds a character's combat status: keyed statistic layers summed into one Statistic, current HP
 * and MP, damage resolution and death. Layers added through AddStatistic, such as server stats and
 * item stats, are recombined by RefreshStatstic, which keeps the HP ratio; StartInitStatistic and
 * EndInitStatistic batch additions into a single refresh. OnHit computes damage only when the
 * character does not use the channel server or when running as the dedicated server. It then
 * applies the result locally or broadcasts it through DedicatePacketSender. HP reaching zero goes
 * through SendDie and DieSync, and OnDestroyPool resets every field so the pooled object can be
 * reused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Packet;
using UnityEngine;
using Spine.Unity;
using Spine;

[Serializable]
public class MPChargingInfo
{
    public float ratio;
    public string itemID;
    public GameObject effect;
}
public class Status : MonoBehaviour, IPoolObjectEvent
{
    private Character _character;
    /// <summary>
    /// Looked up from the same GameObject on first use; GetComponent runs again for as long as it
    /// stays null.
    /// </summary>
    private Character character
    {
        get
        {
            if (_character == null) _character = GetComponent<Character>();
            return _character;
        }
    }

    public long uid { get; set; }

    public delegate void DieEvent();
    /// <summary>
    /// Raised from DieSync just before character.Die.
    /// </summary>
    public event DieEvent OnDie;

    public event Action<Status> OnChanged;
    public event Action<Status> OnStatisticChanged;

    public bool IsPlayer { get; set; }
    public bool IsLocal { get; set; }
    public bool IsDie { get; set; }
    public bool Destroying { get; set; }

    // Spec
    public float HealthSpec = 1.0f;
    public float StrengthSpec = 1.0f;
    public float AgilitySpec = 1.0f;
    public float CriticalSpec = 1.0f;

    /// <summary>
    /// A combined health stat of zero or less falls back to 100, so ratio math never divides by
    /// zero.
    /// </summary>
    public float MaxHealth
    {
        get
        {
            if (statistic.health <= 0f)
                return 100;
            return statistic.health;
        }
    }

    /// <summary>
    /// Reads only the "base" layer and returns 1 when that layer is absent.
    /// </summary>
    public float MaxHealthOriginal
    {
        get
        {
            Statistic stat = null;
            statistic_dict.TryGetValue("base", out stat);
            if (stat == null) return 1f;
            return stat.health;
        }
    }

    private float currentHealth = 0f;
    private float currentMP = 0f;

    [HideInInspector]
    public int ignoreDamageCount = 0;

    public bool useCharge = false;
    public float skillChargeTime = 1.5f;
    private GameObject objChargeEffect;
    private int iChargeStep;

    public bool isBoss = false;
    public bool isDefense = false;

    // immortality
    public bool IgnoreDamage = false;
    public bool HpForHitCount = false;
    public float exp = 0f;
    float accDamage = 0f;
    public float AccDamage { get { return accDamage; } set { accDamage = value; } }

    public float CurrentHealthRatio
    {
        get
        {
            if (MaxHealth <= 0f) return 0f;
            var ret = CurrentHealth / MaxHealth;
            // Keeps a living character from reporting a zero ratio, so bars and callers can tell
            // it apart from a dead one.
            if (ret <= 0f && CurrentHealth > 0f)
                ret = 0.001f;
            return ret;
        }
        set
        {
            CurrentHealth = MaxHealth * value;
        }
    }
    public float CurrentHealth
    {
        get { return currentHealth < 0f ? 0f : currentHealth; }
        set
        {
            // Delta is taken from the unclamped value: old 80 set to 120 with max 100 gives delta
            // -40, stores 100, adds nothing to AccDamage and still raises OnChanged.
            var old = currentHealth;
            currentHealth = value;

            var delta = old - currentHealth;
            if (currentHealth >= MaxHealth) currentHealth = MaxHealth;
            if (delta > 0)
                AccDamage += delta;

            if (delta != 0)
            {
                if (OnChanged != null)
                    OnChanged(this);

                // In dungeon or PvP play, the new ratio is mirrored into the stored player
                // character data.
                if (character.playerData != null)
                {
                    if (character.isDungeonStage || character.isPVP)
                    {
                        var tempData = character.playerData.GetCharacter(character.uid);
                        if (tempData == null) return;
                        tempData.CurrentHealth = character.status.CurrentHealthRatio;
                    }
                }
            }

            // Death fires only on the transition to zero; going from exactly full HP, e.g. 100 to
            // -20 in one set, also counts as overkill.
            if (currentHealth <= 0f)
            {
                currentHealth = 0f;
                if (old != currentHealth)
                {
                    SendDie(false);
                    if (old == MaxHealth)
                        GameManager.OccurOverKill(character);
                }
            }
        }
    }

    /// <summary>
    /// With the channel server, only the dedicated server broadcasts and applies death, and clients
    /// wait to be told; without it, death is applied locally at once.
    /// </summary>
    public void SendDie(bool start)
    {
        if (character == null) return;
        if (character.useChannelServer)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            {
                DedicatePacketSender.Die(character.channeluid, character.channelGroupIDExceptLocal, character.uid, start);
                this.DieSync(start);
            }
        }
        else
        {
            this.DieSync(start);
        }
    }
    public void DieSync(bool start)
    {
        if (OnDie != null)
            OnDie();

        if (character != null)
            character.Die(start);
    }

    public float MaxMP { get { return statistic.maxMP; } }

    /// <summary>
    /// Gives 0 when MaxMP is zero or less instead of dividing.
    /// </summary>
    public float CurrentMPRatio
    {
        get {
            if (MaxMP <= 0)
                return 0f;
            return CurrentMP / MaxMP;
        }
        set {
            CurrentMP = MaxMP * value;            
        }
    }

    public float CurrentMP
    {
        get
        {
            return currentMP < 0f ? 0f : currentMP;
        }
        set
        {
            // Clamped to [0, MaxMP], and OnChanged fires even when the value did not change.
            currentMP = Mathf.Clamp(value, 0f, MaxMP);

            if (character.playerData != null)
            {
                if (character.isDungeonStage || character.isPVP)
                {
                    var tempData = character.playerData.GetCharacter(character.uid);
                    if (tempData == null) return;
                    tempData.CurrentMP = character.status.CurrentMPRatio;
                }
            }
            if (OnChanged != null)
                OnChanged(this);
        }
    }
    
    /// <summary>
    /// Inverse of attack speed bounded to [0.1, 10] seconds: speed 2 gives 0.5, speed 0 gives 10,
    /// any speed of 10 or more gives 0.1.
    /// </summary>
    public float AttackDelay { get { return Mathf.Max(0.1f, 1.0f / Mathf.Max(0.1f, statistic.attack_speed)); } }
    public float Power { get { return statistic.power; } }
    public float SkillPower { get { return statistic.skill_power; } }
    public float CriticalRatio { get { return statistic.critical_ratio; } }
    public float CriticalPoint { get { return statistic.critical_point; } }
    /// <summary>
    /// Base multiplier of 1.5 plus the bonus stat; critical_damage 0.3 gives 1.8.
    /// </summary>
    public float CriticalDamage { get { return 1f + (0.5f + statistic.critical_damage); } }
    public float CriticalDefence { get { return statistic.critical_defense; } }
    public float MoveSpeed { get { return statistic.move_speed; } }
    public float attributePowerRatio { get { return statistic.attributePowerRatio; } }
    public float attributeDefenseRatio { get { return statistic.attributeDefenseRatio; } }
    public float invAttributePowerRatio { get { return statistic.invAttributePowerRatio; } }
    public float invAttributeDefenseRatio { get { return statistic.invAttributeDefenseRatio; } }
    public float dodge { get { return statistic.dodge; } }
    public float accuracy { get { return statistic.accuracy; } }
    public float GetStatistic(Statistic.Type type) { return statistic.GetStatus(type); }

    /// <summary>
    /// Statistic layers by source key, e.g. "ByServer" and "InventoryItem" plus the item uid;
    /// statistic is their sum.
    /// </summary>
    Dictionary<string, Statistic> statistic_dict = new Dictionary<string, Statistic>();
    public Statistic statistic = new Statistic() { zeroClamp = true };                  // 케릭터 스테이터스.    

    /// <summary>
    /// Seconds until the next regen tick, which comes every 5 seconds.
    /// </summary>
    float regen_timer = 5.0f;                            // 회복 틱 타이머.        

    public CharacterAttribute attribute; // 케릭터 속성

    public void SetStatisticByServer(Statistic statistic)
    {
        AddStatistic("ByServer", statistic);
    }

    /// <summary>
    /// Adds a layer only when the item has a Stat or StatMultiply effect at this timing; the key is
    /// per item uid, so applying it again replaces the layer.
    /// </summary>
    public void ApplyItemStats(InventoryItem item, ItemEffect.ECharacterTiming timing)
    {
        bool changed = false;
        for (int i = 0; i < item.effects.Count; ++i)
        {
            var itemEffect = item.effects[i];
            if (itemEffect.timing != timing)
                continue;

            if (itemEffect.type != ItemEffect.ETypeForCharacter.Stat &&
                itemEffect.type != ItemEffect.ETypeForCharacter.StatMultiply)
                continue;

            changed = true;
            break;
        }

        if (changed == false)
            return;

        var stat = item.GetStatistic(timing);
        AddStatistic("InventoryItem" + item.uid, stat);
    }

    public void AddStatistic(string key, Statistic stat)
    {
        Statistic old = null;
        statistic_dict.TryGetValue(key, out old);
        // Passing the same stat again for a key skips the refresh and the event.
        if (old == stat) return;

        statistic_dict[key] = stat;
        // During an init batch the layer is only stored; EndInitStatistic performs the refresh.
        if (intiStatistic) return;
        RefreshStatstic();
        if (OnChanged != null)
            OnChanged(this);
    }
    public void RemoveStatistic(string key)
    {
        // Ignored during the pool reset, which clears the dictionary itself.
        if (Destroying) return;
        statistic_dict.Remove(key);
        RefreshStatstic();
        if (OnChanged != null)
            OnChanged(this);
    }
    private void RefreshStatstic()
    {
        // The ratio is taken before the stats are rebuilt so HP scales with the new maximum: 50 of
        // 100, then a max of 200, gives 100.
        var ratio = CurrentHealthRatio;

        statistic.Clear();
        foreach (var c in statistic_dict.Values)
        {
            statistic.Add(c);

        }

        // Critical ratio is clamped to [0, 1] after all layers are summed.
        statistic.SetStatus(Statistic.Type.CriticalRatio, Mathf.Max(0, Mathf.Min(1, statistic.critical_ratio)), 1f);
        statistic.ChangeFinish();
        float maxHp = statistic.health;
        CurrentHealth = maxHp * ratio;

        if (OnStatisticChanged != null)
            OnStatisticChanged(this);
    }

    bool intiStatistic = false;
    public void StartInitStatistic()
    {
        intiStatistic = true;
    }
    public void EndInitStatistic()
    {
        intiStatistic = false;
        RefreshStatstic();

        if (OnChanged != null)
            OnChanged(this);
    }

    public void InitPlayObject()
    {

    }

    public void OnStartPool()
    {

    }
    /// <summary>
    /// Reruns Start so a pooled object that comes back with zero HP goes through the death path
    /// again.
    /// </summary>
    public void PostInit()
    {
        Start();
    }
    public void OnDestroyPool()
    {
        // Held true while fields are reset so RemoveStatistic calls made meanwhile do nothing; it
        // is cleared again at the end.
        Destroying = true;
        uid = 0;
        IsPlayer = false;
        IsLocal = false;
        IsDie = false;

        intiStatistic = false;
        currentHealth = 0;
        currentMP = 0;
        accDamage = 0;
        m_attackers.Clear();
        statistic_dict.Clear();

        HealthSpec = 1.0f;
        StrengthSpec = 1.0f;
        AgilitySpec = 1.0f;
        CriticalSpec = 1.0f;
        ignoreDamageCount = 0;

        useCharge = false;
        skillChargeTime = 1.5f;

        isBoss = false;
        isDefense = false;

        IgnoreDamage = false;
        HpForHitCount = false;
        exp = 0f;
        OnDie = null;
        OnChanged = null;
        OnStatisticChanged = null;
        regen_timer = 5.0f;

        statistic.Destroy();

        attribute = CharacterAttribute.None;

        Destroying = false;

    }

    void Start()
    {
        Destroying = false;
        // An object that starts with zero HP is sent through death with start set to true.
        if (CurrentHealth <= 0f)
        {
            SendDie(true);
            // Dedicate 서버가 아닐 때만 해당되는 조건입니다.
            // 서버일 때는 위에 SendDie()를 호출하여 서버에서 OnDie()이 호출되면 DieSync()를 호출해주기 때문에 필요 없습니다.
            if (character != null && character.useChannelServer && GameManager.clientmode != GameManager.ClientMode.DedicateServer)
            {
                this.DieSync(true);
            }
        }
    }

    void Update()
    {
        if (IsDie == false)
        {
            regen_timer -= Time.deltaTime;
            if (regen_timer < 0f)
            {
                // Adding 5 rather than resetting keeps the overshoot, so ticks stay on a 5-second
                // rhythm.
                regen_timer += 5;

                if (character.useChannelServer)
                {
                    // HP는 데디케이트 서버에서 관리된다.
                    if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                    {
                        // The server sends regen only when HP or MP regen is nonzero.
                        if (statistic.mana_regen != 0 || statistic.health_regen != 0)
                        {
                            DedicatePacketSender.HPMP_Regen(character.channeluid, character.channelGroupIDExceptLocal, uid, statistic.health_regen, statistic.mana_regen);
                            // The dedicated server broadcasts the regen, then applies the same
                            // values to itself.
                            this.HPMPRegenSync(statistic.health_regen, statistic.mana_regen);
                        }
                    }
                }
                else
                {
                    // 싱글서버는 클라가담당(데미지는 반드시 서버에서만 계산되므로)
                    this.HPMPRegenSync(statistic.health_regen, statistic.mana_regen);
                }

            }
        }
    }

    /// <summary>
    /// Recovery goes through ChangeHealth, so buffs can boost it and no popup is shown.
    /// </summary>
    public void HPMPRegenSync(float hp_regen, float mp_regen)
    {
        ChangeHealth(hp_regen, ChangeReason.Recovery, false, CharacterAttribute.None, false);
        ChangeMP(mp_regen, ChangeReason.Recovery, false, CharacterAttribute.None);
    }
    public void SetAutoDie(float time)
    {
        StartCoroutine(CoAutoDie(time));
    }
    IEnumerator CoAutoDie(float time)
    {
        var interval = 0.2f;
        // Damage per 0.2-second tick: MaxHealth 100 over 2 seconds gives 10 ticks of 10.
        var deltaDamage = MaxHealth / (time / interval);
        while (0 < time)
        {
            yield return new WaitForSeconds(interval);
            time -= interval;
            CurrentHealth -= deltaDamage;
        }
    }

    public void PushIgnoreDamage()
    {
        ++ignoreDamageCount;
        IgnoreDamage = true;
    }
    public void PopIgnoreDamage()
    {
        --ignoreDamageCount;
        if (ignoreDamageCount == 0)
            IgnoreDamage = false;
    }

    /// <summary>
    /// Sums the DoNotDropHP ratios from all buffs; true when HP is at or below that share of max,
    /// e.g. ratio 0.3, max 100, HP 30, which makes the hit deal zero damage.
    /// </summary>
    bool CheckBUffEventAction()
    {
        float ratio = 0f;
        foreach (var buff in character.GetBuffs())
        {
            ratio += buff.GetRatioOfBuffEventActionType(BuffEvent.EAction.DoNotDropHP);
        }
        return this.MaxHealth * ratio >= this.CurrentHealth;
    }

    public void OnHit(DamageInstance dmg)
    {
        DamagedResult damageResult = new DamagedResult();
        DamagedReaction reaction = new DamagedReaction();

        // Channel-server clients skip the calculation and only build the hit reaction below;
        // damage comes from the server.
        if (character.useChannelServer == false || GameManager.clientmode == GameManager.ClientMode.DedicateServer)
        {
            if (IgnoreDamage == true)
                return;

            // 체력이 0이면 데미지를 입지 못한다.
            if (CurrentHealth <= 0f)
            {
                return;
            }

            // PvP에서 사용한 데미지 제외 스킬 아이템 및 무적
            bool isNormalMiss = dmg.noneDamage;

            // 명중률 계산
            float hitRate = 0.0f;
            float criticalRate = 0.0f;
            bool miss = false;

            var damageInfoOwner = dmg.damageInfo != null ? dmg.damageInfo.Owner : null;
            if (damageInfoOwner != null
                && damageInfoOwner.status != null && character != null && character.status != null)
            {
                // Hit chance: accuracy 100 against dodge 80 gives 180/180 = 1, so it never misses;
                // equal values give 0.9. Without an owner, miss stays false.
                hitRate = (damageInfoOwner.status.accuracy * 1.8f) / (character.status.dodge + damageInfoOwner.status.accuracy);
                // Critical chance: critical point 50 against critical defence 50 gives 60/100 =
                // 0.6.
                criticalRate = (damageInfoOwner.status.CriticalPoint * 1.2f) / (character.status.CriticalDefence + damageInfoOwner.status.CriticalPoint);
                miss = hitRate < UnityEngine.Random.value;
            }

            if (isNormalMiss == false)
            {
                isNormalMiss = CheckBUffEventAction();
            }

            bool critical = criticalRate > UnityEngine.Random.value;
            float damage = 0;
            // In hit-count mode every hit removes exactly 1 HP, whatever the damage values are.
            if (HpForHitCount == false)
            {
                damage = dmg.damage;
                if (dmg.skill == true)
                    damage = dmg.skillDamage;

                if (isNormalMiss == true)
                {
                    damage = 0;
                }
                else
                {
                    var minus = 0f;
                    var buffs = character.GetBuffs();
                    foreach (var buff in buffs)
                        minus += buff.OnHit(dmg, damage + minus, critical);

                    var attacker = dmg.owner as Character;
                    if (attacker != null)
                    {
                        var attackerBuffs = attacker.GetBuffs();
                        foreach (var buff in attackerBuffs)
                            minus += buff.OnAttack(character, dmg, damage + minus, critical);
                    }

                    // Percent damage is added as a share of this character's max HP.
                    damage = damage + minus + this.MaxHealth * dmg.percentDamage;

                    // Defense reduction: defense 100 against penetration 50 keeps 1 - 100/160 =
                    // 0.375 of the damage.
                    damage *= (1 - (statistic.defense / ((dmg.attacker_defensePenetrate * 1.2f) + statistic.defense)));
                    if (critical)
                        damage *= dmg.critical_damage;
                    // Floor of 1 before the attribute and power multipliers, so a hit that is not
                    // a miss never drops to zero here.
                    damage = Mathf.Max(1f, damage);

                    // 데미지의 캐릭터 속성에 대한 체크
                    CharacterAttributeUtil.Result attributeResult = CharacterAttributeUtil.CheckAttribute(dmg.attribute, this.attribute);
                    if (attributeResult == CharacterAttributeUtil.Result.Win)
                    {
                        // A favourable matchup multiplies by the global base ratio plus the
                        // attacker's bonus minus this character's resistance.
                        damage *= Factor.instance.attributePowerRatio + dmg.attributePowerRatio - attributeDefenseRatio;
                    }
                    else if (attributeResult == CharacterAttributeUtil.Result.Lose)
                    {
                        damage *= Factor.instance.invAttributePowerRatio + dmg.invAttributePowerRatio - invAttributeDefenseRatio;
                    }

                    damage *= dmg.power;
                }
                
                // Without the channel server the hit is reported to damageInfo at once; the
                // dedicated server reports it after broadcasting, at the end.
                if (character.useChannelServer == false)
                {
                    if (dmg.damageInfo != null)
                        dmg.damageInfo.AttackSuccess(this.character, damage, critical , miss);
                }

                // A nonzero summonedCharuid is credited instead of the owner's own uid.
                var attackeruid = dmg.owner.summonedCharuid != 0 ? dmg.owner.summonedCharuid : dmg.owner.uid;
                this.RegistAttacker(damage, attackeruid);
                
                // SendDamaged applies damage only without the channel server; the dedicated server
                // applies it through DoDamaged at the end.
                if (damage != 0)
                    SendDamaged(this.CurrentHealth - damage, this.currentMP, critical, dmg.attribute, miss);
            }
            else
            {
                // 1로 세팅
                damage = 1;
                {
                    var attackeruid = dmg.owner.summonedCharuid != 0 ? dmg.owner.summonedCharuid : dmg.owner.uid;
                    this.RegistAttacker(1f, attackeruid);
                }
                SendDamaged(this.CurrentHealth - 1f, this.currentMP, critical, dmg.attribute, miss);
            }

            damageResult.critical = critical;
            damageResult.damage = damage;
            damageResult.damageAttribute = dmg.attribute;
            damageResult.hpForHitCount = this.HpForHitCount;
            // The target HP may go negative; the CurrentHealth setter clamps it and triggers
            // death.
            damageResult.hp = this.CurrentHealth - damage;
            damageResult.mp = this.currentMP;
            damageResult.miss = miss;
        }
        

        if (character != null)
            character.Damaged(dmg);

        // The hit reaction is built on every path, but it is only sent and applied on the
        // dedicated server.
        var isRight = character.IsRight();
        reaction.noDamping = dmg.noDamping;
        reaction.noFreeze = dmg.noFreeze;
        reaction.down = dmg.down;
        reaction.isRight = isRight;
        reaction.knockback = dmg.knockback > 0f;
        reaction.knockbackVector = dmg.KnockbackVector;
        reaction.blackhole = dmg.blackHole;
        reaction.blackholePosition = dmg.position;

        if (character.useChannelServer)
        {
            // 데디케이트 서버는 서버에서 계산한 데미지 유닛 리스트를 전송
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            {
                DedicatePacketSender.DamageResult(character.channeluid, character.channelGroupIDExceptLocal, uid, dmg.damageInfo.uid, damageResult, reaction);

                // The dedicated server applies the same result and reaction it has just broadcast.
                this.DoDamaged(damageResult.hp, damageResult.mp, damageResult.critical, damageResult.damageAttribute, damageResult.miss);
                character.DoDamaged(reaction.noDamping, reaction.noFreeze, reaction.down, reaction.isRight, reaction.knockback, reaction.knockbackVector, reaction.blackhole, reaction.blackholeDuration, reaction.blackholePosition);
                if (damageResult.hpForHitCount == false)
                    dmg.damageInfo.AttackSuccess(character, damageResult.damage, damageResult.critical, damageResult.miss);
            }
        }
    }

    private void RegistAttacker(float damage, long owneruid)
    {
        // Registration m_attackers
        if (m_attackers.ContainsKey(owneruid) == false)
            m_attackers.Add(owneruid, 0f);
        // Totals damage per attacker uid, including misses and zero-damage hits; the table is
        // cleared on pool reset.
        m_attackers[owneruid] += damage;
    }

    public Dictionary<long, float> m_attackers = new Dictionary<long, float>();

    public enum ChangeReason
    {
        Hit,
        Buff,
        Recovery,
        Effect,
        Use,
    }

    void SendDamaged(float hp, float mp, bool critical, CharacterAttribute damageAttribute, bool miss )
    {
        if (character.useChannelServer == false)
        {
            DoDamaged(hp, mp, critical, damageAttribute, miss);
        }
    }

    public void DoDamaged(float hp, float mp, bool critical,  CharacterAttribute damageAttribute, bool miss)
    {
        // Turns the absolute HP and MP targets into deltas for the change methods.
        ChangeHealth(hp - CurrentHealth, ChangeReason.Hit, critical, damageAttribute, miss);
        ChangeMP(mp - CurrentMP, ChangeReason.Hit, critical, damageAttribute); ;
    }

    public void ChangeHealth(float delta, ChangeReason reason, bool critical = false, CharacterAttribute damageAttribute = CharacterAttribute.None, bool miss = false)
    {
        var isEnemy = UnityUtil.CompareLayer(gameObject, "Enemy");

        // Objects on the "Enemy" layer map to popup target type 1, everything else to 0.
        var targetType = (GUI_DamagePopup.TargetType)(isEnemy ? 1 : 0);

        if (GameManager.clientmode == GameManager.ClientMode.Normal)
        {
            if (miss && DamagePopup.instance != null)
            {
                DamagePopup.instance.ShowDamage(
                    Height,
                    GUI_DamagePopup.Type.Miss,
                    targetType,
                    0,
                    string.Empty,
                    Color.green,
                    damageAttribute, attribute, critical, IsLocal
                );
            }
        }


        // The miss popup is shown before this return, so a miss shows text but changes no HP.
        if (delta == 0 || miss == true) return;
        if (reason == ChangeReason.Recovery)
        {
            float ratio = 0f;
            foreach (var buff in character.GetBuffs())
            {
                ratio += buff.GetRatioOfBuffEventActionType(BuffEvent.EAction.IncreaseRecoveryRate);
            }
            // Recovery is scaled by the summed buff ratio: regen 10 with ratio 0.5 gives 15.
            delta = delta + (delta * ratio);
        }

        CurrentHealth += delta;

        foreach (var buff in character.GetBuffs())
        {
            // Buffs are checked against the clamped HP after every change, including recovery.
            buff.OnMoreThanHPValue(character, currentHealth);
            buff.OnLessThanHPValue(character, currentHealth);
        }

        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

        if (reason == ChangeReason.Recovery) return;
        if (reason == ChangeReason.Use) return;

        if (DamagePopup.instance == null) return;

        // 색상은 속성에 의해서만
        CharacterAttributeUtil.Result attributeResult = CharacterAttributeUtil.CheckAttribute(damageAttribute, this.attribute);
        if (attributeResult == CharacterAttributeUtil.Result.Draw)
        {
            // A draw shows no attribute, since popup colour depends only on the attribute.
            damageAttribute = CharacterAttribute.None;
        }
        bool isWin = (attributeResult == CharacterAttributeUtil.Result.Win);

        // Truncated for display: a delta of -12.7 shows 12.
        int absDelta = (int)Mathf.Abs(delta);
        string message = absDelta.ToString();
        if (delta < 0)
        {
            DamagePopup.instance.ShowDamage(
                Height,
                GUI_DamagePopup.Type.Damage,
                targetType,
                absDelta,
                message,
                Color.yellow,
                damageAttribute, attribute, critical, IsLocal
            );
        }
        else if(delta > 0)
        {
            DamagePopup.instance.ShowDamage(
                Height,
                GUI_DamagePopup.Type.Heal,
                targetType,
                absDelta,
                message,
                Color.green,
                damageAttribute, attribute, critical, IsLocal
            );                
        }
    }

    public void ChangeMP(float delta, ChangeReason reason, bool critical = false, CharacterAttribute damageAttribute = CharacterAttribute.None)
    {
        // Changes of less than 1 in size are dropped entirely, e.g. 0.6; ChangeHealth drops only
        // an exact 0.
        int iDelta = (int)Mathf.Abs(delta);
        if (iDelta == 0) return;
        
        CurrentMP += delta;        
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

        if (reason == ChangeReason.Recovery) return;
        if (reason == ChangeReason.Use) return;

        if (DamagePopup.instance == null) return;

        var isEnemy = UnityUtil.CompareLayer(gameObject, "Enemy");

        var targetType = (GUI_DamagePopup.TargetType)(isEnemy ? 1 : 0);

        string message = iDelta.ToString();
        if (delta < 0)
        {
            DamagePopup.instance.ShowDamage(
                Height,
                GUI_DamagePopup.Type.ManaDamage,
                targetType,
                iDelta,
                message,
                Color.blue,
                damageAttribute , attribute, critical, IsLocal
            );
        }
        else if (delta > 0)
        {
            DamagePopup.instance.ShowDamage(
                Height,
                GUI_DamagePopup.Type.Mana,
                targetType,
                iDelta,
                message,
                Color.blue,
                damageAttribute ,  attribute, critical, IsLocal
            );
        }
    }

    Transform height;
    /// <summary>
    /// A child named "Height", found on first use, is the anchor for damage popups.
    /// </summary>
    public Transform Height
    {
        get
        {
            if (height == null)
                height = this.transform.Find("Height");
            return height;
        }
    }
}
