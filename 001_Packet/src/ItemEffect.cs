/*
 * Describes one item effect. Target picks character, damage or buff. A timing picks when the
 * effect fires, and a type gives meaning to the generic int, float, string and bool parameters.
 * Clone copies every field and deep-copies buffEvent through its own Clone. Equals compares only
 * what identifies the kind of effect, so effects with different amounts count as equal. Operator +
 * merges two such equal effects by adding their amounts, and operator * scales the numeric parts.
 */
using System;
using UnityEngine;

[Serializable]
public class ItemEffect : ICloneable<ItemEffect>
{
    public enum ETarget
    {
        Character = 0,
        Damage = 1,
        Buff = 2,
    }

	/// <summary>
	/// Target decides which fields Equals reads. Character uses timing and type, Damage uses
	/// timing_damage and type_damage, and Buff uses timing_buff and type_buff.
	/// </summary>
	public ETarget target;
	public ECharacterTiming timing = ECharacterTiming.Used;
	public EDamageTiming timing_damage;
	public EBuffTiming timing_buff;

	public float delay = 0.0f;
	public Vector3 offset = Vector3.zero;
	public Vector3 scale = Vector3.one;

	public enum ETypeForCommon
	{
		None = 0,
		PlaySound,
		CreateDamage,
		CreateEffect,
        SpawnPet, // 펫 소환
        SpawnCharacter,
	}

	public enum ETypeForCharacter
	{
		None = 0,

		AddBuff,
		AddBuffSequentially,
        SetTrigger,

		AddMana,
		Stat,
		BaseStat,               // 스테이텍스에 영향을 주는게 아니고, 증폭치를 디스플레이 할 때, 몇으로 할지 결정하는 옵션
        StatMultiply,
    }

    public enum ETypeForDamage
    {
        None = 0,

        AddDamage,

        MultiflyDamage,

        AddPower,

        AddPercentDamage,

        AddManaDamage,

        AddKnockback,

        AddHitCount,

        SetHitOnce,
        SetDamping,
        SetFreeze,

        SetSkillDamage,

        SetDown,

    }

    public enum ETypeForBuff
    {
        None = 0,

        SetBuffEvent,
        AddTime,
    }

	/// <summary>
	/// type_common is compared for every target. Only when it is None does the target-specific type
	/// decide which extra parameter Equals checks.
	/// </summary>
	public ETypeForCommon type_common;
	
	public ETypeForCharacter type;
    public ETypeForDamage type_damage;
    public ETypeForBuff type_buff;

	[BuffID]
	public int buffID;
	public int damageID;

	public string strParam;
	public float fParam;
    public int iParam;
    public bool bParam;

	public Statistic.Type statType;

    public enum EDamageTiming
	{
		Started = 0,
        Hit,
        NormalHit,
        CriticalHit,
		Destroyed,
    }

	public enum EBuffTiming
	{
		Started = 0,
		Destroyed
	}

    public enum ECharacterTiming
    {
        Start = 0,
        Die,
        TryAttack,
        HitAttack,
        Damaged,
        Used,
        HitSkillAttack,
        TrySkillAttack,
        Equip,
        UnEquip
    }

    /// <summary>
    /// Compared only for buff-target SetBuffEvent effects, and deep-copied by Clone.
    /// </summary>
    public BuffEvent buffEvent;

    public ItemEffect()
    {
    }

    public ItemEffect Clone()
    {
        return new ItemEffect
        {
            target = target,
            timing = timing,
            timing_damage = timing_damage,
            timing_buff = timing_buff,
            delay = delay,

            type = type,
            type_common = type_common,
            type_damage = type_damage,
            type_buff = type_buff,

            buffID = buffID,
            damageID = damageID,
            offset = offset,
            scale = scale,

            strParam = strParam,
            fParam = fParam,
            iParam = iParam,
            bParam = bParam,
            statType = statType,
            buffEvent = buffEvent == null ? null : buffEvent.Clone(),
        };
    }

    public override bool Equals(object obj) => Equals(this, obj as ItemEffect);

    /// <summary>
    /// Compares identity, not amounts. delay, offset, scale, fParam, iParam and bParam are never
    /// compared. For example, two Character Stat effects with the same timing and statType but
    /// fParam 5 and 10 are equal.
    /// </summary>
    public static bool Equals(ItemEffect lhs, ItemEffect rhs)
    {
        if (lhs.target != rhs.target) return false;

        switch (lhs.target)
        {
            case ETarget.Character:
                if (lhs.timing != rhs.timing) return false;
                if (lhs.type_common != rhs.type_common) return false;
                if (lhs.type != rhs.type) return false;
                break;
            case ETarget.Damage:
                if (lhs.timing_damage != rhs.timing_damage) return false;
                if (lhs.type_common != rhs.type_common) return false;
                if (lhs.type_damage != rhs.type_damage) return false;
                break;
            case ETarget.Buff:
                if (lhs.timing_buff != rhs.timing_buff) return false;
                if (lhs.type_common != rhs.type_common) return false;
                if (lhs.type_buff != rhs.type_buff) return false;
                break;
        }

        // CreateDamage effects differ only by damageID. PlaySound and CreateEffect compare nothing
        // more, and SpawnPet matches no case, so it adds no check.
        switch (lhs.type_common)
        {
            case ETypeForCommon.CreateDamage:
                if (!lhs.damageID.Equals(rhs.damageID)) return false;
                break;
            case ETypeForCommon.PlaySound:
            case ETypeForCommon.CreateEffect:
                break;
            case ETypeForCommon.SpawnCharacter:
                // Equals is called on lhs.strParam, so SpawnCharacter effects need a non-null
                // strParam on the left side.
                if (!lhs.strParam.Equals(rhs.strParam)) return false;
                break;
            case ETypeForCommon.None:
                // Damage targets have no branch here, so any two damage effects with the same
                // timing and type_damage are equal.
                switch (lhs.target)
                {
                    case ETarget.Character:
                        switch (lhs.type)
                        {
                            case ETypeForCharacter.AddBuff:
                            case ETypeForCharacter.AddBuffSequentially:
                                if (lhs.buffID != rhs.buffID) return false;
                                break;
                            case ETypeForCharacter.Stat:
                            case ETypeForCharacter.BaseStat:
                            case ETypeForCharacter.StatMultiply:
                                if (!lhs.statType.Equals(rhs.statType)) return false;
                                break;
                        }
                        break;
                    case ETarget.Buff:
                        switch(lhs.type_buff)
                        {
                            case ETypeForBuff.SetBuffEvent:
                                // IsSame is called on lhs.buffEvent, so SetBuffEvent effects need
                                // a non-null buffEvent on the left side.
                                if (!lhs.buffEvent.IsSame(rhs.buffEvent)) return false;
                                break;
                            default:
                                break;
                        }
                        break;
                }
                break;
        }
        return true;
    }

	/// <summary>
	/// If the operands are not Equals, this returns an unchanged clone of lhs and drops rhs.
	/// </summary>
	public static ItemEffect operator + (ItemEffect lhs, ItemEffect rhs)
    {
		var ret = lhs.Clone();
		if (!Equals(lhs, rhs))
        {
            return ret;
        }
 
        // Scale is summed, not multiplied. Two CreateDamage effects with scale (1,1,1) merge to
        // (2,2,2).
        switch (ret.type_common)
        {
            case ETypeForCommon.CreateDamage:
                ret.delay += rhs.delay;
                ret.offset += rhs.offset;
                ret.scale += rhs.scale;
                break;
            case ETypeForCommon.CreateEffect:
                ret.offset += rhs.offset;
                ret.scale += rhs.scale;
                break;
            case ETypeForCommon.SpawnCharacter:
                ret.offset += rhs.offset;
                break;
        }

        // Stat, BaseStat and AddMana merge by summing fParam, so 5 + 10 gives 15.
        switch (ret.type)
        {
            case ETypeForCharacter.Stat:
            case ETypeForCharacter.BaseStat:
            case ETypeForCharacter.AddMana:
                ret.fParam += rhs.fParam;
                break;
        }

        switch (ret.type_damage)
        {
            case ETypeForDamage.AddDamage:
            case ETypeForDamage.MultiflyDamage:
            case ETypeForDamage.AddPower:
            case ETypeForDamage.AddPercentDamage:
            case ETypeForDamage.AddManaDamage:
            case ETypeForDamage.AddKnockback:
                ret.fParam += rhs.fParam;
                break;
            case ETypeForDamage.AddHitCount:
				// AddHitCount does not sum. It takes the right operand's iParam.
				ret.iParam = rhs.iParam;
				break;
		}

        return ret;
	}

	/// <summary>
	/// Scales delay, offset, scale and fParam by r and keeps ids, timings and iParam. With r = 0.5,
	/// an fParam of 10 becomes 5 and a scale of (1,1,1) becomes (0.5,0.5,0.5).
	/// </summary>
	public static ItemEffect operator * (ItemEffect lhs, float r)
    {
        var ret = lhs.Clone();

        ret.delay *= r;
        ret.offset *= r;
        ret.scale *= r;
        ret.fParam *= r;
        return ret;
	}
}
