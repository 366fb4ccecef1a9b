using Sirenix.OdinInspector;
using UnityEngine;
using Packet;
using System;

/// <summary>
/// 데미지 정보를 담는 클래스입니다.
/// </summary>
[Serializable]
public class DamageInstance
{
    /// <summary>
    /// 피격후에 체력소모 전 대미지
    /// </summary>
    public float originalDamge;
    /// <summary>
    /// 발동스킬의 대미지
    /// </summary>
    public float skillDamage;
    /// <summary>
    /// %대미지
    /// </summary>
    public float percentDamage;
    /// <summary>
    /// 같은속성내 공격자와 피격자 레벨 차이로 인한 위력 증감비
    /// </summary>
    public float power;
    /// <summary>
    /// 마나피해
    /// </summary>
    public float manaDamage;
    /// <summary>
    /// 넉백
    /// </summary>
    public float knockback;
    public float blackHole;
    public float defense;
    public float attacker_defensePenetrate;

    public float critical_ratio;
    public float critical_point;

    public CharacterAttribute attribute;
    public float attributePowerRatio;
    public float invAttributePowerRatio;

    public bool fromBuff;

    public Unit owner;
    public Vector3 position;

    public Damage damageInfo;

    public bool down;
    public bool noneDamage;

    /// <summary>
    /// Non-zero defaults: blackHoleDuration 0.3, attackerLevel 1, critical_damage 1.5, and
    /// noDamping and noFreeze true.
    /// </summary>
    public float blackHoleDuration = 0.3f;
    public int attackerLevel = 1;

    public Vector3 knockbackDir = Vector3.zero;
    public float critical_damage = 1.5f;
    public bool noDamping = true;
    public bool skill;
    public bool noFreeze = true;

    /// <summary>
    /// 최종적으로 유닛이 입은 대미지를 반환합니다.
    /// </summary>
    public float damage
    {
        // Returns originalDamge unchanged. No other field feeds into it.
        get { return originalDamge; }
    }

    public Vector3 KnockbackVector
    {
        get
        {
            // Scales the direction by knockback. With the default zero knockbackDir the result
            // stays zero for any knockback.
            return knockbackDir * knockback;
        }
    }
}
