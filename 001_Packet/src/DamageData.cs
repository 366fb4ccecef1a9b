/*
 * Describes one kind of damage as serialized data: the prefab, sound and hit effect it uses, its
 * damage numbers, how it picks and tests targets, and the events it fires. Clone gives a copy
 * whose event list, item list and transform data are new objects. IsTargetInRange picks an arc,
 * circle or ellipse test from collisionType. Each test measures from the owner point, which is
 * transform.localPosition minus offset scaled by transform.localScale. The tests compare only x
 * and y because they use Vector2 math, and shape sizes grow with the absolute x scale of the
 * transform.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class DamageData : ICloneable<DamageData>
{
    public int damageID;
    public string name;

    public string originalPrefabPath;

    public string childPrefabName;
    public TransformData transformData = new TransformData();

    public string audioPath;
    public bool loop = true;
    public bool playOnAwake = true;
    public float volume = 1.0f;
    public Vector3 startOffset = Vector3.zero;

    public float lifeTime;

    /// <summary>
    /// Range only limits the inspector slider to 0..1; values assigned from code are not clamped by
    /// it.
    /// </summary>
    [Range(0, 1)] public float percentDamage      = 0;
    public float fixedDamage        = 0;
    public float power              = 0;
    public float manaDamage         = 0;
    public float Knockback          = 0;
    public float blackHole          = 0;
    public float blackHoleDuration = 0.3f;
    public TargetTeam targetTeam;
    public int      targetTeamID    = 1;
    public int      HitCount        = int.MaxValue;
    public bool     HitOnce         = true;
    public bool     TargetOnly      = false;
    public bool     NoDamping       = false;
    public bool     NoFreeze        = false;
    public bool     IsSkill         = false;
    public bool     Down            = false;

    public Damage.CollisionType     collisionType;
    public Damage.TargetSelection targetSelectionType;
    public float   findDistance        = 8.0f;
    /// <summary>
    /// near and far bound the arc test as a ring, and angle is its half-width in degrees; radius
    /// feeds the circle test and ellipse_radius the ellipse test, and each is multiplied by
    /// |localScale.x| when tested.
    /// </summary>
    public float   near;
    public float   far;
    public float   angle;
    public float   radius;
    public Vector2 ellipse_radius;
    public Vector3 offset;

    public Damage.DamageType  damageType;
    public float              damageTypeParam         = 0.1f;
    public float              damageTypeParam2        = 0;
    public bool               damageTypeParamBool     = false;
    public Vector3            damageTypeVector        = Vector3.zero;

    /// <summary>
    /// Clone copies each event through DamageEvent.Clone, so a copy never shares DamageEvent
    /// instances with its source.
    /// </summary>
    public List<DamageEvent> damageEvent  = new List<DamageEvent>();
    public string            HitEffectPath;


    [ItemGuid]
    public List<string> connectedItems = new List<string>();


    /// <summary>
    /// Vector fields are structs and copy by value in the initializer. Both lists are rebuilt, so
    /// adding to or removing from a clone's list leaves this object's lists untouched; the strings
    /// themselves are shared, which is harmless because strings are immutable.
    /// </summary>
    public DamageData Clone()
    {
        List<DamageEvent> dmgEvents = new List<DamageEvent>();
        foreach(DamageEvent dmgEvent in this.damageEvent)
        {
            dmgEvents.Add(dmgEvent.Clone());
        }

        List<string> items = new List<string>();
        foreach(string item in connectedItems)
        {
            items.Add(item);
        }

        return new DamageData()
        {
            damageID = this.damageID,
            name = this.name,
            originalPrefabPath = this.originalPrefabPath,
            childPrefabName = this.childPrefabName,
            transformData = this.transformData.Clone(),
            audioPath = this.audioPath,
            loop = this.loop,
            playOnAwake = this.playOnAwake,
            volume = this.volume,
            startOffset = this.startOffset,
            lifeTime = this.lifeTime,
            percentDamage = this.percentDamage,
            fixedDamage = this.fixedDamage,
            power = this.power,
            manaDamage = this.manaDamage,
            Knockback = this.Knockback,
            blackHole = this.blackHole,
            blackHoleDuration = this.blackHoleDuration,
            targetTeam = this.targetTeam,
            targetTeamID = this.targetTeamID,
            HitCount = this.HitCount,
            HitOnce = this.HitOnce,
            TargetOnly = this.TargetOnly,
            NoDamping = this.NoDamping,
            NoFreeze = this.NoFreeze,
            IsSkill = this.IsSkill,
            Down = this.Down,
            collisionType = this.collisionType,
            targetSelectionType = this.targetSelectionType,
            findDistance = this.findDistance,
            near = this.near,
            far = this.far,
            angle = this.angle,
            radius = this.radius,
            ellipse_radius = this.ellipse_radius,
            offset = this.offset,
            damageType = this.damageType,
            damageTypeParam = this.damageTypeParam,
            damageTypeParam2 = this.damageTypeParam2,
            damageTypeParamBool = this.damageTypeParamBool,
            damageTypeVector = this.damageTypeVector,
            HitEffectPath = this.HitEffectPath,
            damageEvent = dmgEvents,
            connectedItems = items,
        };
    }

    /// <summary>
    /// Returns false for None and for any collisionType value that has no case; flip is forwarded
    /// only to the arc test.
    /// </summary>
    public bool IsTargetInRange(Transform transform, Unit target, bool flip = false)
    {
        switch(collisionType)
        {
            case Damage.CollisionType.Arc:
                return CheckArcRange(transform, target, flip);
            case Damage.CollisionType.Circle:
                return CheckCircleRange(transform, target);
            case Damage.CollisionType.Ellipse:
                return CheckEllipseRange(transform, target);
            case Damage.CollisionType.None:
                return false;
        }

        return false;
    }

    /// <summary>
    /// Coarse reject that runs before the exact shape tests. Example: a Character with
    /// circleColRadius 0.5 gives characterColRadius 1.0, and with damageRange 2 the limit is 1.0 +
    /// 3.0 = 4, so a target whose squared distance from the owner point exceeds 16 fails. Units
    /// that are not Character use 1.0.
    /// </summary>
    public bool CheckTargetDistance(Transform transform, Unit target, float damageRange)
    {
        Vector3 pos = transform.localPosition;
        Vector3 scale = transform.localScale;
        Vector3 onwer_pos = pos - Vector3.Scale(offset, scale);

        Vector3 targetpos = target.position;

        float characterColRadius = 1.0f;
        Character character = target as Character;
        if(character != null)
        {
            characterColRadius = character.circleColRadius * 2f;
        }
        
        float distanceSum = characterColRadius + damageRange * 1.5f;

        // Comparing squared lengths avoids a square root, and Vector2.SqrMagnitude drops the z
        // difference.
        if(Vector2.SqrMagnitude(targetpos - onwer_pos) > distanceSum * distanceSum)
        {
            return false;
        }

        return true;
    }

    public bool CheckEllipseRange(Transform transform, Unit target)
    {
        // The coarse check uses the ellipse radius toward the target's raw position, scaled by
        // |localScale.x|.
        float r = CommonUtil.GetEllipseRadius(ellipse_radius, target.position - transform.localPosition);

        if (CheckTargetDistance(transform, target, r * Mathf.Abs(transform.localScale.x)) == false)
        {
            return false;
        }

        Vector3 mypos = transform.localPosition;
        Vector3 targetpos = target.position;
        // Replaces the target centre with the closest point on its collision circle, measured from
        // the transform position rather than the owner point.
        targetpos = GetColliderPoint(target, mypos, targetpos);

        return CheckEllipseRange(transform, targetpos);
    }

    /// <summary>
    /// Point test: distance is taken from the owner point, while the direction given to
    /// GetEllipseRadius comes from the unshifted transform position; the radius is scaled by
    /// |scale.x| only.
    /// </summary>
    public bool CheckEllipseRange(Transform transform, Vector3 targetpos)
    {
        Vector3 pos = transform.localPosition;
        Vector3 scale = transform.localScale;
        Vector3 onwer_pos = pos - Vector3.Scale(offset, scale);

        Vector3 ellipsesize = Vector3.Scale(ellipse_radius, scale);

        float distanceSq = Vector2.SqrMagnitude(onwer_pos - targetpos);
        
        float r = CommonUtil.GetEllipseRadius(ellipse_radius, targetpos - pos);
        float radius = r * Mathf.Abs(scale.x);

        return distanceSq <= radius * radius;
    }

    public bool CheckCircleRange(Transform transform, Unit target)
    {
        Vector3 mypos = transform.localPosition;
        Vector3 scale = transform.localScale;
        Vector3 onwer_pos = mypos - Vector3.Scale(offset, scale);

        Vector3 targetpos = target.position;
        // Snaps to the nearest point on the target's collision circle as seen from the owner
        // point, so a large unit counts once its edge enters the circle.
        targetpos = GetColliderPoint(target, onwer_pos, targetpos);

        return CheckCircleRange(transform, targetpos);
    }

    /// <summary>
    /// Example: radius 2 with localScale.x -1.5 gives a radius of 3, so a point 2.9 units from the
    /// owner point passes and one at 3.1 fails; points exactly on the edge pass.
    /// </summary>
    public bool CheckCircleRange(Transform transform, Vector3 targetpos)
    {
        Vector3 pos = transform.localPosition;
        Vector3 scale = transform.localScale;
        Vector3 onwer_pos = pos - Vector3.Scale(offset, scale);

        float distanceSq = Vector2.SqrMagnitude(onwer_pos - targetpos);
        float radius = this.radius * Mathf.Abs(scale.x);

        return distanceSq <= radius * radius;
    }

    /// <summary>
    /// Ring test on squared distances. Example: near 1, far 3 and |scale.x| 2 give bounds 2 and 6,
    /// so squared distances from 4 to 36 inclusive pass.
    /// </summary>
    public bool CheckDistance(Transform transform, Vector3 pos, Vector3 targetpos, Vector3 scale)
    {
        float distanceSq = Vector2.SqrMagnitude((pos - targetpos));

        float lScale = Mathf.Abs(scale.x);
        float near = this.near * lScale;
        float nearSq = near * near;

        float far = this.far * lScale;
        float farSq = far * far;

        return nearSq <= distanceSq && distanceSq <= farSq;
    }

    /// <summary>
    /// The facing direction is Vector3.left scaled by scale, so a positive x scale faces -x and a
    /// negative one faces +x. Vector2.Angle returns 0..180 degrees, so angle 45 accepts targets
    /// strictly within 45 degrees either side, a 90-degree cone.
    /// </summary>
    public bool CheckAngle(Transform transform, Vector3 pos, Vector3 targetpos, Vector3 scale, bool flip)
    {
        Vector3 dir = (targetpos - pos);
        float angleTarget = Vector2.Angle(Vector3.Scale(Vector3.left, scale), dir.normalized);

        return angle > angleTarget;
    }

    public bool CheckArcRange(Transform transform, Unit obj, bool flip)
    {
        // When flip is set the coarse distance check is skipped; otherwise it uses far scaled by
        // |localScale.x|.
        if(!flip && CheckTargetDistance(transform, obj, far * Mathf.Abs(transform.localScale.x)) == false)
        {
            return false;
        }

        Vector3 mypos = transform.localPosition;
        Vector3 targetpos = obj.position;
        targetpos = GetColliderPoint(obj, mypos, targetpos);

        return CheckArcRange(transform, flip, targetpos);
    }

    public bool CheckArcRange(Transform transform, bool flip, Vector3 targetpos)
    {
        Vector3 pos = transform.localPosition;
        Vector3 scale = transform.localScale;

        // Negating x mirrors both the offset and the facing direction used by CheckAngle, so the
        // arc is tested on the opposite side.
        if (flip)
        {
            scale.x *= -1F;
        }

        Vector3 onwer_pos = pos - Vector3.Scale(offset, scale);

        // The angle test only runs for points that already lie inside the ring.
        if(!CheckDistance(transform, onwer_pos, targetpos, scale))
        {
            return false;
        }

        if(!CheckAngle(transform, onwer_pos, targetpos, scale, flip))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Only melee arcs and circles are measured, and every other combination returns a fixed 5.
    /// Example arc: near 1, far 3, offset.x 0.5 and |scale.x| 2 give ((1+3)/2 + 0.5) * 2 = 5. A
    /// circle uses half its scaled radius.
    /// </summary>
    public float GetAttackRange(Transform transform)
    {
        if (damageType == Damage.DamageType.Melee)
        {
            if (collisionType == Damage.CollisionType.Arc)
            {
                return ((near + far) * 0.5f + offset.x) * Mathf.Abs(transform.localScale.x);
            }
            else if (collisionType == Damage.CollisionType.Circle)
            {
                return radius * 0.5f * Mathf.Abs(transform.localScale.x);
            }
        }

        return 5.0f;
    }

    /// <summary>
    /// Returns the point on the unit's collision circle closest to mypos, or mypos itself when it
    /// lies inside the circle. Example: centre (3,0), radius 1 and mypos (0,0) give delta (-3,0),
    /// distance 3, and result (3,0) + (-1,0) = (2,0).
    /// </summary>
    public static Vector3 GetColliderPoint(Unit obj, Vector3 mypos, Vector3 targetpos)
    {
        Vector2 delta = (Vector2)mypos - obj.circleColCenter;
        float distance = delta.magnitude;

        if (distance < obj.circleColRadius)
        {
            return mypos;
        }
        else
        {
            return obj.circleColCenter + delta / distance * obj.circleColRadius;
        }
    }
}
