/*
 * Runs one spawned damage object in a Unity scene. When enabled it resets its per-spawn modifiers
 * from its DamageData, moves to its start position (mirrored when facing right), picks a target,
 * and then either starts a movement coroutine or does a single range check, depending on the
 * damage type. Each range check gathers candidate units by team, tests them against the collision
 * shape and calls ApplyDamage, which fills a reused DamageInstance and passes it to the unit's
 * OnHit; AttackSuccess then counts hits and fires hit events. Destruction needs both destroyAllow
 * and destroyFlag set before WaitDestroy hands the object to the damage manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Damage : GamePlayObject
{
    /// <summary>
    /// OnEnable does one range check at spawn for Melee, SpawnOnTarget, RandomPosition and
    /// SpawnOnTargetingPoint, and starts a per-frame movement coroutine for Bullet, Homing,
    /// MoveWithOwner and MoveToTarget; the remaining values start neither.
    /// </summary>
    public enum DamageType
    {
        Bullet,
        Melee,
        Homing,
        MoveWithOwner,
        Temporary,
        CustomMove,
        MoveToTarget,
        SpawnOnTarget,
        RandomPosition,
        MakeeDamageWhileLifeTime,
        SpawnOnTargetingPoint
    }

    /// <summary>
    /// None makes CheckRange return at once, so no unit is hit by a range check; the other shapes
    /// are tested by DamageData.IsTargetInRange.
    /// </summary>
    public enum CollisionType
    {
        None,
        Arc,
        Circle,
        Ellipse
    }

    /// <summary>
    /// Read by FindTarget; None skips target search entirely, and the distance-based modes only
    /// consider units within damageData.findDistance.
    /// </summary>
    public enum TargetSelection
    {
        None,
        Nearest,
        Far,
        Random,
        LowestHP,
        HighestHP,
        OwnerTarget,
    }
    private Unit _owner;
    private Unit _target;
    public Unit Owner { set { _owner = value; } get { return _owner; } }
    public Character character { get { return Owner as Character; } }
    /// <summary>
    /// Validity is checked on every read as well as on write, so a target that dies or is
    /// deactivated after being set reads back as null; movement coroutines rely on this to notice a
    /// lost target.
    /// </summary>
    public Unit Target
    {
        get
        {
            if (!IsValidTarget(_target))
            {
                _target = null;
            }
            return _target;
        }

        set
        {
            if (!IsValidTarget(value))
            {
                _target = null;
            }
            else
            {
                _target = value;
            }
        }
    }

    [SerializeField]
    private int m_damageID = 0;
    /// <summary>
    /// Reloads the cached DamageData only when the ID actually changes, so setting the same ID
    /// again costs nothing and keeps any data assigned directly.
    /// </summary>
    public int DamageID
    {
        set
        {
            if (m_damageID != value)
            {
                m_damageID = value;
                m_damageData = DamageDataManager.instance.GetDamageDataByID(m_damageID);
            }
        }
        get
        {
            return m_damageID;
        }
    }

    private DamageData m_damageData = null;
    /// <summary>
    /// Keeps the ID in step with directly assigned data; assigning null clears the data but leaves
    /// the previous ID in place.
    /// </summary>
    public DamageData damageData
    {
        get
        {
            return m_damageData;
        }
        set
        {
            if (value != null)
            {
                m_damageID = value.damageID;
            }
            m_damageData = value;
        }
    }

    public float criticalRatio;

    /// <summary>
    /// Key used with damageManager.PopDamage and the destroy packet, so it identifies this spawn to
    /// the manager.
    /// </summary>
    [NonSerialized]
    [HideInInspector]
    public int uid = 0;

    public bool Checker = false;

    /// <summary>
    /// Per-spawn copy of damageData.HitOnce that item effects may override; when true, each unit
    /// can be damaged at most once per spawn.
    /// </summary>
    bool HitOnce { get { return addHitOnce; } }
    public float damage = 1.0f;

    public bool isRight = false;
    /// <summary>
    /// Two-phase destruction: destroyAllow says this object is finished, destroyFlag says
    /// destruction may proceed; WaitDestroy needs both.
    /// </summary>
    private bool destroyFlag = false;
    private bool destroyAllow = false;
    /// <summary>
    /// Remaining successful hits before the object reserves its own destruction; loaded from the
    /// data in ClearData and raised by AddHitCount item effects.
    /// </summary>
    private int HitCount = 0;
    /// <summary>
    /// The add* fields are per-spawn modifiers layered over the shared DamageData, reset in
    /// ClearData and changed only by item effects, so the shared data asset is never modified.
    /// </summary>
    float addFixedDamage = 0.0f;
    float addStatMulti = 1.0f;
    float addPower = 0.0f;
    float addPercentDamage = 0.0f;
    float addManaDamage = 0.0f;
    float addKnockback = 0.0f;
    bool addHitOnce = true;
    bool addNoDamping = false;
    bool addNoFreeze = false;
    bool addIsSkill = false;
    bool addDown = false;

    // for update function
    List<Unit> HitUnits = new List<Unit>(10);
    /// <summary>
    /// Position before the latest movement step; it stays Vector3.zero for damage that never moves,
    /// and ApplyDamage uses that to choose the knockback direction.
    /// </summary>
    Vector3 prevPosition = Vector3.zero;
    Vector3 knockbackDir = Vector3.zero;

    private DamageInstance _damageInstance = null;

    /// <summary>
    /// True when the data has no power, percent or fixed damage; only the data fields are read, not
    /// the item modifiers, and item damage modifiers are skipped for such damage.
    /// </summary>
    bool NoneDamage
    {
        get
        {
            return damageData.power == 0.0f && damageData.percentDamage == 0.0f && damageData.fixedDamage == 0.0f;
        }
    }

    /// <summary>
    /// Each of these derived stats is the data value plus the item modifier, e.g. data fixedDamage
    /// 5 plus addFixedDamage 3 gives 8.
    /// </summary>
    float fixedDamage
    {
        get
        {
            return damageData.fixedDamage + addFixedDamage;
        }
    }

    /// <summary>
    /// Starts at 1 in ClearData and is multiplied, not added, by item effects, so two 1.5
    /// multipliers give 2.25.
    /// </summary>
    float statMulti
    {
        get
        {
            return addStatMulti;
        }
    }

    float power
    {
        get
        {
            return damageData.power + addPower;
        }
    }

    float percentDamage
    {
        get
        {
            return damageData.percentDamage + addPercentDamage;
        }
    }
    float manaDamage
    {
        get
        {
            return damageData.manaDamage + addManaDamage;
        }
    }

    float Knockback
    {
        get
        {
            return damageData.Knockback + addKnockback;
        }
    }

    bool NoDamping
    {
        get
        {
            return addNoDamping;
        }
    }

    bool NoFreeze
    {
        get
        {
            return addNoFreeze;
        }
    }

    bool IsSkill
    {
        get
        {
            return addIsSkill;
        }
    }

    bool Down
    {
        get
        {
            return addDown;
        }
    }
    private Vector3 m_startPosition = Vector3.zero;
    public Vector3 StartPosition { get { return m_startPosition; } set { m_startPosition = value; } }
    public Vector3 position
    {
        get { return transform.localPosition; } private set { transform.localPosition = value; }
    }

    /// <summary>
    /// Created once and reused, but refilled from the current modifiers, knockback direction and
    /// position on every read, so callers always see up-to-date values and must not keep the
    /// instance expecting it to stay unchanged.
    /// </summary>
    public DamageInstance damageInstance
    {
        get
        {
            if (_damageInstance == null)
            {
                _damageInstance = new DamageInstance();
            }
            SetDamageInstance(_damageInstance);
            return _damageInstance;
        }
    }

    /// <summary>
    /// A unit is valid only if it exists, its GameObject is active and, if it is a Character, it is
    /// not dead; non-Character units pass without a death check.
    /// </summary>
    bool IsValidTarget(Unit target)
    {
        if (target == null)
        {
            return false;
        }
        if (target.gameObject.activeSelf == false)
        {
            return false;
        }
        Character character = target as Character;
        if (character != null && character.IsDie)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns an empty result when the owner is not a Character, because the team filter needs the
    /// owner's team. The result is disposable and is always used inside a using block here.
    /// </summary>
    UnitsFindResult FindTargetTeamUnits()
    {
        if (character == null)
        {
            return emptyUnitList;
        }

        switch (damageData.targetTeam)
        {
            case TargetTeam.OtherTeam:
                return FindTeamUnits(character.team, true);
            case TargetTeam.MyTeam:
                return FindTeamUnits(character.team, false);
            case TargetTeam.AllTeam:
                return new UnitsFindResult(null, GetAllUnits());
            case TargetTeam.SpecificTeam:
                return FindTeamUnits(damageData.targetTeamID, false);
        }
        return emptyUnitList;
    }

    /// <summary>
    /// Computes a spawn position without storing it; callers decide whether to assign it to
    /// StartPosition. Without damage data it returns the current position unchanged.
    /// </summary>
    public Vector3 CalcStartPosition()
    {
        if (damageData == null)
        {
            return position;
        }
        Vector3 startPosition = position;
        if (damageData.damageType == DamageType.SpawnOnTarget)
        {
            // With no valid target, SpawnOnTarget falls back to the current position.
            if (Target != null)
            {
                startPosition = Target.position;
            }
        }
        else if (damageData.damageType == DamageType.RandomPosition)
        {

            // The unit-circle sample is scaled per axis, giving an ellipse: params 2 and 1 place
            // the point within ±2 on x and ±1 on y around the current position, then the result is
            // clipped to the movable range.
            Vector2 randomValue = UnityEngine.Random.insideUnitCircle;
            randomValue.Scale(new Vector2(damageData.damageTypeParam, damageData.damageTypeParam2));
            startPosition += (Vector3)randomValue;
            startPosition = ClipMovableRange(startPosition);
        }
        else if (damageData.damageType == DamageType.SpawnOnTargetingPoint)
        {
            if (character == null)
            {
                return startPosition;
            }
            // SpawnOnTargetingPoint needs a Character owner; otherwise the current position is
            // kept.
            startPosition = character.TargetingPoint;
        }
        return startPosition;
    }

    /// <summary>
    /// Writes through the Target setter, so a candidate that fails IsValidTarget leaves Target
    /// null. Distances are measured in 2D from the current local position and compared squared to
    /// avoid square roots.
    /// </summary>
    public void FindTarget()
    {
        if (damageData.targetSelectionType == TargetSelection.None)
        {
            return;
        }
        Vector3 position = transform.localPosition;
        using (
            var teamUnits = FindTargetTeamUnits()
            )
        {
            switch (damageData.targetSelectionType)
            {
                case TargetSelection.Far:
                    {
                        // Findfor Far: starting from float.MinValue, any in-range unit at least as
                        // far as the best so far replaces it; on equal distances the later unit in
                        // the list wins.
                        float sqrDistance = damageData.findDistance * damageData.findDistance;
                        float sqrMagnitude = float.MinValue;
                        foreach (var unit in teamUnits.units)
                        {
                            var character = unit as Character;
                            if (character == null || character.IsDie)
                            {
                                continue;
                            }
                            float v = Vector2.SqrMagnitude((Vector2)(position - unit.position));
                            if (v > sqrDistance)
                            {
                                continue;
                            }
                            if (sqrMagnitude > v)
                            {
                                continue;
                            }
                            sqrMagnitude = v;
                            Target = unit;
                        }
                    }
                    break;
                case TargetSelection.Nearest:
                    {
                        float sqrDistance = damageData.findDistance * damageData.findDistance;
                        // Nearest mirrors Far: starting from float.MaxValue, a unit at or below
                        // the best distance replaces it, so ties also go to the later unit.
                        float sqrMagnitude = float.MaxValue;
                        foreach (var unit in teamUnits.units)
                        {
                            var character = unit as Character;
                            if (character == null || character.IsDie)
                            {
                                continue;
                            }
                            float v = Vector2.SqrMagnitude((Vector2)(position - unit.position));
                            if (v > sqrDistance)
                            {
                                continue;
                            }
                            if (sqrMagnitude < v)
                            {
                                continue;
                            }
                            sqrMagnitude = v;
                            Target = unit;
                        }
                    }
                    break;
                case TargetSelection.Random:
                    {
                        float sqrDistance = damageData.findDistance * damageData.findDistance;
                        // Filters the list in place before choosing, so Random.Range(0, Count)
                        // picks uniformly among the surviving units; if none survive, Target is
                        // left unchanged.
                        teamUnits.units.RemoveAll(r =>
                        {
                            float v = Vector2.SqrMagnitude((Vector2)(position - r.position));
                            // This flag is true for dead units and units without a Character, which
                            // are removed along with units out of range.
                            Character rc = r.GetComponent<Character>();
                            bool isLive = rc == null || rc.IsDie;
                            return isLive || v > sqrDistance;
                        });
                        if (teamUnits.units.Count != 0)
                        {
                            Target = teamUnits.units[UnityEngine.Random.Range(0, teamUnits.units.Count)];
                        }
                    }
                    break;
                case TargetSelection.LowestHP:
                    {
                        float sqrDistance = damageData.findDistance * damageData.findDistance;
                        // Here sqrMagnitude holds the lowest health seen so far rather than a
                        // distance; range still only filters candidates, and ties go to the later
                        // unit.
                        float sqrMagnitude = float.MaxValue;
                        foreach (var unit in teamUnits.units)
                        {
                            var character = unit as Character;
                            if (character == null || character.IsDie)
                            {
                                continue;
                            }
                            float v = Vector2.SqrMagnitude((Vector2)(position - unit.position));
                            if (v > sqrDistance)
                            {
                                continue;
                            }
                            if (sqrMagnitude < character.status.CurrentHealth)
                            {
                                continue;
                            }
                            sqrMagnitude = character.status.CurrentHealth;
                            Target = unit;
                        }
                    }
                    break;

                case TargetSelection.HighestHP:
                    {
                        float sqrDistance = damageData.findDistance * damageData.findDistance;
                        // Holds the highest health seen so far; a unit with equal or greater
                        // health replaces the current choice.
                        float sqrMagnitude = float.MinValue;
                        foreach (var unit in teamUnits.units)
                        {
                            var character = unit as Character;
                            if (character == null || character.IsDie)
                            {
                                continue;
                            }
                            float v = Vector2.SqrMagnitude((Vector2)(position - unit.position));
                            if (v > sqrDistance)
                            {
                                continue;
                            }
                            if (sqrMagnitude > character.status.CurrentHealth)
                            {
                                continue;
                            }
                            sqrMagnitude = character.status.CurrentHealth;
                            Target = unit;
                        }
                    }
                    break;
                case TargetSelection.OwnerTarget:
                    // Copies the owner Character's attack target; a non-Character owner leaves
                    // Target as it was.
                    if (Owner != null)
                    {
                        Character ownerCharacter = Owner as Character;
                        if (ownerCharacter != null)
                        {
                            Target = ownerCharacter.attack_target;
                        }
                    }
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Must run before item effects at the Started timing, because those effects add to the
    /// modifiers it resets; it also reloads hit count and flags from the data, so each reuse of a
    /// pooled object starts clean.
    /// </summary>
    void ClearData()
    {
        HitUnits.Clear();
        addFixedDamage = 0.0f;
        addStatMulti = 1.0f;
        addPower = 0.0f;
        addPercentDamage = 0.0f;
        addManaDamage = 0.0f;
        addKnockback = 0.0f;
        HitCount = damageData.HitCount;
        addHitOnce = damageData.HitOnce;
        addNoDamping = damageData.NoDamping;
        addNoFreeze = damageData.NoFreeze;
        addIsSkill = damageData.IsSkill;
        addDown = damageData.Down;
        destroyFlag = false;
        destroyAllow = false;
        prevPosition = Vector3.zero;
        knockbackDir = Vector3.zero;
    }

    /// <summary>
    /// Does nothing without damage data or when Checker is set. The order matters: modifiers are
    /// reset, the object is placed, the destroy waiter starts, the target is found, and only then
    /// do Started item effects and the type-specific behaviour run.
    /// </summary>
    private void OnEnable()
    {
        if (damageData == null || Checker)
        {
            return;
        }
        ClearData();

        // Facing right flips x, which mirrors both the start offset and the object's scale, e.g.
        // offset (1, 0.5) becomes (-1, 0.5).
        Vector3 Scale = Vector3.one;
        if (isRight == true)
        {
            Scale.x = -Scale.x;
        }

        position = m_startPosition;
        position += Vector3.Scale(damageData.startOffset, Scale);
        transform.localScale = Scale;
        // Started before anything that may call ReserveDestroySelf, so an immediate destroy
        // request is still picked up.
        StartCoroutine(WaitDestroy());

        // A target set by the spawner is kept; otherwise one is searched for according to the
        // target selection mode.
        if (Target == null)
        {
            FindTarget();
        }

        ApplyItemsEffect(ItemEffect.EDamageTiming.Started);

        switch (damageData.damageType)
        {
            case DamageType.Melee:
            case DamageType.SpawnOnTarget:
            case DamageType.RandomPosition:
            case DamageType.SpawnOnTargetingPoint:
                {
                    CheckRange();
                }
                break;

            case DamageType.Bullet:
                {
                    StartCoroutine(UpdateMove_Bullet());
                }
                break;
            case DamageType.Homing:
                {
                    StartCoroutine(UpdateMove_Homing());
                }
                break;
            case DamageType.MoveWithOwner:
                {
                    StartCoroutine(UpdateMove_MoveWithOwner());
                }
                break;
            case DamageType.Temporary:
                break;
            case DamageType.MoveToTarget:
                {
                    // With no target and damageTypeParamBool false, the object reserves its
                    // destruction and returns early, skipping lifetime, Start events and tick or
                    // timer events.
                    if (Target == null)
                    {
                        if (damageData.damageTypeParamBool == false)
                        {
                            ReserveDestroySelf();
                            return;
                        }
                    }
                    StartCoroutine(UpdateMove_MoveToTarget());
                }
                break;
        }

        // A lifetime of zero or less ends the object right after its spawn behaviour, which suits
        // one-shot checks such as Melee that already hit in CheckRange above.
        if (damageData.lifeTime > 0.0f)
        {
            StartCoroutine(_CalcLife(damageData.lifeTime));
        }
        else
        {
            ReserveDestroySelf();
        }

        DoEventAction(DamageEvent.ETrigger.Start);

        // Each Tick or Timer event gets its own coroutine, and these stop together with the
        // object's other coroutines when it is disabled.
        for (int i = 0; i < damageData.damageEvent.Count; ++i)
        {
            var item = damageData.damageEvent[i];
            if (item.triggerType == DamageEvent.ETrigger.Tick)
            {
                StartCoroutine(TickEvent(item));
            }
            if (item.triggerType == DamageEvent.ETrigger.Timer)
            {
                StartCoroutine(TimerEvent(item));
            }
        }
    }

    /// <summary>
    /// Always marks destruction as allowed. Without a channel server it also pops the entry from
    /// the manager and sets destroyFlag, so WaitDestroy finishes. With a channel server, only the
    /// dedicated server sends the destroy packet and pops the entry, and destroyFlag waits for a
    /// separate SetDestroyFlag call.
    /// </summary>
    void ReserveDestroySelf()
    {
        destroyAllow = true;
        if (useChannelServer)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            {
                DedicatePacketSender.DestroyDamage(channeluid, channelGroupIDExceptLocal, uid);
                damageManager.PopDamage(uid);
            }
        }
        else
        {
            damageManager.PopDamage(uid);
            SetDestroyFlag();
        }
    }

    public void SetDestroyFlag()
    {
        destroyFlag = true;
    }

    bool _IsWaitDestroy()
    {
        return destroyFlag && destroyAllow;
    }

    /// <summary>
    /// Polls both flags every frame, then hands the GameObject to the damage manager, so
    /// destruction happens at most once per enable.
    /// </summary>
    IEnumerator WaitDestroy()
    {
        yield return new WaitUntil(_IsWaitDestroy);
        damageManager.DestoryDamageObject(this.gameObject);
    }

    /// <summary>
    /// Repeats the action every e.time seconds for as long as the coroutine runs; the trigger check
    /// guards against being started with the wrong event kind.
    /// </summary>
    IEnumerator TickEvent(DamageEvent e)
    {
        if (e.triggerType != DamageEvent.ETrigger.Tick)
        {
            yield break;
        }
        while (true)
        {
            yield return new WaitForSeconds(e.time);
            e.DoAction(this);
        }
    }

    IEnumerator TimerEvent(DamageEvent e)
    {
        if (e.triggerType != DamageEvent.ETrigger.Timer)
        {
            yield break;
        }
        yield return new WaitForSeconds(e.time);
        e.DoAction(this);

    }
    /// <summary>
    /// Fires Destroy events and Destroyed item effects, then clears hit history and target so a
    /// pooled object does not carry them into its next use.
    /// </summary>
    private void OnDisable()
    {
        HitUnits.Clear();
        DoEventAction(DamageEvent.ETrigger.Destroy);
        ApplyItemsEffect(ItemEffect.EDamageTiming.Destroyed);
        Target = null;
    }

    /// <summary>
    /// Counts down by frame time, e.g. 0.5 seconds at 60 frames per second ends after about 30
    /// frames, then reserves destruction.
    /// </summary>
    IEnumerator _CalcLife(float lifetime)
    {
        while (lifetime > 0.0f)
        {
            lifetime -= Time.deltaTime;
            yield return null;
        }

        ReserveDestroySelf();
    }

    /// <summary>
    /// The base direction is left, rotated by the Euler angles in damageTypeVector and mirrored
    /// when facing right; without an owner it flies straight left. Speed is that direction times
    /// damageTypeParam, in units per second.
    /// </summary>
    IEnumerator UpdateMove_Bullet()
    {
        Vector2 dir = Vector2.left;
        if (Owner != null)
        {
            MeleeAttack ownerMeleeTran = Owner.GetComponent<MeleeAttack>();
            Character ownerTran = Owner.GetComponent<Character>();
            dir = Quaternion.Euler(damageData.damageTypeVector) * dir;
            if (isRight)
            {
                dir.x *= -1;
            }
        }

        Vector3 speed = dir * damageData.damageTypeParam;
        while (true)
        {
            // Saving the previous position each frame lets ApplyDamage push hit units along the
            // direction of travel.
            prevPosition = position;
            position += speed * Time.deltaTime;
            CheckRange();
            yield return null;
        }
    }

    /// <summary>
    /// The heading starts pointed at the target and then turns at most 10 degrees per frame toward
    /// it, moving along the heading's up axis at damageTypeParam units per second; losing the
    /// target ends the object.
    /// </summary>
    IEnumerator UpdateMove_Homing()
    {
        if (Target == null)
        {
            ReserveDestroySelf();
            yield break;
        }
        Quaternion targetQuaternion = Quaternion.LookRotation(Vector3.forward, Target.position - position);

        while (true)
        {
            if (Target == null)
            {
                ReserveDestroySelf();
                yield break;
            }
            prevPosition = position;
            Quaternion Delta = Quaternion.LookRotation(Vector3.forward, Target.position - position);
            targetQuaternion = Quaternion.RotateTowards(targetQuaternion, Delta, 10.0f);
            position += targetQuaternion * Vector3.up * damageData.damageTypeParam * Time.deltaTime;
            Vector3 point = position;
            position = point;
            CheckRange();
            yield return null;
        }
    }

    /// <summary>
    /// With no owner it retries once per second instead of every frame. damageTypeParamBool true
    /// snaps to the owner position plus damageTypeVector; false moves toward it at damageTypeParam
    /// units per second. Assigning the Vector2 result sets z to 0.
    /// </summary>
    IEnumerator UpdateMove_MoveWithOwner()
    {
        while (true)
        {
            if (Owner == null)
            {
                yield return new WaitForSeconds(1.0f);
                continue;
            }
            prevPosition = position;
            if (damageData.damageTypeParamBool)
            {
                position = Owner.position + (Vector3)damageData.damageTypeVector;
            }
            else
            {
                position = Vector2.MoveTowards(position, Owner.position + (Vector3)damageData.damageTypeVector, damageData.damageTypeParam * Time.deltaTime);
            }
            CheckRange();
            yield return null;
        }
    }

    /// <summary>
    /// With damageTypeParamBool true the object may exist without a target, waiting and checking
    /// nothing until one is set, and snaps onto the target once it has one; false moves toward the
    /// target at damageTypeParam units per second and needs a target at the start.
    /// </summary>
    IEnumerator UpdateMove_MoveToTarget()
    {
        if (Target == null)
        {
            if (damageData.damageTypeParamBool == false)
            {
                ReserveDestroySelf();
                yield break;
            }
        }
        while (true)
        {
            prevPosition = position;
            if (Target != null)
            {
                if (damageData.damageTypeParamBool)
                {
                    position = Target.position;
                }
                else
                {
                    position = Vector2.MoveTowards(position, Target.position, damageData.damageTypeParam * Time.deltaTime);
                }
                CheckRange();
            }
            yield return null;
        }
    }

    /// <summary>
    /// Returns false only when HitOnce blocks a unit already hit during this spawn. The knockback
    /// direction is set before OnHit because the damage instance copies it on read.
    /// </summary>
    public bool ApplyDamage(Unit t)
    {
        if (HitOnce)
        {
            if (HitUnits.Contains(t))
            {
                return false;
            }
            HitUnits.Add(t);
        }
        if (Knockback > 0.0f)
        {
            // A zero previous position means the object has not moved, so the push goes from the
            // damage to the unit; otherwise it follows the last movement step.
            if (prevPosition == Vector3.zero)
            {
                knockbackDir = (t.position - position).normalized;
            }
            else
            {
                knockbackDir = (position - prevPosition).normalized;
            }
        }

        t.OnHit(this.damageInstance);

        return true;
    }

    /// <summary>
    /// Owner must be set here, since its level is read before the null check below. The base hit
    /// value is damage times statMulti plus fixedDamage, e.g. 10 × 1.5 + 5 = 20; for skill damage,
    /// the owner's SkillPower is added to the skill value only.
    /// </summary>
    void SetDamageInstance(DamageInstance damageInstance)
    {
        damageInstance.originalDamge = damage * statMulti + fixedDamage;
        damageInstance.skillDamage = damage * statMulti + fixedDamage;
        damageInstance.power = power;
        damageInstance.manaDamage = manaDamage;
        damageInstance.percentDamage = percentDamage;
        damageInstance.attackerLevel = Owner.level;
        damageInstance.knockback = Knockback;
        damageInstance.blackHole = damageData.blackHole;
        damageInstance.blackHoleDuration = damageData.blackHoleDuration;
        damageInstance.knockbackDir = knockbackDir;
        damageInstance.skill = IsSkill;
        damageInstance.noDamping = NoDamping;
        damageInstance.noFreeze = NoFreeze;
        damageInstance.down = Down;
        damageInstance.noneDamage = NoneDamage;
        damageInstance.position = position;
        if (Owner != null)
        {
            Character owner = Owner as Character;
            if (owner != null && owner.status != null)
            {
                Status ownerStatus = owner.status;
                damageInstance.critical_point = ownerStatus.CriticalPoint;
                damageInstance.critical_ratio = ownerStatus.CriticalRatio;
                damageInstance.critical_damage = ownerStatus.CriticalDamage;
                damageInstance.attribute = ownerStatus.attribute;
                damageInstance.attributePowerRatio = ownerStatus.attributePowerRatio;
                damageInstance.invAttributePowerRatio = ownerStatus.invAttributePowerRatio;
                damageInstance.attacker_defensePenetrate = ownerStatus.GetStatistic(Statistic.Type.DefensePenetrate);

                if (damageInstance.skill)
                {
                    damageInstance.skillDamage += ownerStatus.SkillPower;
                }
            }
        }
        damageInstance.owner = Owner;
        damageInstance.damageInfo = this;
    }

    /// <summary>
    /// The HitCount countdown runs on every call, including misses, and reaching zero or below
    /// reserves destruction; e.g. with HitCount 3 the third call ends the object. Hit effects are
    /// skipped on the dedicated server because they are visual only.
    /// </summary>
    public void AttackSuccess(Unit target, float damage, bool critical, bool miss)
    {
        Character ownerCharacter = Owner as Character;
        Character targetCharacter = target as Character;
        if (ownerCharacter != null)
        {
            ownerCharacter.AttackSuccess(target, damageInstance, damage, miss);
        }
        if (targetCharacter != null)
        {
            if (ownerCharacter != null)
            {
                targetCharacter.lastHitCharacter = ownerCharacter;
            }
        }
        if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
        {
            CreateHitEffect(target);
        }

        // Generic Hit events and effects fire before the Critical or NormalHit ones.
        DoEventAction(DamageEvent.ETrigger.Hit, targetCharacter);
        ApplyItemsEffect(ItemEffect.EDamageTiming.Hit);
        if (critical == true)
        {
            DoEventAction(DamageEvent.ETrigger.Critical, targetCharacter);
            ApplyItemsEffect(ItemEffect.EDamageTiming.CriticalHit);
        }
        else
        {
            DoEventAction(DamageEvent.ETrigger.NormalHit, targetCharacter);
            ApplyItemsEffect(ItemEffect.EDamageTiming.NormalHit);
        }

        --HitCount;
        if (HitCount <= 0)
        {
            if (gameObject != null)
            {
                ReserveDestroySelf();
            }
        }
    }

    /// <summary>
    /// Effects spawn only on living Character targets with a configured path, offset toward the
    /// camera and slightly up with a random jitter. Paths containing /Resources/ are loaded and
    /// instantiated directly; others come from the object pool asynchronously. Both are removed
    /// after one second.
    /// </summary>
    void CreateHitEffect(Unit target)
    {
        var targetCharacter = target as Character;
        if (string.IsNullOrEmpty(damageData.HitEffectPath) == false && targetCharacter != null && !targetCharacter.IsDie)
        {
            if (damageData.HitEffectPath.Contains("/Resources/"))
            {
                Vector3 pos = target.position;
                Vector3 offset = UnityUtil.mainCamera.transform.rotation * (Vector3.back + Vector3.up * 0.5f);
                offset += (Vector3)UnityEngine.Random.insideUnitCircle * (0.5f * transform.localScale.x);

                var parentTransform = GetGroupRoot(GameObjectGroup.Type.EffectRoot);

                // Resources.Load takes a path relative to a Resources folder, so the asset path is
                // converted first.
                string path = UnityUtil.AssetPathToResourcePath(damageData.HitEffectPath);

                GameObject targetPrefab = Resources.Load<GameObject>(path);
                GameObject obj = Instantiate(targetPrefab, parentTransform);

                obj.transform.localPosition = pos + offset;
                obj.transform.localScale = transform.localScale;
                Destroy(obj, 1.0f);
            }
            else
            {
                ObjectPoolManager.instance.PopAync(damageData.HitEffectPath, (GameObject obj) =>
                {
                    Vector3 pos = target.position;
                    Vector3 offset = UnityUtil.mainCamera.transform.rotation * (Vector3.back + Vector3.up * 0.5f);
                    offset += (Vector3)UnityEngine.Random.insideUnitCircle * (0.5f * transform.localScale.x);

                    var parentTransform = GetGroupRoot(GameObjectGroup.Type.EffectRoot);
                    obj.transform.SetParent(parentTransform);
                    obj.transform.localPosition = pos + offset;
                    obj.transform.localScale = transform.localScale;
                    ObjectPoolManager.DestroyPoolObject(obj, 1.0f);
                }, true);
            }
        }
    }

    /// <summary>
    /// TargetOnly damage tests only the current Target and ignores HitCount; otherwise every unit
    /// of the target team is tested, and the loop stops once HitCount reaches zero.
    /// </summary>
    void CheckRange()
    {
        if (damageData.collisionType == CollisionType.None)
        {
            return;
        }

        if (damageData.TargetOnly)
        {
            if (IsTargetInRange(Target))
            {
                ApplyDamage(Target);
            }
            return;
        }

        using (
            var teamUnits = FindTargetTeamUnits()
            )
        {
            foreach (var unit in teamUnits.units)
            {

                if (!IsTargetInRange(unit))
                    continue;
                if (HitCount <= 0)
                {
                    break;
                }
                ApplyDamage(unit);
            }
        }
    }

    /// <summary>
    /// Also fails when the owner is null or the target is a dead Character; the shape test itself
    /// is delegated to the damage data, with this object's transform and the flip flag.
    /// </summary>
    public bool IsTargetInRange(Unit target, bool flip = false)
    {
        if (target == null)
        {
            return false;
        }
        if (Owner == null)
        {
            return false;
        }

        Character targetCharacter = target as Character;
        if (targetCharacter && targetCharacter.IsDie)
        {
            return false;
        }

        return damageData.IsTargetInRange(transform, target, flip);
    }

    /// <summary>
    /// Returns mypos when it lies inside the unit's circle collider, otherwise the point on the
    /// circle's edge nearest to mypos, in 2D: unit at (0,0), radius 1, mypos (3,4) gives r = 5 and
    /// (0.6, 0.8).
    /// </summary>
    public static Vector3 GetColliderPoint(Unit obj, Vector3 mypos, Vector3 targetpos)
    {
        Vector2 dist = mypos - obj.position;
        float r = dist.magnitude;
        if (r < obj.circleColRadius)
        {
            return mypos;
        }
        return (Vector2)obj.position + (dist / r) * obj.circleColRadius;
    }

    /// <summary>
    /// Runs every event whose trigger matches, in list order; the damaged character is passed only
    /// for hit-related triggers.
    /// </summary>
    void DoEventAction(DamageEvent.ETrigger trigger, Character damaged = null)
    {
        if (damageData == null)
        {
            return;
        }
        for (int i = 0; i < damageData.damageEvent.Count; ++i)
        {
            var item = damageData.damageEvent[i];
            if (item.triggerType != trigger)
            {
                continue;
            }

            item.DoAction(this, damaged);
        }
    }

    /// <summary>
    /// Only player characters apply item effects: first each equipped item, then the item found in
    /// the player's inventory under the character's uid.
    /// </summary>
    void ApplyItemsEffect(ItemEffect.EDamageTiming timing)
    {
        if (character == null || character.IsPlayer == false)
        {
            return;
        }
        List<Equipment> equipments = character.equipments;
        for (int i = 0; i < equipments.Count; ++i)
        {
            var e = equipments[i];
            var item = e.item;
            if (item == null)
            {
                continue;
            }
            ApplyItemEffect(item, timing);
        }
        if (character.playerData == null)
        {
            return;
        }
        var secondaryAbilityItem = character.playerData.inventory.Get(character.uid);

        if (secondaryAbilityItem != null)
        {
            ApplyItemEffect(secondaryAbilityItem, timing);
        }
    }

    /// <summary>
    /// An item affects this damage only if its guid is listed in damageData.connectedItems; within
    /// it, only effects aimed at Damage with the matching timing are used.
    /// </summary>
    void ApplyItemEffect(InventoryItem item, ItemEffect.EDamageTiming timing)
    {
        var iteminfo = item.iteminfo;
        if (!damageData.connectedItems.Exists(i => i == iteminfo.guid))
        {
            return;
        }
        bool applied = false;

        for (int j = 0; j < item.effects.Count; ++j)
        {
            var val = item.effects[j];
            if (val.target != ItemEffect.ETarget.Damage)
            {
                continue;
            }
            if (val.timing_damage != timing)
            {
                continue;
            }
            bool ret = true;
            var offset = val.offset;
            offset.Scale(transform.localScale);
            // Common effect types are recognised but do nothing here, and they also keep the
            // damage-modifier switch below from running for that effect.
            switch (val.type_common)
            {
                case ItemEffect.ETypeForCommon.PlaySound:
                    break;
                case ItemEffect.ETypeForCommon.CreateDamage:
                    break;
                case ItemEffect.ETypeForCommon.CreateEffect:
                    break;
                case ItemEffect.ETypeForCommon.SpawnPet:
                    break;
                default:
                    ret = false;
                    break;
            }

            // Damage modifiers are skipped for damage with no power, percent or fixed value, so
            // items cannot give damage to effects meant to do none.
            if (!ret && !NoneDamage)
            {
                ret = true;
                switch (val.type_damage)
                {
                    case ItemEffect.ETypeForDamage.AddDamage:
                        addFixedDamage += val.fParam;
                        break;
                    case ItemEffect.ETypeForDamage.MultiflyDamage:
                        addStatMulti *= val.fParam;
                        break;
                    case ItemEffect.ETypeForDamage.AddPower:
                        addPower += val.fParam;
                        break;
                    case ItemEffect.ETypeForDamage.AddPercentDamage:
                        addPercentDamage += val.fParam;
                        break;
                    case ItemEffect.ETypeForDamage.AddManaDamage:
                        addManaDamage += val.fParam;
                        break;
                    case ItemEffect.ETypeForDamage.AddKnockback:
                        addKnockback += val.fParam;
                        break;
                    case ItemEffect.ETypeForDamage.AddHitCount:
                        HitCount += val.iParam;
                        break;
                    case ItemEffect.ETypeForDamage.SetHitOnce:
                        addHitOnce = val.bParam;
                        break;
                    // The parameter is stored inverted: bParam true enables damping, so NoDamping
                    // becomes false; SetFreeze below works the same way.
                    case ItemEffect.ETypeForDamage.SetDamping:
                        addNoDamping = !val.bParam;
                        break;
                    case ItemEffect.ETypeForDamage.SetFreeze:
                        addNoFreeze = !val.bParam;
                        break;
                    case ItemEffect.ETypeForDamage.SetSkillDamage:
                        addIsSkill = val.bParam;
                        break;
                    case ItemEffect.ETypeForDamage.SetDown:
                        addDown = val.bParam;
                        break;
                    default:
                        ret = false;
                        break;
                }
            }

            applied |= ret;
        }
    }
}
