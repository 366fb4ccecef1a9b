/*
 * Stores stats as a list of entries, one per stat type, each holding a base value and a multiplier
 * whose product is the effective stat. Unity serializes the list. An array indexed by type is
 * built lazily from it for fast lookup and kept in step by the add and remove helpers. Entry
 * objects are taken from and returned to a shared static pool, so removed or cleared entries get
 * reused. Changes either raise Changed per call, or are made with changeEvent false and announced
 * once through ChangeFinish.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

[Serializable]
public class Statistic : ICloneable<Statistic>
{
    public delegate void StatChanged();

    public event StatChanged Changed;

    /// <summary>
    /// When set, GetStatus reports negative effective values as zero.
    /// </summary>
    public bool zeroClamp;

    /// <summary>
    /// Indexed by (int)Type. It is null after construction or deserialization and is rebuilt on the
    /// first lookup.
    /// </summary>
    [NonSerialized]
    private StatValue[] valuesArray;

    [UnityEngine.SerializeField]
    List<StatValue> values = new List<StatValue>();

    /// <summary>
    /// In delta mode, SetStatus keeps negative entries instead of dropping them.
    /// </summary>
    [NonSerialized]
    private bool deltaStatistic = false;

    public Statistic()
    {
    }

    public Statistic(bool delta)
    {
        deltaStatistic = delta;
    }

    public float health
    {
        get { return GetStatus(Type.Health); }
    }

    public float power
    {
        get { return GetStatus(Type.Power); }
    }

    public float critical_ratio
    {
        get { return GetStatus(Type.CriticalRatio); }
    }

    public float critical_point
    {
        get { return GetStatus(Type.CriticalPoint); }
    }

    public float critical_defense
    {
        get { return GetStatus(Type.CriticalDefense); }
    }

    public float attack_speed
    {
        get { return GetStatus(Type.AttackSpeed); }
    }

    public float move_speed
    {
        get { return GetStatus(Type.MoveSpeed); }
    }

    public float critical_damage
    {
        get { return GetStatus(Type.CriticalDamage); }
    }

    public float health_regen
    {
        get { return GetStatus(Type.HealthRegen); }
    }

    public float vampiric
    {
        get { return GetStatus(Type.Vampiric); }
    }

    public float mana_recovery
    {
        get { return GetStatus(Type.ManaRecovery); }
    }

    public float mana_regen
    {
        get { return GetStatus(Type.ManaRegen); }
    }

    public float standup_delay
    {
        get { return GetStatus(Type.StandUp); }
    }

    public float skill_power
    {
        get { return GetStatus(Type.SkillPower); }
    }

    public float defense
    {
        get { return GetStatus(Type.Defense); }
    }

    public float maxMP
    {
        get { return GetStatus(Type.MaxMP); }
    }

    public float attributePowerRatio
    {
        get { return GetStatus(Type.AttributePowerRatio); }
    }

    public float attributeDefenseRatio
    {
        get { return GetStatus(Type.AttributeDefenseRatio); }
    }

    public float invAttributePowerRatio
    {
        get { return GetStatus(Type.InvAttributePowerRatio); }
    }

    public float invAttributeDefenseRatio
    {
        get { return GetStatus(Type.InvAttributeDefenseRatio); }
    }

    public float dodge
    {
        get { return GetStatus(Type.Dodge); }
    }

    public float accuracy
    {
        get { return GetStatus(Type.Accuracy); }
    }

    public List<StatValue> values_forSerialize
    {
        get { return values; }
        set { values = value; }
    }

    public void Destroy()
    {
        Clear();
        Changed = null;
    }

    /// <summary>
    /// Entries go back to the shared pool and StatValue.Create may hand them out again, so
    /// references to them must not be used after this call.
    /// </summary>
    public void Clear()
    {
        for (int i = 0; i < values.Count; ++i)
        {
            StatValue.Push(values[i]);
        }

        if (valuesArray != null)
        {
            CommonUtil.Fill(valuesArray, null);
        }

        values.Clear();
    }

    public void ChangeFinish()
    {
        if (Changed != null)
        {
            Changed();
        }
    }

    /// <summary>
    /// Rebuilds the type-indexed array from the list; a type listed twice resolves to its later
    /// entry.
    /// </summary>
    void InitCache()
    {
        valuesArray = new StatValue[(int)Type.TypeMax];
        for (int i = 0; i < values.Count; ++i)
        {
            var value = values[i];
            valuesArray[(int)value.type] = value;
        }
    }

    /// <summary>
    /// Callers first check that no entry of this type exists; a second entry would replace the
    /// first in the cache but stay in the list.
    /// </summary>
    void AddNewValue(StatValue newValue)
    {
        if (valuesArray == null)
        {
            InitCache();
        }

        values.Add(newValue);
        valuesArray[(int)newValue.type] = newValue;
    }

    void RemoveValue(StatValue value)
    {
        if (valuesArray == null)
        {
            InitCache();
        }

        values.Remove(value);
        valuesArray[(int)value.type] = null;

        // The removed entry is recycled, so the caller must not touch it afterwards.
        StatValue.Push(value);
    }

    public StatValue FindStatValue(Type type)
    {
        if (valuesArray == null)
        {
            InitCache();
        }

        // Out-of-range types, including TypeMax itself, give null instead of an index error.
        if ((int)type < 0 || (int)type >= valuesArray.Length)
        {
            return null;
        }

        return valuesArray[(int)type];
    }

    /// <summary>
    /// Sums each entry's value times its multiplier times the weight ItemManager gives its type;
    /// types without a weight add nothing. ItemManager.instance must exist.
    /// </summary>
    public float CalcCombatPower()
    {
        float power = 0;
        for (int i = 0; i < values.Count; ++i)
        {
            var value = values[i];
            var weightInfo = ItemManager.instance.GetStatisticWeightByType(value.type);

            power += ((value.value * value.multi) * (weightInfo != null ? weightInfo.weight : 0f));
        }

        return power;
    }

    public void SetStatus(Type type, float value, float multi, bool changeEvent = true)
    {
        StatValue findValue = FindStatValue(type);
        if (findValue == null)
        {
            findValue = StatValue.Create();
            findValue.type = type;
            findValue.value = 0;
            findValue.multi = 1;
            AddNewValue(findValue);
        }

        // change is the difference in effective value and only decides whether Changed fires.
        float change = (value * multi - findValue.value * findValue.multi);

        findValue.value = value;
        findValue.multi = multi;

        // 델타 통계치가 아니고 값이 0 미만이며 배율이 1이면 객체 삭제
        if (!deltaStatistic && findValue.value < 0 && findValue.multi == 1)
        {
            // Example: going from 5 x 1 to -3 x 1 first gives change -8. Removing the entry makes
            // the result 0, so change becomes -5.
            change -= (findValue.value * findValue.multi);

            RemoveValue(findValue);
        }

        // Setting the same effective value, such as 2 x 3 replaced by 3 x 2, raises no event.
        if (changeEvent && Changed != null && change != 0)
        {
            Changed();
        }
    }

    /// <summary>
    /// Multipliers add up as bonuses over 1. On an empty stat, (10, 0.2) gives 10 x 1.2 = 12, and a
    /// further (5, 0.1) gives 15 x 1.3 = 19.5.
    /// </summary>
    public void AddStatus(Type type, float fValue, float multi, bool changeEvent = true)
    {
        StatValue findValue = FindStatValue(type);
        if (findValue == null)
        {
            SetStatus(type, fValue, 1 + multi, changeEvent);
            return;
        }

        SetStatus(type, findValue.value + fValue, findValue.multi + multi, changeEvent);
    }

    public float GetStatus(Type type)
    {
        StatValue findValue = FindStatValue(type);
        if (zeroClamp)
            return Mathf.Max((findValue != null ? findValue.value * findValue.multi : 0), 0);

        return (findValue != null ? findValue.value * findValue.multi : 0);
    }

    public bool Exists(Type type)
    {
        return (FindStatValue(type) != null);
    }

    /// <summary>
    /// The copy receives pooled clones of the entries only; zeroClamp, delta mode and Changed
    /// subscribers are not carried over.
    /// </summary>
    public Statistic Clone()
    {
        Statistic s = new Statistic();
        for (int i = 0; i < values.Count; ++i)
        {
            var value = values[i];
            s.AddNewValue(value.Clone());
        }

        return s;
    }

    /// <summary>
    /// Per type, values add and multiplier bonuses add, so 10 x 1.2 plus 5 x 1.1 gives 15 x 1.3. A
    /// missing side counts as value 0 with no bonus. With changeEvent true, each changed type can
    /// raise Changed separately.
    /// </summary>
    public void Add(Statistic rhs, bool changeEvent = true)
    {
        for (int i = 0; i < (int)Type.TypeMax; ++i)
        {
            var lv = FindStatValue((Type)i);
            var rv = rhs.FindStatValue((Type)i);

            if (lv == null && rv == null)
            {
                continue;
            }

            float lValue = (lv == null ? 0 : lv.value);
            float rValue = (rv == null ? 0 : rv.value);

            float lMulti = (lv == null ? 0 : lv.multi - 1f);
            float rMulti = (rv == null ? 0 : rv.multi - 1f);

            SetStatus((Type)i, lValue + rValue, 1f + lMulti + rMulti, changeEvent);
        }
    }

    /// <summary>
    /// A missing entry counts as value 0 and multiplier 1, so it equals an entry holding exactly
    /// those. Floats are compared exactly.
    /// </summary>
    public static bool IsEqual(Statistic lhs, Statistic rhs)
    {
        for (int i = 0; i < (int)Type.TypeMax; ++i)
        {
            var lv = lhs.FindStatValue((Type)i);
            var rv = rhs.FindStatValue((Type)i);

            if (lv == null && rv == null)
            {
                continue;
            }

            float lValue = (lv == null ? 0 : lv.value);
            float rValue = (rv == null ? 0 : rv.value);
            if (lValue != rValue)
            {
                return false;
            }

            float lMulti = (lv == null ? 1 : lv.multi);
            float rMulti = (rv == null ? 1 : rv.multi);
            if (lMulti != rMulti)
            {
                return false;
            }
        }

        return true;
    }

    [Serializable]
    public class StatValue : ICloneable<StatValue>
    {
        public Type type;
        public float value;

        public float multi = 1f;

        public StatValue Clone()
        {
            var s = Create();
            s.type = type;
            s.value = value;
            s.multi = multi;
            return s;
        }

        /// <summary>
        /// Shared by every Statistic. The capacity only presizes the list and does not limit it.
        /// </summary>
        static List<StatValue> pool = new List<StatValue>(1000); 

        /// <summary>
        /// Pooled entries are reset to Health and value 0 but keep their old multiplier, so callers
        /// set multi themselves, as SetStatus and Clone do.
        /// </summary>
        public static StatValue Create()
        {
            if (CommonUtil.IsEmpty(pool))
            {
                return new StatValue();
            }

            var value = CommonUtil.PopBack(pool);
            value.type = Type.Health;
            value.value = 0;
            return value;
        }

        public static void Push(StatValue value)
        {
            pool.Add(value);
        }
    }

    /// <summary>
    /// Values serve as array indexes and TypeMax sizes the cache, so new types go before TypeMax.
    /// Unity stores enums as integers, so reordering shifts the meaning of saved data.
    /// </summary>
    public enum Type
    {
        Health,                     // 생명력           : 0
        MaxMP,                      // 마법력          : 1
        Power,                      // 물리공격력      : 2
        Defense,                    // 물리방어력      : 3

        CriticalRatio,              // 크리티컬 율     : 4
        CriticalDamage,             // 크리티컬 비율   : 5
        CriticalDefense,	        // 크리티컬방어    : 6
        DefensePenetrate,	        // 방어무시        : 7
        HealthRegen,                // 2초당 생명력회복 : 8
        ManaRegen,                	// 0.5초당 마나량  : 9
        HealSubjectRatio,			// 회복량 증가 효율 : 10
        HealGiveRatio,				// 회복량 감소 효율 : 11
        Dodge,						// 회피력          : 12
        Vampiric,					// 생명력 흡수     : 13
        EXPRatio,					// 경험치 획득 비율 : 14
        GoldRatio,					// 골드 획득 비율   : 15
        SkillCool,					// 스킬 쿨타임 비율 : 16
        SkillMana,					// 스킬 소모 마나  : 17
        SkillPower,					// 스킬 공격력 비율 : 18
        AttackSpeed,			    // 공속율           : 19
        MoveSpeed,                  // 이동속도         : 20
        ManaRecovery,               // 마나 회복        : 21
        StandUp,                    // 스탠 회복        : 22
        CriticalPoint,              // 치타필살기       : 23
        AttributePowerRatio,        // 선공격력배율     : 24
        AttributeDefenseRatio,      // 선방어력배율     : 25
        InvAttributePowerRatio,     // 후공격력배율     : 26
        InvAttributeDefenseRatio,   // 후방어력배율     : 27

        Accuracy,                   // 명중         : 28

        TypeMax
    }
}
