using System;
using UnityEngine;

/// <summary>
/// One attack of a character: the animator trigger that starts it and its range. The range comes
/// from the melee damage data of damageID, or from near/far/offset here when there is none.
/// </summary>
[Serializable]
public class CharacterAttackInfo
{
    public string triggerName = "attack";
    [DamageID] public int damageID = 0;

    public float near = 0.5f;
    public float far = 1.2f;
    public Vector3 offset = new Vector3(0.5f, 0f, 0f);

    [NonSerialized]
    private DamageData damageData;

    public DamageData DamageData
    {
        get
        {
            if (damageData == null && damageID != 0)
                damageData = DamageDataManager.instance.GetDamageDataByID(damageID);
            return damageData;
        }
    }

    /// <summary>True when the range is not given by a melee damage data.</summary>
    public bool NeedLocalRange()
    {
        return DamageData == null || DamageData.damageType != Damage.DamageType.Melee;
    }

    /// <summary>Whether the target is in range with the owner facing either way.</summary>
    public bool IsTargetInRangeBothSide(Character owner, Unit target)
    {
        if (owner == null || target == null)
            return false;

        if (!NeedLocalRange())
            return DamageData.IsTargetInRange(owner.transform, target, false) || DamageData.IsTargetInRange(owner.transform, target, true);

        Vector3 pos = owner.position;
        Vector3 targetpos = Damage.GetColliderPoint(target, pos, target.position);
        float scale = Mathf.Abs(owner.transform.localScale.x);
        float distSqr = Vector2.SqrMagnitude(targetpos - pos);
        float min = near * scale;
        float max = (far + offset.x) * scale;
        return min * min <= distSqr && distSqr <= max * max;
    }
}
