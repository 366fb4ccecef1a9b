/*
 * Drives one game character as a Unity component built on Unit: pathfinding movement, attack and
 * move targets, attacks, buffs, item effects, death, revival and network sync. Most public actions
 * (MoveTo, Attack, Wait, StopMove, Dodge, SocialAction) first check IsLocal, send the action over
 * the channel server or the dedicated-server sender, and then call a matching *Sync method that
 * changes state; remote copies call the *Sync methods directly. Movement goes from the
 * move_position setter to SearchPath, then to the seeker callback OnPathComplete, which loads the
 * interpolator that UpdateMovement, CoKnockBack and CoBlackHole advance. The attack_target and
 * move_target setters cancel each other and track UnitDestroyed on the current target. The
 * playerData setter subscribes to equip events, gathers characterItems and buffs, and item effects
 * flow through UseItem and DoUseItem.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Pathfinding;
using System.Linq;
using UnityEngine.Events;
using System;
using I2.Loc;

[RequireComponent(typeof(Status))]
[ExecuteInEditMode]
public class Character : Unit
{
    public delegate void DieEvent(Character character, Character lastAttacker);
    public delegate void KillEvent(Character attacker, Character killed);
    public delegate void AttackEvent(Character character, Unit target, DamageInstance dmg, float damage);
    public delegate void DamageEvent(Character character, DamageInstance dmg);
    public delegate void BuffStartEvent(Character character, Buff buff);
	public delegate void TalkEvent(Character character, Unit target);
	public delegate void UseSKillEvent(Character character, int skillid);
	public delegate void AttackTargetSettedEvent(Character character, Unit target);
	public delegate void AttackTargetLostEvent(Character character, TargetLostReason reason);
	public delegate void MoveTargetSettedEvent(Character character, Unit target);
	public delegate void MoveTargetLostEvent(Character character, TargetLostReason reason);
	public enum MoveType
	{
		None,
		Warp,
		Dash,
		Rush,
	}

	public enum MoveActionType
	{
		DestPosition,
		Velocity,
	}

	public enum State
	{
		Wait,
		Move,
		Other
	}

	/// <summary>
	/// Each reason is a distinct bit, so reasons could be combined, though every call in this class
	/// passes exactly one.
	/// </summary>
	[System.Flags]
	public enum TargetLostReason
	{
		Die = 0x01,
		Changed = 0x02,
		Move = 0x04,
		Dodge = 0x08,
		Attack = 0x10,
		Wait = 0x20,
		Destroy = 0x40,
		Talk = 0x80,
		Null = 0x100,
    }

	/// <summary>
	/// Static count shared by all characters: PostInit adds one and OnDestroyPool removes one.
	/// </summary>
	public static int totalCount = 0;

	public int team;
	public float AttackDelay = 1f;

	public float additionalSpeed;
	public bool IsGhost;
    public bool flipLock;

	public bool destroyOnDie = true;
	public float destroyDelay = 1;

	public List<CharacterAttackInfo> attackInfos = new List<CharacterAttackInfo>();

	// 현재 공격 인덱스
	private int currentAttackIndex = 0;

	public bool IsDie
	{
		get { return status.IsDie; }
		private set { status.IsDie = value; }
	}
	/// <summary>
	/// A dead character may still move while it is a ghost.
	/// </summary>
	public bool IsMoveable { get { return !IsDie || IsGhost; } }
	public bool IsReqUseSkill { get; set; }
	public bool IsSkilling { get; set; }

	/// <summary>
	/// Skills are refused while a Used request is waiting for the server (IsReqUseSkill, set in
	/// UseItem), while a skill animation runs (IsSkilling, set by SetTrigger), or while any block
	/// is pushed.
	/// </summary>
	public bool IsEnableUseSkill { get { return !IsReqUseSkill && !IsSkilling && !IsBlockSkill(); } }
	/// <summary>
	/// This is a counter, not a flag, so nested PushBlockSkill/PopBlockSkill pairs work; skills
	/// stay blocked until every push has been popped.
	/// </summary>
	private int blockSkill = 0;

	public bool IsBlockSkill()
	{
		return blockSkill > 0;	
	}

	public void PushBlockSkill()
	{
		blockSkill++;
	}

	public void PopBlockSkill()
	{
		blockSkill--;
	}

	public event DieEvent OnDie;
	public event KillEvent OnKill;
	public event System.Action<Character, ItemInfo> OnUseItem;
	public event UseSKillEvent OnUseSkill;
	public event DamageEvent OnDamaged;
	public event AttackEvent OnAttacked;
	public event BuffStartEvent OnBuffStart;
    public event System.Action<Character> OnCharacterDestroy;
	public event TalkEvent OnTalk;


	public event AttackTargetSettedEvent OnAttackTargetSetted;
	public event AttackTargetLostEvent OnAttackTargetLost;
	public event MoveTargetSettedEvent OnMoveTargetSetted;
	public event MoveTargetLostEvent OnMoveTargetLost;

	public event System.Action OnChangeItemStats;
	public event System.Action OnEnableed;
	public event System.Action OnDisabled;

	[HideInInspector]
	public bool inCollision = false;

	public State state { get; set; }

	/// <summary>
	/// Returns true only while a path request is waiting for its result, not while the character
	/// walks an already found path.
	/// </summary>
	public bool IsMoving()
    {
		return searchingPath;
	}

	private UnityEngine.Vector2 lastFixedPosition = UnityEngine.Vector2.zero;
	private UnityEngine.Vector2 lastVelocity = UnityEngine.Vector2.zero;
	private Vector3 defaultScale = Vector3.zero;


	private Transform effectRoot;
	private GameObject dampingNode;
	private Coroutine coDamping;
	private GameObject deathEffect;
	private int resetMoveCheckCount = 0;
	private Coroutine clearVelocity;
	private Coroutine coKnockBack;
	private Coroutine coBlackHole;
	private UnityEngine.Vector2 backupMovePosition;

	private Attacker attack;
	private Rigidbody2D rigid;

	[HideInInspector]
	public GameObject chatBubble;

	private bool blockMove;
	private bool isLockMoveRegion;
	private UnityEngine.Vector2 lockMoveRegion;

	private int comboCount;
	private float _spawnRemainTime;
	private float _spawnTime;

	/// <summary>
	/// Looks up the "Background" mask the first time it is read and caches it; -1 marks it as not
	/// yet looked up, and ResetValue sets it back to -1.
	/// </summary>
	private int backgroundLayer
	{
		get
		{
			if (_backgroundLayer == -1) {
				_backgroundLayer = UnityEngine.LayerMask.GetMask("Background");
			}
			return _backgroundLayer;
		}
	}


	/// <summary>
	/// The setter clamps x into the locked region if one is set, copies y into z, and then passes
	/// the result through ClipMovableRange. Start, SetPositionForce and CoClearVelocity keep the
	/// same z = y rule.
	/// </summary>
	public override UnityEngine.Vector3 position
	{
		get
		{
			return transform.localPosition;
		}
		set
		{
			if(isLockMoveRegion)
            {
				value.x = Mathf.Clamp(value.x, lockMoveRegion.x, lockMoveRegion.y);
			}
			UnityEngine.Vector3 clampPosition = new UnityEngine.Vector3(value.x, value.y, value.y);
			UnityEngine.Vector3 pos = ClipMovableRange(clampPosition);
			transform.localPosition = pos;
		}
	}

	private UnityEngine.Vector3 _targetingPoint = UnityEngine.Vector3.zero;
	/// <summary>
	/// Setting this sends the point to the other peers when the character is channel-synced. The
	/// dedicated server uses its packet sender and clients use the channel proxy. Use
	/// SetTargetingPointWithoutSync when applying a value that arrived from the network.
	/// </summary>
	public UnityEngine.Vector3 TargetingPoint
	{
		get { return _targetingPoint; }
		set
		{
			_targetingPoint = value;
			if(useChannelServer)
            {
				if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
				{
					DedicatePacketSender.SetTargetingPoint(channeluid, channelGroupIDExceptLocal, uid, (UnityEngine.Vector2)_targetingPoint);
				}
				else
				{
					Starter.Servers.ChannelServer.Proxy.Not_SetTargetingPoint(channelGroupIDExceptLocal, Nettention.Proud.RmiContext.ReliableSend, channeluid, uid, _targetingPoint);
				}
			}
        }
	}

	/// <summary>
	/// The stored index is wrapped into range before use, so it stays valid when the list shrinks.
	/// For example, index 5 with 3 entries becomes 2. Returns null when no attack infos exist, and
	/// callers then fall back to the "attack" trigger and the Attacker ranges.
	/// </summary>
	private CharacterAttackInfo CurrentAttackInfo
	{
		get
		{
			if (attackInfos == null || attackInfos.Count == 0)
			{
				return null;
			}
			currentAttackIndex = currentAttackIndex % attackInfos.Count;
			return attackInfos[currentAttackIndex];
		}
	}

	public void SetTargetingPointWithoutSync(UnityEngine.Vector3 point)
    {
		_targetingPoint = point;
    }

	public float Speed
	{
		get { return status.MoveSpeed + additionalSpeed; }
	}

	public float AttackRange
	{
		get { return attack.GetAttackRange(); }
	}

	public float MinAttackRange
	{
		get { return attack.GetMinAttackRange(); }
	}

	private UnityEngine.Vector3 _move_position;
	/// <summary>
	/// Writes are dropped while blockMove is set. During a knockback or pull they go to
	/// backupMovePosition, and the running coroutine restores that value when it ends. Otherwise
	/// the value is clamped, clipped and stored. A new path is searched only when the destination
	/// moved more than about 0.032 units (squared distance 0.001) in xy.
	/// </summary>
	public UnityEngine.Vector3 move_position
	{
		get { return _move_position; }
		private set
		{
			if (blockMove)
			{
				return;
			}
            if (coKnockBack != null || coBlackHole != null)
			{
				backupMovePosition = value;
				return;
            }
            if (isLockMoveRegion)
            {
                value.x = Mathf.Clamp(value.x, lockMoveRegion.x, lockMoveRegion.y);
            }
			UnityEngine.Vector3 beforePos = _move_position;
			_move_position = ClipMovableRange(value);

			if (((UnityEngine.Vector2)_move_position - (UnityEngine.Vector2)beforePos).sqrMagnitude > 0.001f)
			{
				SearchPath();
			}
		}
	}

	/// <summary>
	/// Stops 1.5 units (0.3 * 5) short of the move target. Inside that distance the destination
	/// becomes the current position. Example: a target 4 units to the right gives a destination 2.5
	/// units to the right.
	/// </summary>
	public void RefreshMovePositionByMoveTarget()
    {
		if(HasMoveTarget())
        {
			UnityEngine.Vector3 dir = (GetMoveTargetPosition() - transform.localPosition);
			dir.z = 0;
			if (dir.sqrMagnitude < 0.3f * 0.3f * 5 * 5)
			{
				move_position = position;
				return;
			}
			UnityEngine.Vector3 v = dir.normalized;
			v = v * 0.3f * 5;
			move_position = GetMoveTargetPosition() - v;
		}
    }

	/// <summary>
	/// Public way into the private move_position setter; it sends nothing to the network.
	/// </summary>
	public void SetMovePositionSync(UnityEngine.Vector3 pos)
    {
		move_position = pos;
    }

	public int ComboCount
	{
		get { return comboCount; }
		set { comboCount = value; }
	}

	public float spawnRemainTime
	{
		get { return _spawnRemainTime; }
	}

	/// <summary>
	/// Setting this restarts the countdown. The coroutine is started by name so that StopCoroutine
	/// by the same name can end the previous countdown.
	/// </summary>
	public float spawnTime
	{
		get { return _spawnTime; }
		set
		{
			_spawnTime = value;
			_spawnRemainTime = value;
			StopCoroutine("ProgressSpawnTime");
			StartCoroutine("ProgressSpawnTime");
		}
	}

	/// <summary>
	/// Counts the remaining time down once per frame, then clamps it to 0 and fires the "disappear"
	/// trigger.
	/// </summary>
	private IEnumerator ProgressSpawnTime()
	{
		while (_spawnRemainTime > 0)
		{
			yield return null;
			_spawnRemainTime -= Time.deltaTime;
		}
		_spawnRemainTime = 0;
		SetTrigger("disappear");
		Debug.Log("Striker Disappear");
	}

	/// <summary>
	/// region.x is the lowest and region.y the highest allowed x. Both the position and
	/// move_position setters apply it.
	/// </summary>
	public void SetLockMoveRegion(bool isLock, UnityEngine.Vector2 region)
	{
		isLockMoveRegion = isLock;
		lockMoveRegion = region;
	}

	public void EnterState(State state)
	{
		this.state = state;
		ApplyVelocity();
	}

	/// <summary>
	/// Only falls back to Other when the state being left is still current, so leaving a state that
	/// was already replaced keeps the newer state.
	/// </summary>
	public void ExitState(State state)
	{
		if (this.state == state)
		{
			this.state = State.Other;
		}
		ApplyVelocity();
	}

	public bool HasMoveTarget()
	{
		return move_target != null;
	}

	private Unit _attack_target = null;
	/// <summary>
	/// The lost event for the old target fires only when OnAttackTargetLost has listeners. A
	/// non-null target cancels the move target with reason Attack. The handler is removed from the
	/// old target before it is added to the new one, so assigning the same target again leaves
	/// exactly one subscription and raises neither event.
	/// </summary>
	public Unit attack_target
	{
		get { return _attack_target; }
		set
		{
			Unit beforeTarget = _attack_target;

			if (beforeTarget != null && beforeTarget != value && OnAttackTargetLost != null)
			{
				if (value == null)
				{
					CancelAttackTarget(TargetLostReason.Null);
				}
				else
				{
					CancelAttackTarget(TargetLostReason.Changed);
				}
			}

			_attack_target = value;

			if (beforeTarget != null)
			{
				beforeTarget.UnitDestroyed -= _attack_target_UnitDestroyed;
			}


			if (_attack_target != null)
			{
				CancelMoveTarget(TargetLostReason.Attack);
				_attack_target.UnitDestroyed += _attack_target_UnitDestroyed;
				if(_attack_target != beforeTarget && OnAttackTargetSetted != null)
				{
					OnAttackTargetSetted(this, value);
				}
			}
			else
			{
				StopCoroutine("AttackLoop");
            }
		}
	}

	/// <summary>
	/// Clears the backing field directly instead of going through the setter, so no Setted event
	/// fires and the move target is left alone.
	/// </summary>
	private void CancelAttackTarget(TargetLostReason reason)
    {
		if (_attack_target == null)
        {
			return;
        }
		_attack_target.UnitDestroyed -= _attack_target_UnitDestroyed;
		if(OnAttackTargetLost != null)
        {
			OnAttackTargetLost(this, reason);
        }
		_attack_target = null;
	}

	private void _attack_target_UnitDestroyed(Unit unit)
	{
		CancelAttackTarget(TargetLostReason.Die);
		StopCoroutine("AttackLoop");
	}

	private bool _useDodge = true;
	/// <summary>
	/// Copies this client does not own always report true, so dodges that arrive from the network
	/// are replayed whatever the local flag is.
	/// </summary>
	public bool useDodge
	{
		get { if(IsLocal) return _useDodge; else return true; }
		set { _useDodge = value; }
	}

	/// <summary>
	/// Decides which peer controls this character. With no GameManager it is never local. A human
	/// player is local only on the client that owns it. Other channel-synced characters, such as
	/// bots and monsters, are local only on the dedicated server. Characters not synced through the
	/// channel are local everywhere.
	/// </summary>
	public bool IsLocal
	{
		get
		{
			if (GameManager.instance == null)
			{
				return false;
			}
			if(IsPlayer && isBotPlayer == false)
            {
				return Starter.API.Game.IsLocalCharacter(uid);
			}
			if (useChannelServer)
			{
				return GameManager.clientmode == GameManager.ClientMode.DedicateServer;
			}
			else
			{
				return true;
			}
		}
    }

	public bool IsPlayer
	{
		get;
		set;
	}

	private Unit m_move_target;
	/// <summary>
	/// Works like attack_target in the other direction: a non-null target cancels the attack target
	/// with reason Move. Subscribing to the new target's UnitDestroyed happens only inside the
	/// branch where OnMoveTargetSetted has listeners.
	/// </summary>
	public Unit move_target
    {
		get { return m_move_target; }
		set
		{
			Unit beforeTarget = m_move_target;

			if (m_move_target != null && m_move_target != value)
			{
				if (value == null)
				{
					CancelMoveTarget(TargetLostReason.Null);
                }
                else
                {
					CancelMoveTarget(TargetLostReason.Changed);
				}
            }

			m_move_target = value;
			if (m_move_target != null)
			{
				CancelAttackTarget(TargetLostReason.Move);

				if ( beforeTarget != m_move_target && OnMoveTargetSetted != null)
				{
					OnMoveTargetSetted(this, m_move_target);
					m_move_target.UnitDestroyed += move_target_UnitDestroyed;

					if (beforeTarget != null)
					{
						beforeTarget.UnitDestroyed -= move_target_UnitDestroyed;
                    }
                }
			}
            else
            {
				if(beforeTarget != null)
                {
					beforeTarget.UnitDestroyed -= move_target_UnitDestroyed;
				}
			}
		}
	}

	private void move_target_UnitDestroyed(Unit unit)
    {
		CancelMoveTarget(TargetLostReason.Die);
    }

	/// <summary>
	/// Clears the backing field directly, so the setter's events and attack-target cancelling are
	/// skipped.
	/// </summary>
	private void CancelMoveTarget(TargetLostReason reason)
	{
		if (move_target == null)
		{
			return;
		}
		move_target.UnitDestroyed -= move_target_UnitDestroyed;
		if (OnMoveTargetLost != null)
		{
			OnMoveTargetLost(this, reason);
		}
		m_move_target = null;
	}

	private float _nextAttackTime;
	/// <summary>
	/// Stored as an absolute time. Reading gives the seconds left, which go negative once the time
	/// has passed. Example: setting 1.5 at Time.time 10 stores 11.5, and reading at 11 gives 0.5.
	/// </summary>
	private float attackDelay
	{
		get { return _nextAttackTime - Time.time; }
		set { _nextAttackTime = Time.time + value; }
	}

	[HideInInspector]
	public Character lastHitCharacter = null;

	private SpriteRenderer image;

	private Vector3 currVelocity;

	/// <summary>
	/// One pending movement entry: either a destination with a speed or a velocity, each lasting
	/// for duration seconds.
	/// </summary>
	private class MoveData
    {
		public MoveType type;
		public MoveActionType actionType;
		public UnityEngine.Vector2 dest;
		public UnityEngine.Vector2 velocity;
		public float speed;
		public float duration;
	}

	private List<MoveData> moveDatas = new List<MoveData>();

	private UnityEngine.Vector2 remainVelocity = UnityEngine.Vector2.zero;
	private float maxMovePerFrame = 100.0f;

	/// <summary>
	/// Full movement reset used on destroy. It drops move data, releases the claimed path and the
	/// seeker's path, empties the interpolator and unblocks movement.
	/// </summary>
	void ClearVelocity()
    {
		moveDatas.Clear();
		remainVelocity = UnityEngine.Vector2.zero;
		state = State.Other;
		resetMoveCheckCount = 0;
		lastFixedPosition = UnityEngine.Vector2.zero;
		lastVelocity = UnityEngine.Vector2.zero;
		clearVelocity = null;
		maxMovePerFrame = 100.0f;
		if(path != null)
        {
			path.Release(this, false);
        }
		path = null;
		if (seeker != null)
        {
			seeker.ReleaseClaimedPath();
		}
		interpolator.SetPath(null);
		searchingPath = false;
		blockMove = false;
	}

	public void StopMoveData(MoveType type)
	{
		moveDatas.RemoveAll(r => r.type == type);
		ApplyVelocity();
	}

	/// <summary>
	/// Every type except None keeps a single entry that later calls overwrite. None adds a new
	/// entry on each call.
	/// </summary>
	private MoveData GetOrAddMoveData(MoveType type)
	{
		MoveData moveData = null;
		if (type != MoveType.None)
		{
			moveData = moveDatas.Find(r => r.type == type);
		}
		if (moveData == null)
		{
			moveData = new MoveData() { type = type };
			moveDatas.Add(moveData);
		}
		return moveData;
	}

	/// <summary>
	/// The destination is clipped to the movable range first. actionType is not changed here, so a
	/// new entry keeps the default DestPosition.
	/// </summary>
	public void AccumeMoveDest(MoveType type, UnityEngine.Vector2 dest, float speed, float duration)
	{
		dest = ClipMovableRange(dest);
		var moveData = GetOrAddMoveData(type);
		moveData.dest = dest;
		moveData.speed = speed;
		moveData.duration = duration;
		ApplyVelocity();
	}

	public void AccumeMoveVelocity(MoveType type, UnityEngine.Vector2 moveVector, float duration)
    {
		var moveData = GetOrAddMoveData(type);
		moveData.actionType = MoveActionType.Velocity;
		moveData.velocity = moveVector;
		moveData.duration = duration;
		ApplyVelocity();
	}

	/// <summary>
	/// Always stops the rigidbody. forceClear also drops all queued move data and leftover
	/// velocity.
	/// </summary>
	public void ResetVelocity(bool forceClear = false)
	{
		if (rigid != null)
		{
			rigid.velocity = UnityEngine.Vector2.zero;
		}

		if(forceClear)
		{
			moveDatas.Clear();
			remainVelocity = UnityEngine.Vector2.zero;
		}

		if (moveDatas.IsEmpty() == false ||
			remainVelocity != UnityEngine.Vector2.zero ||
			state == State.Move)
		{
			ApplyVelocity();
		}
	}

	/// <summary>
	/// When the character already stands at the destination in xy, it releases the path and empties
	/// the interpolator so UpdateMovement reports arrival. Otherwise it cancels any pending request
	/// and starts a new one, whose result arrives in OnPathComplete through the callback set in
	/// Start.
	/// </summary>
	public void SearchPath()
    {
		if ((UnityEngine.Vector2)position == (UnityEngine.Vector2)move_position)
		{
			if (path != null)
            {
				path.Release(this, false);
            }
			path = null;
			interpolator.SetPath(null);
			return;
		}
		searchingPath = true;
		seeker.CancelCurrentPathRequest();
		seeker.StartPath(position, move_position, stageid);
	}

	private Pathfinding.Path path;
	private STSeeker seeker;
	private bool searchingPath = false;

	// 길찾기가 완료됨. p:완료된 길
	protected void OnPathComplete(Pathfinding.Path _p)
	{
		// Cleared first so UpdateMovement can report arrival even when the search failed.
		searchingPath = false;

		var p = _p as Pathfinding.ABPath;

		// The new path is claimed before anything else and the old one is released only at the
		// end, so the interpolator never refers to a path that has already been released. A path
		// with an error is released and the previous path is kept.
		p.Claim(this);
		if ( p.error )
		{
			p.Release(this);
			return;
		}

		Pathfinding.Path oldpath = path;
		path = p;

		// A result with a single point gets the current position put in front, so the interpolator
		// has a segment to move along.
		if(path.vectorPath != null && path.vectorPath.Count == 1)
        {
			path.vectorPath.Insert(0, position);
        }

		interpolator.SetPath(path.vectorPath);
		interpolator.MoveToClosestPoint(position);

		if (oldpath != null)
		{
			oldpath.Release(this);
		}
	}

	protected Pathfinding.Util.PathInterpolator interpolator = new Pathfinding.Util.PathInterpolator();

	/// <summary>
	/// Returns true once the character has arrived (no valid path, or less than 0.0001 left) and no
	/// search is pending. It returns false while moving, searching, or during a knockback or pull,
	/// because those coroutines drive the interpolator themselves. The character faces the
	/// direction of travel unless noRotateMove is set.
	/// </summary>
	public bool UpdateMovement(float speed)
    {
		if(coKnockBack != null || coBlackHole != null)
        {
			return false;
        }

		if (interpolator.valid == false)
		{
			return !searchingPath;
		}

		interpolator.distance += Time.deltaTime * speed;
		position = interpolator.position;

		if (interpolator.remainingDistance < 0.0001f)
		{
			return !searchingPath;
		}

		if (noRotateMove == false)
		{
			if (interpolator.tangent.x < 0) FlipToLeft();
			else FlipToRight();
		}

		return false;
	}

	private void ApplyVelocity()
	{

	}

	/// <summary>
	/// After the next physics step it shortens every queued move by one fixed step and drops the
	/// expired ones. If a nonzero velocity was recorded but the character moved less than 0.01
	/// units for more than 5 checks in a row, it stops moving.
	/// </summary>
	IEnumerator CoClearVelocity()
	{
		yield return new WaitForFixedUpdate();
		clearVelocity = null;

		moveDatas.ForEach(r => r.duration -= Time.fixedDeltaTime);
		moveDatas.RemoveAll(r => r.duration < 0.0f);
	
		if (lastVelocity != UnityEngine.Vector2.zero && UnityEngine.Vector2.SqrMagnitude(lastFixedPosition - (UnityEngine.Vector2)position) < 0.0001f)
		{
			resetMoveCheckCount++;
			if (resetMoveCheckCount > 5)
			{
				lastVelocity = UnityEngine.Vector2.zero;
				StopMove();
				yield break;
			}
		}
		else
		{
			resetMoveCheckCount = 0;
		}

		if (state == State.Wait)
		{
			move_position = position;
		}
		UnityEngine.Vector3 pos = transform.localPosition;
		pos.z = pos.y;
		transform.localPosition = pos;
		lastFixedPosition = position;
		lastVelocity = UnityEngine.Vector2.zero;
		ResetVelocity(false);
	}

	// 이 함수로 플레이어 위치를 변경하면 위치를 고정해서 미끄러지지 않는다.
	public void SetPositionForce(UnityEngine.Vector3 pos)
	{
		// Writes the backing field _move_position directly. This skips clipping, the locked region
		// and path search, which is why the character stays put instead of walking back.
		pos.z = pos.y;
		this.transform.localPosition = pos;
		_move_position = pos;
	}

	/// <summary>
	/// 그래픽 숨김 / 그래픽 껌. 위치 변화는 없음. 대신 깜빡임이 꺼지면 이 함수를 중복 호출해야 한다.
	/// </summary>
	public void Hide()
	{
		// Does nothing on the dedicated server. The first child SpriteRenderer is found once and
		// cached.
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			return;
		}
		if (image == null)
		{
			image = GetComponentInChildren<SpriteRenderer>();
		}

		if (image != null)
		{
			image.enabled = false;
		}
	}

	/// <summary>
	/// 그래픽 숨김 켬
	/// </summary>
	public void Show()
	{
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			return;
		}
		if (image == null)
		{
			image = GetComponentInChildren<SpriteRenderer>();
		}

		if (image != null)
		{
			image.enabled = true;
		}
	}

	/// <summary>
	/// Reuse entry point for a pooled instance. It runs Start again, counts the character, turns
	/// the animator back on, clears stale triggers and restarts from "Wait".
	/// </summary>
	public override void PostInit()
	{
		Start();
		totalCount++;
		if (anim != null)
		{
			if (anim.enabled == false)
			{
				anim.enabled = true;
			}
			ResetAllAnimEvent();
			anim.Play("Wait");
			anim.speed = 1;
		}
	}

	/// <summary>
	/// Clears every trigger and sets "socialAction" back to 0, so a reused instance does not replay
	/// an action queued before it went back to the pool.
	/// </summary>
	public void ResetAllAnimEvent()
	{
		if (anim == null)
		{
			return;
		}

		foreach (var item in anim.parameters)
		{
			if (item.type == AnimatorControllerParameterType.Trigger)
			{
				anim.ResetTrigger(item.nameHash);
			}
			else if (item.type == AnimatorControllerParameterType.Float && item.name == "socialAction")
			{
				anim.SetFloat(item.nameHash, 0);
			}
		}
	}

	void Start()
	{
        // The class runs in edit mode, so everything below is skipped unless the game is playing.
        if (Application.isPlaying == false)
        {
			return;
        }
		base.Start();

		if (status != null)
        {
			status.uid = uid;
			status.IsPlayer = IsPlayer;
			status.IsLocal = IsLocal;
		}

		// If there is no seeker, one is added together with a FunnelModifier. Either way its
		// callback is pointed at OnPathComplete.
		if (seeker == null)
		{
			seeker = GetComponent<STSeeker>();
			if (seeker == null)
			{
				seeker = gameObject.AddComponent<STSeeker>();
				gameObject.AddComponent<FunnelModifier>();
			}
			seeker.pathCallback = new OnPathDelegate(OnPathComplete);
		}

		// Only on the normal client, and only once, since PostInit calls Start again. A "Damping"
		// object is put between the sprite and its parent so hit shakes move that node and not the
		// sprite. A negative sprite x scale is made positive, so facing comes only from the root
		// scale that IsRight reads.
		if (GameManager.clientmode == GameManager.ClientMode.Default && dampingNode == null)
		{

			image = GetComponentInChildren<SpriteRenderer>();


			dampingNode = new GameObject("Damping");
			dampingNode.transform.parent = image.transform.parent;
			dampingNode.transform.localPosition = Vector3.zero;
			dampingNode.transform.localScale = Vector3.one;
			image.transform.parent = dampingNode.transform;

			if (image.transform.localScale.x < 0)
			{
				Vector3 temp = image.transform.localScale;
				temp.x = -temp.x;
				image.transform.localScale = temp;
			}
		}

		attack = GetComponent<MeleeAttack>();
		rigid = GetComponent<Rigidbody2D>();
		if (rigid != null)
		{
			rigid.interpolation = RigidbodyInterpolation2D.None;
			rigid.sleepMode = RigidbodySleepMode2D.StartAsleep;
			rigid.Sleep();
		}

		transform.localPosition = new UnityEngine.Vector3(transform.localPosition.x, transform.localPosition.y, transform.localPosition.y);

		colliders.Clear();
		// Only solid (non-trigger) colliders are kept for SetEnableColliders.
		colliders.AddRange(CommonUtil.FindAll(GetComponentsInChildren<Collider2D>(), r => r.isTrigger == false));

		if (Application.isPlaying)
		{
			effectRoot = GetGroupRoot(GameObjectGroup.Type.EffectRoot);
		}

		// Makes the current spot the destination, so a new or reused character does not walk
		// toward an old destination.
		move_position = transform.localPosition;

		StartCoroutine(CoDelayedRefreshAutoPlay());
	}

	/// <summary>
	/// Waits one frame and then calls RefreshAutoPlay.
	/// </summary>
	IEnumerator CoDelayedRefreshAutoPlay()
    {
		yield return null;

		RefreshAutoPlay();
	}

	public bool isBotPlayer = false;

	List<Collider2D> colliders = new List<Collider2D>();
	public void SetEnableColliders(bool enable)
	{
		colliders.ForEach(r => r.enabled = enable);
	}

	public void Revive()
	{
		if (IsDie)
			ReviveSync();
	}

	/// <summary>
	/// The sound and the two "before" effects (indexes 0 and 1, each destroyed after 1 second) play
	/// only on the normal client. The actual revival runs in every mode.
	/// </summary>
	public void ReviveSync()
    {
		if(GameManager.clientmode == GameManager.ClientMode.Default)
        {
			AudioClip audio = Resources.Load("Sound/Revival", typeof(AudioClip)) as AudioClip;
			GameManager.instance.PlayOneShot(position, audio, AudioCategory.Effect);


			for (int i = 0; i < 2; i++)
			{
				string effectPath = "Assets/Prefab/Effects/RevivalBeforeEffect" + i + ".prefab";
				ObjectPoolManager.instance.PopAync(effectPath, delegate (GameObject revivalBottom)
				{
					revivalBottom.transform.SetParent(this.transform, false);
					revivalBottom.SetActive(true);
					Destroy(revivalBottom, 1);
				});
			}
		}
		StartCoroutine(CoCharacterRevival());
    }

	/// <summary>
	/// After 0.8 seconds it removes the death effect, leaves ghost mode, refills health and mana to
	/// the maximum, and grants 5 seconds of damage immunity.
	/// </summary>
	private IEnumerator CoCharacterRevival()
	{
		yield return new WaitForSeconds(0.8f);

		if (deathEffect != null)
		{
			ObjectPoolManager.DestroyPoolObject(deathEffect);
			deathEffect = null;
		}

		SetGhostMode(false);
		noRotateMove = false;

		Show();
		if (anim != null)
		{
			anim.Play("Wait");
		}

		IsDie = false;
		status.CurrentHealth = status.MaxHealth;
		status.CurrentMP = status.MaxMP;
		// 이펙트
		if (GameManager.clientmode == GameManager.ClientMode.Default)
		{
			for (int i = 0; i < 2; i++)
			{
				string effectPath = "Assets/Prefab/Effects/RevivalAfterEffect" + i + ".prefab";
				ObjectPoolManager.instance.PopAync(effectPath, delegate (GameObject revival)
				{
					revival.transform.SetParent(this.transform, false);
					revival.SetActive(true);
					Destroy(revival, 1);
				});
			}
		}
		StartCoroutine(CoIgnoreDamage(5f));
	}
    /// <summary>
    /// Uses the Status push/pop counter, so overlapping immunity periods nest correctly.
    /// </summary>
    IEnumerator CoIgnoreDamage(float fTime_)
    {
        status.PushIgnoreDamage();
        yield return new WaitForSeconds(fTime_);
        status.PopIgnoreDamage();
    }
    private IEnumerator CoDeleteRevivalEffect(GameObject objEffct_, float fTime_)
	{
		yield return new WaitForSeconds(fTime_);
		Destroy(objEffct_);
	}

	/// <summary>
	/// Items whose effects apply to this character. Entries are unique by item uid.
	/// </summary>
	List<InventoryItem> characterItems = new List<InventoryItem>();

	/// <summary>
	/// An item whose uid is already present is ignored, which also prevents a second subscription.
	/// Level and grade changes both reapply the item's stats.
	/// </summary>
	void AddCharacterItem(InventoryItem item)
    {
		if(characterItems.Exists(r => r.uid == item.uid))
        {
			return;
        }

		characterItems.Add(item);
		item.OnLevelChangedCallback += Item_OnLevelUpCallback;
		item.OnGradeChangedCallback += Item_OnLevelUpCallback;
		ApplyItemStats(item, ItemEffect.ECharacterTiming.Start);
    }

    /// <summary>
    /// Removes every entry with the same uid, unsubscribes it and drops the statistic stored under
    /// "InventoryItem" plus the uid.
    /// </summary>
    void RemoveCharacterItem(InventoryItem item)
    {
		characterItems.RemoveAll(r =>
		{
			if (r.uid != item.uid)
			{
				return false;
			}
			r.OnLevelChangedCallback -= Item_OnLevelUpCallback;
			r.OnGradeChangedCallback -= Item_OnLevelUpCallback;
			status.RemoveStatistic("InventoryItem" + r.uid);
			return true;
		});
    }

	void RemoveAllCharacterItem()
    {
		characterItems.ForEach(r =>
		{
			r.OnLevelChangedCallback -= Item_OnLevelUpCallback;
			r.OnGradeChangedCallback -= Item_OnLevelUpCallback;
		});
		characterItems.Clear();
	}

	/// <summary>
	/// Reapplies the item's Start stats. When the changed item is the character itself (same uid)
	/// and it is alive, health and mana are refilled to the new maximum.
	/// </summary>
	void Item_OnLevelUpCallback(InventoryItem item, int level)
	{
		ApplyItemStats(item, ItemEffect.ECharacterTiming.Start);
		if(uid == item.uid)
        {
			if (status.CurrentHealth > 0)
			{
				status.CurrentHealth = status.MaxHealth;
				status.CurrentMP = status.MaxMP;
			}
		}
	}

	/// <summary>
	/// Ignores character-type items, character-slot containers owned by another character, and
	/// equipment-slot containers that do not belong to one of this character's equipped items.
	/// Items stacked inside the removed item are dropped first. Then the Start and UnEquip effects
	/// run, and the item is removed unless it is the character itself.
	/// </summary>
	void _playerData_ItemUnequiped(PlayerData arg1, EquipmentContainer ec, string slot_name, InventoryItem invenItem)
	{
		if(invenItem == null)
        {
			return;
        }
		if (invenItem.iteminfo.type == ItemInfo.ItemType.Character)
		{
			return;
		}
		if(ec.SlotPosition == ItemSlotInfo.SlotPosition.Character && ec.ownerUid != uid)
        {
			return;
        }
		if(ec.SlotPosition == ItemSlotInfo.SlotPosition.Equipment && equipments.Find(r => r.inventory_item_uid == ec.ownerUid) == null)
        {
			return;
        }
		List<InventoryItem> stacks = playerData.GetItemEquippedItem(invenItem.uid);
		if(stacks != null && !stacks.IsEmpty())
        {
			stacks.ForEach(r =>
			{
				RemoveCharacterItem(r);
			});
        }

		UseItem(invenItem, ItemEffect.ECharacterTiming.Start);
		UseItem(invenItem, ItemEffect.ECharacterTiming.UnEquip);
		if (invenItem.uid != uid)
		{
			RemoveCharacterItem(invenItem);
		}

		if (OnChangeItemStats != null)
		{
			OnChangeItemStats();
		}
	}

    /// <summary>
    /// Uses the same filters as the unequip handler. Stacked items are added, then the item itself,
    /// and then its Start and Equip effects run.
    /// </summary>
    void _playerData_ItemEquiped(PlayerData arg1, EquipmentContainer ec, string slot_name, InventoryItem invenItem)
	{
        if (invenItem.iteminfo.type == ItemInfo.ItemType.Character)
		{
			return;
		}
		if (ec.SlotPosition == ItemSlotInfo.SlotPosition.Character && ec.ownerUid != uid)
		{
			return;
		}
		if (ec.SlotPosition == ItemSlotInfo.SlotPosition.Equipment && equipments.Find(r => r.inventory_item_uid == ec.ownerUid) == null)
		{
			return;
		}

		List<InventoryItem> stacks = playerData.GetItemEquippedItem(invenItem.uid);
		if (stacks != null && !stacks.IsEmpty())
		{
			stacks.ForEach(r =>
			{
				AddCharacterItem(r);
			});
		}

		AddCharacterItem(invenItem);
        UseItem(invenItem, ItemEffect.ECharacterTiming.Start);
		UseItem(invenItem, ItemEffect.ECharacterTiming.Equip);
	}

	void OnDisable()
	{
		ResetBuff();
	}

	/// <summary>
	/// Removes every subscriber, so a pooled instance does not notify listeners of its previous
	/// life.
	/// </summary>
	private void ResetEvents()
	{
		OnDie = null;
		OnKill = null;
		OnUseItem = null;
		OnUseSkill = null;
		OnDamaged = null;
		OnAttacked = null;
		OnBuffStart = null;
		OnCharacterDestroy = null;
		OnTalk = null;
		OnAttackTargetSetted = null;
		OnAttackTargetLost = null;
		OnMoveTargetSetted = null;
		OnMoveTargetLost = null;
		OnChangeItemStats = null;
		OnEnableed = null;
		OnDisabled = null;
	}

	private void ResetValue()
	{
		inCollision = false;
		socialActionParameter = -1;
		_statisticFromServer = false;
		_targetingPoint = UnityEngine.Vector3.zero;
		isBotPlayer = false;
		_useDodge = true;
		IsPlayer = false;
		_nextAttackTime = 0;
		lastHitCharacter = null;
		_backgroundLayer = -1;
		noRotateMove = false;
		IsGhost = false;
		isLockMoveRegion = false;
		lockMoveRegion = UnityEngine.Vector2.zero;
	}

	/// <summary>
	/// Sets coroutine handles to null and puts the visual state back: shake offset, animator speed
	/// and the blink material override. Guards such as SetTrigger's freeze check then see no stale
	/// handle.
	/// </summary>
	private void ResetCoroutine()
    {
		if (dampingNode != null)
		{
			dampingNode.transform.localPosition = Vector3.zero;
		}
		coDamping = null;

		if (anim != null)
		{
			anim.speed = 1;
		}

		freezing = null;
		coKnockBack = null;
		backupMovePosition = move_position;
		coBlackHole = null;
		castingLoop = null;

		if (image != null)
		{
			image.material.SetFloat("_Override", 0);
		}
		blinking = null;
	}

	/// <summary>
	/// The order matters. Buffs stop and targets are cancelled with reason Destroy while listeners
	/// are still attached. OnCharacterDestroy fires next. Only then are playerData (which detaches
	/// equip events) and all events cleared.
	/// </summary>
	void OnDestroy()
	{
		ResetBuff();

		if (status != null)
			status.Destroying = true;

		CancelMoveTarget(TargetLostReason.Destroy);
		CancelAttackTarget(TargetLostReason.Destroy);

		base.OnDestroy();
		if (OnCharacterDestroy != null)
		{
			OnCharacterDestroy(this);
		}
		playerData = null;
		ResetEvents();
		ClearVelocity();
		ResetValue();
		ResetCoroutine();
		if (deathEffect != null)
		{
			ObjectPoolManager.DestroyPoolObject(deathEffect);
			deathEffect = null;
		}

		if (GameManager.instance != null)
		{
			GameManager.instance.PushChatBubble(chatBubble);
		}
		chatBubble = null;
		for(int i = 0; i < linkPoolObject.Count; i++)
        {
			GameObject linkPool = linkPoolObject[i];
			ObjectPoolManager.DestroyPoolObject(linkPool);
        }
		linkPoolObject.Clear();
	}

	/// <summary>
	/// Runs the same cleanup as destroy when the object goes back to the pool. It also shows the
	/// sprite again, restores the animator's starting offset and undoes any champion scaling.
	/// </summary>
	public override void OnDestroyPool()
	{
		OnDestroy();
		Show();
		totalCount--;
		if (anim != null)
		{
			ResetTrigger("attack");
			ResetTrigger("die");
			anim.transform.localPosition = _animInitPosition;
		}
		championMonsterID = 0;

		if (defaultScale != Vector3.zero)
		{
			this.transform.localScale = defaultScale;
		}
	}

	[HideInInspector]
	public List<GameObject> linkPoolObject = new List<GameObject>();

	private int _backgroundLayer = -1;

	/// <summary>
	/// FIFO of buff IDs used by CoApplyBuffSequentially.
	/// </summary>
	List<int> buffWaitList = new List<int>();
	/// <summary>
	/// Active buffs. A buff leaves this list only through its OnEndBuff event.
	/// </summary>
	List<Buff> buffObjects = new List<Buff>();

    /// <summary>
    /// While blocked, the move_position setter ignores every write. ClearVelocity sets it back to
    /// false.
    /// </summary>
    public void SetBlockMove(bool block)
	{
		blockMove = block;
    }

	/// <summary>
	/// Relative move: it cancels both targets and shifts the current destination by the offset.
	/// </summary>
	public void MoveDelta(UnityEngine.Vector3 pos)
    {
		CancelAttackTarget(TargetLostReason.Move);
		CancelMoveTarget(TargetLostReason.Move);
		move_position += pos;
		SetTrigger("move");
	}

	/// <summary>
	/// Disables the animator and puts the rigidbody to sleep. SetTrigger and PostInit turn the
	/// animator back on.
	/// </summary>
	public void OptimizeSleep()
	{
		if (anim != null)
		{
			anim.enabled = false;
		}
		if (rigid != null)
		{
			rigid.Sleep();
		}
	}

	/// <summary>
	/// Trigger names missing from the cached table are ignored.
	/// </summary>
	private void ResetTrigger(string name)
	{
		int hash = 0;
		if (animTrigger.TryGetValue(name, out hash))
		{
			anim.ResetTrigger(hash);
		}
	}

	/// <summary>
	/// Ignored with no animator or while frozen. A name containing "skill" or "Skill" sets
	/// IsSkilling before the lookup, which blocks IsEnableUseSkill. Unknown names are then silently
	/// skipped.
	/// </summary>
	public void SetTrigger(string name)
	{
		if (anim == null)
		{
			return;
		}
		if (freezing != null)
		{
			return;
		}
		if (anim.enabled == false)
		{
			anim.enabled = true;
		}
		if (name.Contains("skill") || name.Contains("Skill"))
		{
			IsSkilling = true;
		}
		int hash = 0;
		if (animTrigger.TryGetValue(name, out hash))
		{
			anim.SetTrigger(hash);
		}
	}

    /// <summary>
    /// While set, walking does not flip the sprite. Knockback, pull, freeze and death set it.
    /// </summary>
    private bool noRotateMove = false;

    /// <summary>
    /// Owner-side move: it requires the character to be movable and local, sends the order to the
    /// other peers and then applies it. With toAttackTarget true the current attack target is kept.
    /// </summary>
    public void MoveTo(UnityEngine.Vector3 pos, bool toAttackTarget = false)
	{
		if (IsMoveable == false)
			return;
		if (IsLocal == false)
			return;

		if (useChannelServer)
		{
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            {
				DedicatePacketSender.MoveTo(channeluid, channelGroupIDExceptLocal, uid, pos, toAttackTarget);
            }
            else
            {
				Starter.Servers.ChannelServer.Proxy.Not_MoveTo(channelGroupIDExceptLocal, Nettention.Proud.RmiContext.ReliableSend, channeluid, uid, pos, toAttackTarget);
			}
		}

		MoveToSync(pos, toAttackTarget);
	}

	/// <summary>
	/// Returns early only on an exact Vector3 match, z included. A non-attack move drops the attack
	/// target, and any move cancels the move target.
	/// </summary>
	public void MoveToSync(UnityEngine.Vector3 pos, bool toAttackTarget)
    {
		if (move_position == pos)
        {
			return;
        }

		if(toAttackTarget == false)
        {
			attack_target = null;
        }

		CancelMoveTarget(TargetLostReason.Move);

		move_position = pos;
		SetTrigger("move");
	}

	/// <summary>
	/// With channel sync the target's uid is sent, or 0 for no target, before the move is applied
	/// locally.
	/// </summary>
	public void MoveToTarget(Unit target)
	{
		if (IsMoveable == false)
			return;
		if (IsLocal == false)
			return;
		
		if (useChannelServer)
		{
			long targetUid = 0;
			if(target != null)
            {
				targetUid = target.uid;
            }
			Starter.Servers.ChannelServer.Proxy.Not_MoveToTarget(channelGroupIDExceptLocal, Nettention.Proud.RmiContext.ReliableSend, channeluid, uid, targetUid);
			MoveToTargetSync(target);
		}
        else
        {
			MoveToTargetSync(target);
        }
	}

	public void Attack(string triggerName)
	{
		if (IsDie)
			return;
		if (IsLocal == false)
			return;


		if (useChannelServer)
		{
			Starter.Servers.ChannelServer.Proxy.Not_Attack(channelGroupIDExceptLocal, Nettention.Proud.RmiContext.ReliableSend, channeluid, uid, triggerName);
			AttackSync(triggerName);
		}
        else
        {
			AttackSync(triggerName);
        }
	}

	public void AttackSync(string triggerName)
    {
		SetTrigger(triggerName);
	}

	/// <summary>
	/// Sets the move target and computes a stopping point 1.5 units short of it.
	/// </summary>
	public void MoveToTargetSync(Unit target)
    {
		move_target = target;
		RefreshMovePositionByMoveTarget();
		SetTrigger("move");
	}

	public void TalkWithMoveTarget()
	{
		if (move_target != null)
		{
			TalkWith(move_target);
			move_target = null;
		}
	}

	/// <summary>
	/// Only the owner talks. Units on the QuestCollect layer are skipped; they are handled by
	/// CollectWithMoveTarget. The "Talk" message is sent only when there is no talk quest or talk
	/// event for the unit. The server request and OnTalk fire regardless, and both targets are then
	/// cancelled with reason Talk.
	/// </summary>
	void TalkWith(Unit unit)
	{
		if(IsLocal == false)
        {
			return;
        }

		if (UnityUtil.CompareLayer(unit.gameObject, "QuestCollect"))
		{
			return;
		}

		if (unit == null)
		{
			return;
		}

		if (QuestAcceptor.instance != null && 
			!QuestAcceptor.instance.IsTalkQuestExist(unit) && 
			!QuestAcceptor.instance.IsTalkEventExist(unit))
		{
			unit.SendMessage("Talk", SendMessageOptions.DontRequireReceiver);
		}

		Starter.Servers.GameServer.Proxy.Req_Talk(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, unit.address);

		if (OnTalk != null)
		{
			OnTalk(this, unit);
		}

		CancelMoveTarget(TargetLostReason.Talk);
		CancelAttackTarget(TargetLostReason.Talk);
	}

	/// <summary>
	/// Starts a 2 second collect cast, but only for a move target on the QuestCollect layer.
	/// </summary>
	public void CollectWithMoveTarget()
	{
		if (IsLocal == false)
			return;

		if (move_target == null)
		{
			return;
		}

		if (UnityUtil.CompareLayer(move_target.gameObject, "QuestCollect") == false)
		{
			return;
		}

		castingLoop = StartCoroutine(CoCollect(2f));
	}

	private IEnumerator CoCollect(float fCastingTime_)
	{
		// The target is captured before Casting because Casting calls Wait, which clears
		// move_target. After the cast the collected unit's health is set to 0.
		Unit unit = move_target;
		Casting(fCastingTime_);
		yield return new WaitForSeconds(fCastingTime_);

		Status status = unit.GetComponent<Status>();
		status.CurrentHealth = 0;
		move_target = null;
	}
	
	public void Wait()
	{
		if (IsLocal == false)
			return;

		if (useChannelServer)
		{
			Starter.Servers.ChannelServer.Proxy.Not_Wait(channelGroupIDExceptLocal, Nettention.Proud.RmiContext.ReliableSend, channeluid, uid, position);
			WaitSync();
		}
        else
        {
			WaitSync();
        }
	}

	/// <summary>
	/// Clears the attack target, stops movement in place and fires the "wait" trigger.
	/// </summary>
	public void WaitSync()
    {
		attack_target = null;

		StopMoveSync();

		CancelMoveTarget(TargetLostReason.Wait);
		CancelAttackTarget(TargetLostReason.Wait);

		SetTrigger("wait");
	}

	public void StopMove()
    {
		if (IsLocal == false)
			return;

		if (useChannelServer)
		{
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
			{
				DedicatePacketSender.StopMove(channeluid, channelGroupIDExceptLocal, uid, position);
			}
            else
			{
				Starter.Servers.ChannelServer.Proxy.Not_StopMove(channelGroupIDExceptLocal, Nettention.Proud.RmiContext.ReliableSend, channeluid, uid, position);
			}
		}
		StopMoveSync();
	}

	/// <summary>
	/// Making the destination the current position lets SearchPath drop the active path whenever
	/// the old destination was beyond the change threshold. Then queued motion and the rigidbody
	/// are cleared.
	/// </summary>
	public void StopMoveSync()
    {
		move_target = null;

		move_position = position;
		ResetVelocity(true);

		if (rigid != null)
		{
			rigid.velocity = UnityEngine.Vector2.zero;
			rigid.Sleep();
		}
	}

	/// <summary>
	/// A dead ghost walks to the target instead of attacking it.
	/// </summary>
	public void AttackTarget(Unit target)
	{
		if (IsDie)
        {
			if (IsGhost)
            {
				MoveToTarget(target);
			}
			return;
        }

		if (IsLocal == false)
			return;
		attack_target = target;
		AttackTarget();
	}

	/// <summary>
	/// A channel client asks the dedicated server to start the attack and does not run the loop
	/// itself. The dedicated server and characters not synced through the channel run it directly.
	/// The client branch reads attack_target.uid, so a target must be set.
	/// </summary>
	public void AttackTarget(bool resetDelay = false)
	{
		if (IsLocal == false)
			return;

		if (IsDie)
        {
			if(IsGhost && attack_target != null)
            {
				MoveToTarget(attack_target);
			}
			return;
        }

		if (useChannelServer && GameManager.clientmode != GameManager.ClientMode.DedicateServer)
		{
			Starter.Servers.ChannelServer.Proxy.Not_AttackTargetStart(channelDedicateID, Nettention.Proud.RmiContext.ReliableSend, channeluid, uid, position, IsRight(), attack_target.uid, resetDelay);
		}
        else
        {
			AttackTargetSync(resetDelay);
		}
	}

	/// <summary>
	/// resetDelay lets the first swing happen at once. Any previous loop is stopped, so each call
	/// leaves at most one loop started here.
	/// </summary>
	public void AttackTargetSync(bool resetDelay)
    {
		if (attack_target == null)
			return;
		if (resetDelay)
			attackDelay = 0;

		if (attackLoop != null)
			StopCoroutine(attackLoop);
		attackLoop = StartCoroutine(AttackLoop());
	}

	private Coroutine attackLoop;
	/// <summary>
	/// Returns the spot to stand on to hit the target, on the side facing this character. With a
	/// local range, range = (near + far) / 2 + offset.x and minRange = near + offset.x, both scaled
	/// by |scale.x|. Example: near 1, far 3, offset 0.5 and scale 2 give range 5 and minRange 3. A
	/// circle melee uses half the radius with minRange 0. Other attack infos keep range 1.
	/// </summary>
	Vector3 GetAttackablePosition(CharacterAttackInfo attackInfo, Unit target)
    {
		bool isTargetRight = IsTargetRight(target);
		UnityEngine.Vector3 dir = (isTargetRight ? UnityEngine.Vector3.left : UnityEngine.Vector3.right);
		UnityEngine.Vector3 p = GetAttackTargetPosition();
        float range = 1f;
        float minRange = 0f;
        if (attackInfo != null)
        {
			if (attackInfo.NeedLocalRange())
			{
				range = (attackInfo.near + attackInfo.far) * 0.5f + attackInfo.offset.x;
				range *= Mathf.Abs(transform.localScale.x);
				minRange = (attackInfo.near + attackInfo.offset.x);
				minRange *= Mathf.Abs(transform.localScale.x);
			}
			else if(attackInfo.DamageData.damageType == Damage.DamageType.Melee)
			{
				if (attackInfo.DamageData.collisionType == Damage.CollisionType.Arc)
				{
					range = (attackInfo.DamageData.near + attackInfo.DamageData.far) * 0.5f + attackInfo.DamageData.offset.x;
					range *= Mathf.Abs(gameObject.transform.localScale.x);
					minRange = (attackInfo.DamageData.near + attackInfo.DamageData.offset.x);
					minRange *= Mathf.Abs(transform.localScale.x);
				}
				else if (attackInfo.DamageData.collisionType == Damage.CollisionType.Circle)
				{
					range = (attackInfo.DamageData.radius * 0.5f);
					range *= Mathf.Abs(gameObject.transform.localScale.x);
					minRange = 0;
				}
			}
		}
		else
		{
			range = AttackRange;
			minRange = MinAttackRange;
		}

		UnityEngine.Vector3 attackablePos = p + (dir * range);
		
		// The spot is clamped so it lies at most minRange (never less than the collision radius)
		// behind the current position, then snapped to the nearest walkable point.
		minRange = Mathf.Max(minRange, circleColRadius);
		if (isTargetRight)
        {
			if(attackablePos.x < position.x - minRange)
            {
				attackablePos.x = position.x - minRange;
			}
        }
        else
        {
			if(attackablePos.x > position.x + minRange)
            {
				attackablePos.x = position.x + minRange;
			}
		}
		return STAstarPath.instance.GetNearest(p, attackablePos, stageid);
	}

	/// <summary>
	/// Runs while the target is a living Character. It waits out attackDelay, cancels on an
	/// inactive target, picks an attack, walks into range while re-aiming every 0.333 seconds, then
	/// faces the target, attacks and schedules the next swing from status.AttackDelay. NPC and Door
	/// targets get one action only.
	/// </summary>
	IEnumerator AttackLoop()
	{
		if(status == null)
        {
			yield break;
        }

		while (HasAttackTarget())
		{
			if (attackDelay > 0)
			{
				yield return null;
			}
			else
			{
                if (IsDie)
                {
                    yield break;
                }
                if (attack_target.gameObject.activeInHierarchy == false)
				{
					CancelAttackTarget(TargetLostReason.Destroy);
					yield break;
				}

				currentAttackIndex = 0;
				if(attackInfos != null && attackInfos.Count > 1)
                {
					// With several attack infos, the one whose standing spot is closest to the
					// current position is chosen. For example, spots 4 and 1 units away pick the
					// second.
					CharacterAttackInfo near = attackInfos.OrderBy(r => UnityEngine.Vector3.SqrMagnitude(position - GetAttackablePosition(r, attack_target))).FirstOrDefault();
					if (near != null)
					{
						currentAttackIndex = attackInfos.IndexOf(near);
					}
                }

				while (IsTargetInRange() == false)
				{
                    if (IsDie)
                    {
                        yield break;
                    }

                    if (attack_target == null)
                    {
                        yield break;
                    }
                    Vector3 pos = GetAttackablePosition(CurrentAttackInfo, attack_target);

					// Move orders from the loop are sent to the other peers before they are
					// applied here.
					if (useChannelServer)
					{
						DedicatePacketSender.MoveTo(channeluid, channelGroupIDExceptLocal, uid, pos, true);
						MoveToSync(pos, true);
					}
					else
					{
						MoveToSync(pos, true);
					}
					yield return new WaitForSeconds(0.333f);
				}

				bool isRight = IsTargetRight();
				FlipToRight(isRight);

				string attackTrigger = CurrentAttackInfo != null ? CurrentAttackInfo.triggerName : "attack";

				if (useChannelServer)
				{
					DedicatePacketSender.AttackTarget(channeluid, channelGroupIDExceptLocal, uid, position, isRight, attackTrigger);
					DoAttack(isRight, attackTrigger);
				}
                else
                {
					DoAttack(isRight, attackTrigger);
				}
				
				attackDelay = status.AttackDelay;
				if (UnityUtil.CompareLayer(attack_target.gameObject, "NPC") ||
						UnityUtil.CompareLayer(attack_target.gameObject, "Door"))
				{
					yield break;
				}
			}
		}
		yield break;
	}

    private int socialActionParameter = -1;
	public void SocialAction(int id)
	{
		if (IsDie)
		{
			return;
		}
		if (IsLocal == false)
		{
			return;
		}

		if (useChannelServer)
		{
			Starter.Servers.ChannelServer.Proxy.Not_SocialAction(channelGroupIDExceptLocal, Nettention.Proud.RmiContext.ReliableSend, channeluid, uid, id);
			SocialActionSync(id);
		}
		else
		{
			SocialActionSync(id);
		}
	}

	/// <summary>
	/// Just sets the "socialAction" float; ResetAllAnimEvent puts it back to 0.
	/// </summary>
	public void SocialActionSync(int id)
	{
		if (anim == null)
		{
			return;
		}
		anim.SetFloat("socialAction", id);
	}

	/// <summary>
	/// Attacks in the current facing direction without needing a target.
	/// </summary>
	public void PlayerAttck()
    {
		if (IsLocal == false)
			return;
		if (IsDie)
			return;

		if (useChannelServer)
        {
			Starter.Servers.ChannelServer.Proxy.Not_AttackTarget(channelGroupIDExceptLocal, Nettention.Proud.RmiContext.ReliableSend, channeluid, uid, position, IsRight(), "attack");
			DoAttack(IsRight(), "attack");
		}
        else
        {
			DoAttack(IsRight(), "attack");
        }
    }

	/// <summary>
	/// An NPC or Door target is talked to instead of attacked. Pending "damage" and "attack"
	/// triggers are cleared so they do not fire after this one. The facing change is applied on the
	/// next frame. The quest attack report is sent only for the local player's character.
	/// </summary>
	public void DoAttack(bool isRight, string triggerName="attack")
	{
		if (attack_target != null)
		{
			if (UnityUtil.CompareLayer(attack_target.gameObject, "NPC") ||
				UnityUtil.CompareLayer(attack_target.gameObject, "Door"))
			{
				TalkWith(attack_target);
				return;
			}
		}

		if (string.IsNullOrEmpty(triggerName))
        {
			triggerName = "attack";
        }

		if (anim != null)
		{
			ResetTrigger("damage");
			ResetTrigger("attack");
		}

		SetTrigger(triggerName);
		StartCoroutine(RotateNextFrame(isRight));
			
		if (QuestAcceptor.instance != null && QuestAcceptor.instance.IsAttackSuccessExist(this) && Starter.API.Game.IsLocalCharacter(uid))
		{
			Starter.Servers.GameServer.Proxy.Req_QuestAttackSuccess(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, uid);
		}
	}

	private IEnumerator RotateNextFrame(bool right)
    {
		yield return null;
		FlipToRight(right);
	}

	/// <summary>
	/// Not available when dead or already in town. The return request is sent after a 1.1 second
	/// cast.
	/// </summary>
	public void ReturnToTown()
	{
		if (IsDie)
		{
			return;
		}
		if (GameManager.instance.IsCurrentStageTown())
		{
			return;
		}
		castingLoop = StartCoroutine(CoGoTown(1.1f));
	}
	private GameObject objCastingEffect = null;
	/// <summary>
	/// Cancels any earlier cast, stops the character and shows the gauge. A destroyed Unity object
	/// compares equal to null, so once the last effect has been destroyed a new one is taken from
	/// the pool. The "Potalcasting" trigger fires when the effect is in place.
	/// </summary>
	public void Casting(float fCastingTime)
	{
		CancelCasting();
		Wait();
		ShowCastingGauge(fCastingTime);
		if (objCastingEffect == null)
		{
			ObjectPoolManager.instance.PopAync("Assets/Prefab/Effects/CastingEffect.prefab", delegate (GameObject obj)
			{
				objCastingEffect = obj;
				objCastingEffect.transform.SetParent(this.transform, false);
				objCastingEffect.SetActive(true);
				Destroy(objCastingEffect, fCastingTime);

				SetTrigger("Potalcasting");
			});
		}
		else
		{
			objCastingEffect.transform.SetParent(this.transform, false);
			objCastingEffect.SetActive(true);
			Destroy(objCastingEffect, fCastingTime);
			SetTrigger("Potalcasting");
		}
	}

	private IEnumerator CoGoTown(float fCastingTime_)
	{
		Casting(fCastingTime_);
		yield return new WaitForSeconds(fCastingTime_);
		Starter.Servers.GameServer.Proxy.Req_ReturnToTown(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, GameManager.CurrentPosition);
	}

	/// <summary>
	/// The gauge is loaded asynchronously and made to follow this character with no offset.
	/// </summary>
	private void ShowCastingGauge(float fCastingTime_)
	{
		ObjectPoolManager.instance.PopAync("Assets/Prefab/ETC/CastingCanvas.prefab", delegate (GameObject poolObj)
		{
			GUI_CastingGauge castingGauge = poolObj.GetComponent<GUI_CastingGauge>();
			castingGauge.CastingTime = fCastingTime_;
			StickToObject stick = castingGauge.GetComponent<StickToObject>();
			if (stick != null)
			{
				stick.target = this.gameObject;
				stick.Offset = Vector3.zero;
			}
		});
	}

	private Coroutine castingLoop = null;
	/// <summary>
	/// Does nothing for a dead character. Otherwise it stops the character, destroys the effect and
	/// stops the running cast coroutine.
	/// </summary>
	private void CancelCasting()
	{
		if (IsDie)
		{
			return;
		}
		Wait();
		if (objCastingEffect != null)
		{
			Destroy(objCastingEffect);
		}
		if (castingLoop != null)
		{
			StopCoroutine(castingLoop);
		}
	}

	public void ApplyBuffSequentially(int buffID)
	{
		StartCoroutine(CoApplyBuffSequentially(buffID));
	}

	/// <summary>
	/// Returns null for a null or empty guid, or when no equipped item has that guid.
	/// </summary>
	public InventoryItem GetEquipmentItem(string item_guid)
	{
		if (string.IsNullOrEmpty(item_guid))
		{
			return null;
		}
		foreach (Equipment equipment in equipments)
		{
			if (equipment.item == null)
			{
				continue;
			}
			if (equipment.item.item_guid != item_guid)
			{
				continue;
			}
			return equipment.item;
		}
		return null;
	}

	/// <summary>
	/// The n-th pending buff waits n-1 seconds, applies whatever ID is at the front, and pops the
	/// front after 0.8 seconds. Example: A, B and C added in one frame apply A at 0 s, B at 1 s (A
	/// popped at 0.8 s) and C at 2 s.
	/// </summary>
	public IEnumerator CoApplyBuffSequentially(int buffID)
	{
		buffWaitList.Add(buffID);
		if (buffWaitList.Count > 1)
		{
			yield return new WaitForSeconds(buffWaitList.Count - 1);
		}
		int buffApplyID = buffWaitList.Front();
		ApplyBuff(buffApplyID, this, 0);
		yield return new WaitForSeconds(0.8f);
		buffWaitList.PopFront();
	}

	/// <summary>
	/// Buffs addressed to another character are skipped (0 means any). The remaining life is the
	/// duration minus the time since the server start. Example: 30 s started 12 s ago gives 18 s.
	/// An existing buff is refreshed; otherwise one is created.
	/// </summary>
	public void ChaeckAndApplyBuffByServer(BuffInstance buff)
	{
		if (buff.characteruid != 0 && buff.characteruid != uid)
		{
			return;
		}

		Buff exist = buffObjects.Find(r => r.buffData.buffID == buff.buffID);
		TimeSpan diff = ServerTime.Time - buff.startTime;
		float lifeTime = buff.duration - (float)diff.TotalSeconds;
		if (exist != null)
		{
			exist.SetLifeTime(lifeTime, false);
		}
		else
		{
			DoApplyBuff(buff.buffID, lifeTime, buff.connectedItem);
		}
	}

	public void ApplyBuffDelay(int buffID, Character caster, long character_uid = 0)
	{
		StartCoroutine(CoApplyBuff(buffID, caster, character_uid));
	}

	/// <summary>
	/// Applies the buff one frame later.
	/// </summary>
	private IEnumerator CoApplyBuff(int buffID, Character caster, long character_uid = 0)
	{
		yield return null;
		ApplyBuff(buffID, caster, character_uid);
	}

	/// <summary>
	/// The caster defaults to this character and unknown IDs are ignored. A dead character takes
	/// only buffs marked applyByForce. A non-group buff with no uid targets this character. The
	/// connected item is taken from the caster's equipment using the first connected guid.
	/// </summary>
	public void ApplyBuff(int buffID, Character caster = null, long character_uid = 0)
	{
		if (caster == null)
		{
			caster = this;
		}
		BuffData buffData = BuffDataManager.instance.GetBuffByID(buffID);
		if (buffData == null)
		{
			return;
		}
		if (IsDie && buffData.applyByForce == false)
			return;
		if (character_uid == 0 && buffData.groupbuff == false)
		{
			character_uid = uid;
		}
		string item_guid = buffData.connectedItems.FirstOrDefault();
		InventoryItem item = caster.GetEquipmentItem(item_guid);
		ItemSimple connectedItem = item == null ? null : new ItemSimple() { item_guid = item.item_guid, level = item.Level, grade = item.Grade };

		float lifeTime = 0.0f;
		// A buff meant for another character is not created here; only its data time is reported.
		// Otherwise any existing copy is stopped and a new one is created.
		if (character_uid != 0 && character_uid != uid)
		{
			lifeTime = buffData.time;
		}
		else
		{
			DoRemoveBuff(buffID);
			lifeTime = DoApplyBuff(buffID, 0, connectedItem);
		}

		// Only the local player's character on the normal client reports to the server, and only
		// for a positive lifetime.
		if (Starter.API.Game.IsLocalCharacter(uid) && lifeTime > 0 && GameManager.clientmode == GameManager.ClientMode.Default)
		{
			Starter.Servers.GameServer.Proxy.Req_ApplyBuff(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, buffID, lifeTime, character_uid, connectedItem);
		}
		Debug.LogFormat("ApplyBuff({0}, {1})", buffID, character_uid);
	}

	/// <summary>
	/// Does nothing when dead. The local player on the normal client sends a request to the server
	/// instead of removing the buff here; every other case removes it directly.
	/// </summary>
	public void RemoveBuff(int buffID)
	{
		if (IsDie)
			return;
		if (Starter.API.Game.IsLocalCharacter(uid) && GameManager.clientmode == GameManager.ClientMode.Default)
		{
			Starter.Servers.GameServer.Proxy.Req_RemoveBuff(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, buffID, uid);
		}
		else
		{
			DoRemoveBuff(buffID);
		}
	}

	/// <summary>
	/// Only stops the buff; it leaves buffObjects through Buff_OnEndBuff.
	/// </summary>
	public void DoRemoveBuff(int buffID)
	{
		Buff buff = buffObjects.Find(r => r.buffData.buffID == buffID);
		if (buff == null)
			return;
		buff.StopBuff();
	}

	/// <summary>
	/// Returns the live list, not a copy.
	/// </summary>
	public List<Buff> GetBuffs()
    {
		return buffObjects;
	}

	public Buff GetBuff(int buffID)
	{
		if (IsDie)
			return null;
		Buff buff = buffObjects.Find(r => r.buffData.buffID == buffID);

		if (buff == null)
		{
			return null;
		}
		return buff;
	}

	/// <summary>
	/// The buff object is parented to the character at zero offset and scale one. A time of 0 keeps
	/// the buff data's own duration; any other value overrides it. Returns the lifetime used, or 0
	/// when the object could not be created.
	/// </summary>
	private float DoApplyBuff(int buffID, float time, ItemSimple connectedItem)
	{
		GameObject buffObject = buffManager.CreateBuffObject(buffID, this, connectedItem);
		if (buffObject == null)
		{
			Debug.LogErrorFormat("CreateBuffObjectFail : {0}", buffID);
			return 0;
		}
		buffObject.transform.parent = this.transform;
		buffObject.transform.localPosition = Vector3.zero;
		buffObject.transform.localScale = Vector3.one;

		Buff buff = buffObject.GetComponent<Buff>();
		buff.OnEndBuff += Buff_OnEndBuff;

		buffObjects.Add(buff);

		if (time == 0)
		{
			time = buff.buffData.time;
		}
		else
		{
			buff.SetLifeTime(time, false);
		}

		if (OnBuffStart != null)
		{
			OnBuffStart(this, buff);
		}

		return time;
	}

	void Buff_OnEndBuff(Buff buff)
    {
		buff.OnEndBuff -= Buff_OnEndBuff;
		buffObjects.Remove(buff);
	}

	/// <summary>
	/// Restores server-held buffs on their remaining time; buffs that have already expired are
	/// skipped.
	/// </summary>
	void ApplyBuff(List<BuffInstance> buffs)
	{
		foreach (BuffInstance bi in buffs)
		{
			if (bi.characteruid != 0 && bi.characteruid != uid)
			{
				continue;
			}
			TimeSpan diff = ServerTime.Time - bi.startTime;
			float lifeTime = bi.duration - (float)diff.TotalSeconds;
			if (lifeTime > 0)
			{
				DoApplyBuff(bi.buffID, lifeTime, bi.connectedItem);
			}
		}
	}

	void ResetBuff()
    {
		if (buffObjects.IsEmpty())
        {
			return;
        }

		// Iterates over a copy because StopBuff can remove entries from buffObjects through
		// OnEndBuff.
		Buff[] buffArray = buffObjects.ToArray();
		foreach (Buff buff in buffArray)
		{
			buff.StopBuff();
		}
	}

	/// <summary>
	/// The hit reaction runs everywhere except on the dedicated server for channel-synced
	/// characters. The combo count resets only when OnDamaged has listeners.
	/// </summary>
	public void Damaged(DamageInstance dmg)
	{
		bool isRight = IsRight();
		if (useChannelServer == false || GameManager.clientmode != GameManager.ClientMode.DedicateServer)
		{
			DoDamaged(dmg.noDamping, dmg.noFreeze, dmg.down, isRight, dmg.knockback > 0, dmg.KnockbackVector, dmg.blackHole, dmg.blackHoleDuration, dmg.position);
		}

		if (OnDamaged != null)
		{
			ComboCount = 0;
			OnDamaged(this, dmg);
		}
	}

	/// <summary>
	/// A knockback moves along the vector times 9 for 0.08 seconds, so (1, 0) pushes 0.72 units
	/// right at 9 units per second. A knockback takes precedence over a pull.
	/// </summary>
	public void DoDamaged(bool noDamping, bool noFreeze, bool down, bool isRight, bool knockback, UnityEngine.Vector3 knockbackVector, float blackhole, float blackHoleDuration, UnityEngine.Vector3 blackholePosition)
    {
		if (noDamping == false)
			Damp();

		if (noFreeze == false)
			Freeze();

		if (down)
		{
			SetTrigger("down");
		}
        else
        {
			SetTrigger("damage");
		}

		if (knockback)
        {
			coKnockBack = StartCoroutine(CoKnockBack(knockbackVector * 9.0f, 0.08f));
        }
        else if (blackhole > 0)
        {
			coBlackHole = StartCoroutine(CoBlackHole(blackholePosition, blackhole, blackHoleDuration));
		}
		Blink();
	}

    IEnumerator CoKnockBack(UnityEngine.Vector2 moveVector, float duration)
	{
		noRotateMove = true;
		UnityEngine.Vector3 knockbackpos = position + (UnityEngine.Vector3)(moveVector * duration);
		float speed = moveVector.magnitude;
		// A moving character resumes its old destination afterwards, while a standing one stays at
		// the spot it was knocked to.
		if(state == State.Move)
        {
			backupMovePosition = move_position;
		}
        else
        {
			backupMovePosition = knockbackpos;
		}
		// This runs inside StartCoroutine before DoDamaged stores the returned handle. When no
		// other knockback or pull is running, the setter therefore applies it instead of diverting
		// it into backupMovePosition.
		move_position = knockbackpos;
		// Waits for the path to the knockback point, then walks the interpolator until the path
		// ends or the duration runs out.
		yield return new WaitUntil(() => searchingPath == false);
		while (interpolator.valid)
		{
			interpolator.distance += Time.deltaTime * speed;
			position = interpolator.position;

			if (interpolator.remainingDistance < 0.0001f)
			{
				break;
			}
			duration -= Time.deltaTime;

			if (duration < 0)
            {
				break;
            }
			yield return null;
		}
		// The handle is cleared before the backup is restored, so the setter accepts the restore.
		coKnockBack = null;
		move_position = backupMovePosition;
		noRotateMove = false;
	}

    /// <summary>
    /// Pulls the character toward the given point at the given speed for at most duration seconds,
    /// then restores the earlier destination.
    /// </summary>
    IEnumerator CoBlackHole(UnityEngine.Vector3 blackholePosition, float speed, float duration)
	{
		noRotateMove = true;
		backupMovePosition = move_position;
		move_position = blackholePosition;
		yield return new WaitUntil(() => searchingPath == false);
		while (interpolator.valid)
		{
			interpolator.distance += Time.deltaTime * speed;
			position = interpolator.position;

			if (interpolator.remainingDistance < 0.0001f)
			{
				break;
			}
			duration -= Time.deltaTime;

			if (duration < 0)
			{
				break;
			}
			yield return null;
		}
		coBlackHole = null;
		move_position = backupMovePosition;
		noRotateMove = false; 
	}

	/// <summary>
	/// A miss does nothing. The combo count goes up only when OnAttacked has listeners. Each hit
	/// restores mana_recovery mana and vampiric health, notifies every buff, and runs HitAttack
	/// effects on every equipped item, plus HitSkillAttack for skill damage.
	/// </summary>
	public void AttackSuccess(Unit target, DamageInstance dmg, float damage, bool miss)
	{
		if (miss)
		{
			return;
		}
		if (OnAttacked != null)
		{
			ComboCount++;
			OnAttacked(this, target, dmg, damage);
		}

		status.ChangeMP(status.statistic.mana_recovery, Status.ChangeReason.Recovery, false);
		status.ChangeHealth(status.statistic.vampiric, Status.ChangeReason.Recovery, false, CharacterAttribute.None, false);

		List<Buff> buffs = buffObjects;
		foreach (Buff buff in buffs)
		{
			buff.OnAttackSuccess(target, dmg, damage);
		}

		foreach (Equipment equipment in equipments)
		{
			InventoryItem item = equipment.item;
			if (item == null)
			{
				continue;
			}

			UseItem(item, ItemEffect.ECharacterTiming.HitAttack);
			if (dmg.skill)
			{
				UseItem(item, ItemEffect.ECharacterTiming.HitSkillAttack);
			}
		}
	}

	/// <summary>
	/// Normal client only. A running shake is stopped and the node recentred before a new shake
	/// starts.
	/// </summary>
	public void Damp()
	{
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			return;
		}
		if (dampingNode == null)
		{
			return;
		}
		if (coDamping != null)
		{
			dampingNode.transform.localPosition = Vector3.zero;
			StopCoroutine(coDamping);
		}
		coDamping = StartCoroutine(Damping());
	}

	/// <summary>
	/// Shakes in a random direction of up to 0.5 units for about 1/6 second (t falls at 6 per
	/// second). It moves by the change between frames and ends exactly at zero.
	/// </summary>
	IEnumerator Damping()
	{
		Vector3 dir = UnityEngine.Random.insideUnitCircle * 0.5f;
		float t = 1;
		Vector3 previous = Vector3.zero;
		while (t > 0)
		{
			Vector3 damp = dir * DampingFormular(t);
			Vector3 delta = damp - previous;
			previous = damp;
			dampingNode.transform.localPosition += delta;
			t -= Time.deltaTime * 6;
			yield return null;
		}
		dampingNode.transform.localPosition = Vector3.zero;
		coDamping = null;
	}

	#region Blink

	/// <summary>
	/// Ignored while already frozen; FreezeForce restarts it with the new time.
	/// </summary>
	public void Freeze(float time = 0.1f)
    {
		if (IsDie)
		{
			return;
		}
		if (freezing == null)
		{
			freezing = StartCoroutine(Freezing(time));
		}
	}

	public void FreezeForce(float time)
    {
		if (IsDie)
		{
			return;
		}
		if (freezing != null)
		{
			StopCoroutine(freezing);
		}
		freezing = null;
		Freeze(time);
	}

	public void StopFreeze()
    {
		if (freezing != null)
		{
			StopCoroutine(freezing);
		}

		if(anim != null)
        {
			anim.speed = 1;
        }

		freezing = null;
	}

	/// <summary>
	/// SetTrigger("wait") runs inside StartCoroutine before the handle is stored in freezing, so
	/// the freeze guard does not block it. Then the animator is paused for the given time.
	/// </summary>
	IEnumerator Freezing(float time)
	{
		if (anim == null)
		{
			yield break;
		}
		noRotateMove = true;
		SetTrigger("wait");
		anim.speed = 0;
		yield return new WaitForSeconds(time);
		anim.speed = 1;
		freezing = null;
		noRotateMove = false;
	}

	private Coroutine freezing;
	private Coroutine blinking;

    /// <summary>
    /// Needs the cached sprite (from Start, Hide or Show). A new blink is ignored while one is
    /// running.
    /// </summary>
    public void Blink(float time = 0.1f)
    {
        if (IsDie)
        {
            return;
        }
        if (blinking == null && image != null)
        {
            blinking = StartCoroutine(CoBlinking(time));
        }
    }

    private IEnumerator CoBlinking(float time)
    {
        image.material.SetFloat("_Override", 1);
        yield return new WaitForSeconds(time);
        image.material.SetFloat("_Override", 0);
        blinking = null;
    }

    private float DampingFormular(float x)
    {
        return x * Mathf.Sin(x * Mathf.PI * 2.5f);
	}

	#endregion
		
	/// <summary>
	/// The owner needs an item in the "dodge" slot whose cooldown has elapsed, otherwise a message
	/// is shown. Copies this client does not own do nothing here; they apply dodges through
	/// DoDodge.
	/// </summary>
	public void Dodge(UnityEngine.Vector3 vector)
    {
        if (IsDie)
        {
            return;
        }

        if (anim == null)
        {
            return;
        }
        if (useDodge == false)
        {
            return;
        }
        if (IsLocal)
        {
            Equipment equipment = equipments.Find(r => r.slotname == "dodge");
            if (equipment == null || equipment.item == null)
            {
                return;
            }
            if (GameManager.instance.CheckCooltime(equipment.item.item_guid) == false)
            {
                Starter.API.Game.ShowCenterMessage(string.Format(ScriptLocalization.Get("NeedReuseTime"), equipment.item.iteminfo.Name, GameManager.instance.GetCooltime(equipment.item.item_guid)));
               return;
            }
           

			if (useChannelServer)
            {
				Starter.Servers.ChannelServer.Proxy.Not_Dodge(channelGroupIDExceptLocal, Nettention.Proud.RmiContext.ReliableSend, channeluid, uid, position, vector);
				DoDodge(vector);
            }
            else
            {
				DoDodge(vector);
			}
        }
    }

	/// <summary>
	/// Records the dodge destination as the targeting point without sending it, cancels both
	/// targets and clears a pending "move" trigger. The owner then uses up the dodge equipment.
	/// </summary>
	public void DoDodge(UnityEngine.Vector3 vector)
	{
		if (IsDie)
		{
			return;
		}

		if (anim == null)
		{
			return;
		}
		if (useDodge == false)
		{
			return;
		}
		SetTargetingPointWithoutSync(position + vector);

        CancelAttackTarget(TargetLostReason.Dodge);
        CancelMoveTarget(TargetLostReason.Dodge);
        ResetTrigger("move");

		if(IsLocal == true)
        {
			GameManager.instance.UseEquipment("dodge");
		}
	}


	/// <summary>
	/// Faces the move destination; when the x values are equal the facing is left unchanged.
	/// </summary>
	public void Flip()
	{
		if (move_position.x == position.x)
		{
			return;
		}

		if (move_position.x < position.x)
		{
			FlipToLeft();
		}
		else
		{
			FlipToRight();
		}
	}

	private void FlipToLeft()
	{
		FlipToRight(false);
	}

	private void FlipToRight()
	{
		FlipToRight(true);
	}

    /// <summary>
    /// Facing is stored in the sign of the root x scale: negative means right. flipLock freezes the
    /// current facing.
    /// </summary>
    public void FlipToRight(bool right)
    {
        if (flipLock)
        {
            return;
        }

		float x = transform.localScale.x;
		float y = transform.localScale.y;
		float z = transform.localScale.z;

        if (right != IsRight())
		{
			transform.localScale = new Vector3(
				-x,
				y,
				z
			);
		}
	}

	public bool IsRight()
	{
		return transform.localScale.x < 0;
    }

	/// <summary>
	/// Only a living Character counts as a target; other Unit types return false.
	/// </summary>
	public bool HasAttackTarget()
	{
		if (attack_target == null)
			return false;

		Character cha = attack_target as Character;
		if (cha == null)
			return false;

		if (cha.IsDie)
			return false;

		return true;
	}

	public bool IsTargetInRange()
	{
		return IsTargetInRange(attack_target);
	}

	/// <summary>
	/// Players must also be within 0.07 vertically of the target. With attack infos the current one
	/// decides; otherwise the Attacker component does, and false is returned when there is none.
	/// </summary>
	public bool IsTargetInRange(Unit unit)
	{
		if(unit == null)
        {
			return false;
        }

		if (IsPlayer)
		{
			if (Mathf.Abs(position.y - unit.position.y) > 0.07f)
			{
				return false;
			}
		}

		if (attackInfos == null || attackInfos.Count == 0)
		{
			if (attack == null)
				return false;
			return attack.IsTargetInRangeBothSide(unit);
		}
		else
		{
			if (CurrentAttackInfo != null)
			{
				return CurrentAttackInfo.IsTargetInRangeBothSide(this, unit);
			}
			return false;
		}
	}

	public bool IsTargetRight()
	{
		return IsTargetRight(attack_target);
	}

	/// <summary>
	/// Compares positions on x only; the target must not be null.
	/// </summary>
	public bool IsTargetRight(Unit target)
	{
		return position.x < target.transform.localPosition.x;
	}

	public void FlipToTarget()
	{
		FlipToRight(IsTargetRight());
	}

	public void FlipTo(Unit target)
	{
		FlipToRight(IsTargetRight(target));
	}

	private UnityEngine.Animator _anim;
	private UnityEngine.Vector3 _animInitPosition;
	private Dictionary<string, int> animTrigger = new Dictionary<string, int>();
	/// <summary>
	/// Found lazily, under the damping node once that exists. The first lookup also records the
	/// animator's starting offset, which OnDestroyPool restores, and builds the trigger table.
	/// </summary>
	public UnityEngine.Animator anim
	{
		get
		{
			if (_anim == null)
			{
				if (dampingNode == null)
				{
					_anim = GetComponentInChildren<UnityEngine.Animator>();
				}
				else
				{
					_anim = dampingNode.GetComponentInChildren<UnityEngine.Animator>();
				}

				if(_anim != null)
				{
					_animInitPosition = _anim.transform.localPosition;
				}

				if (_anim != null)
				{
					InitAnimTrigger();
				}
			}
			return _anim;
		}
	}

	private void InitAnimTrigger()
    {
		animTrigger.Clear();

		foreach (var item in anim.parameters)
		{
			if (item.type == AnimatorControllerParameterType.Trigger)
				animTrigger.Add(item.name, item.nameHash);
		}
	}

	/// <summary>
	/// Returns the point on the target's collider nearest a probe at this character's x and the
	/// target's y. With no target it returns the character's own position.
	/// </summary>
	public Vector3 GetAttackTargetPosition()
	{
		if (attack_target == null)
			return position;

		if (attackInfos == null || attackInfos.Count == 0)
		{
			Vector3 pos = position;
			pos.y = attack_target.position.y;

			return Damage.GetColliderPoint(attack_target, pos, attack_target.position);
		}
		else
		{
			Vector3 pos = position;
			pos.y = attack_target.position.y;
			return Damage.GetColliderPoint(attack_target, pos, attack_target.position);
		}
	}

	/// <summary>
	/// A door supplies its own approach point; other units use their collider point. A move target
	/// must be set.
	/// </summary>
	public UnityEngine.Vector3 GetMoveTargetPosition()
	{
        NPC_Door door = move_target.GetComponent<NPC_Door>();
        if (door != null)
        {
			return door.GetMoveTarget();
        }

		return Damage.GetColliderPoint(move_target, position, move_target.position);
	}

	#region Item

	/// <summary>
	/// True when at least one effect targets the character at this timing.
	/// </summary>
	private bool CheckUseItem(InventoryItem item, ItemEffect.ECharacterTiming timing)
    {
		List<ItemEffect> effects = item.effects;
		for (int i = 0; i < effects.Count; ++i)
		{
			ItemEffect effect = effects[i];
			if (effect.target != ItemEffect.ETarget.Character)
			{
				continue;
			}
			if (effect.timing != timing)
			{
				continue;
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns false when no effect matches or a skill is blocked. Bots and the dedicated server
	/// run the effects directly. On a client, a Used item only sends a request, and only for the
	/// local player's character, marking a skill request as pending. Other timings run locally.
	/// </summary>
	public bool UseItem(InventoryItem item, ItemEffect.ECharacterTiming timing)
	{
		ItemInfo itemInfo = item.iteminfo;

		if(CheckUseItem(item, timing) == false)
        {
			return false;
        }

		bool isSkill = (itemInfo.type == ItemInfo.ItemType.Skill || itemInfo.type == ItemInfo.ItemType.Character);
		if (isSkill && IsEnableUseSkill == false)
		{
			return false;
		}

		if (isBotPlayer || GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			DoUseItem(item, timing, IsRight());
			return true;
		}
		

		// Used 인 상황일 때 서버에 요청 보낸다.
		if (timing == ItemEffect.ECharacterTiming.Used)
		{
			if (Starter.API.Game.IsLocalCharacter(uid))
			{
				if (isSkill)
				{
					IsReqUseSkill = true;
				}
				Starter.Servers.GameServer.Proxy.Req_UseItem(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, uid, item.uid, timing, TargetingPoint, position, IsRight());
			}
		}
		else
		{
			DoUseItem(item, timing, IsRight());
		}
		return true;
	}

	/// <summary>
	/// Common effect types are handled first and character effect types only when the common switch
	/// does not handle them. useSucceed records whether any effect was handled.
	/// </summary>
	public void DoUseItem(InventoryItem item, ItemEffect.ECharacterTiming timing, bool isRight)
	{
		ItemInfo itemInfo = item.iteminfo;
		bool useSucceed = false;
		StartCoroutine(RotateNextFrame(isRight));

		foreach (ItemEffect effect in item.effects)
		{
			if (effect.target != ItemEffect.ETarget.Character)
			{
				continue;
			}
			if (effect.timing != timing)
			{
				continue;
			}

			bool done = true;
			Vector3 offset = effect.offset;
			offset.Scale(transform.localScale);

			switch (effect.type_common)
			{
				case ItemEffect.ETypeForCommon.PlaySound:
					break;
				case ItemEffect.ETypeForCommon.CreateDamage:
					break;
				case ItemEffect.ETypeForCommon.CreateEffect:					
					break;
				case ItemEffect.ETypeForCommon.SpawnPet:					
					break;
				// Spawns through the item in this character's "striker_skill" slot by running its
				// Used effects recursively. When that slot or item is missing the whole method
				// returns, so neither mana nor OnUseItem is touched.
				case ItemEffect.ETypeForCommon.SpawnCharacter:
					Vector3 creatPos;
					if (effect.bParam)
                    {
						creatPos = position;
                    }
                    else
                    {
						creatPos = TargetingPoint;
                    }
					FlipToRight(isRight);
					CharacterSaveData targetCharacter = playerData.GetCharacter(uid);
					if (targetCharacter == null)
					{
						return;
					}
					Equipment equipment = targetCharacter.equipment.Equipments.Find(c => c.slotType == "striker_skill");
					if (equipment == null)
					{
						UnityEngine.Debug.Log("There is no striker equipment");
						return;
					}
					if (equipment.item == null)
					{
						UnityEngine.Debug.Log("There is no equiped item in striker_skill slot");
						return;					
					}
					DoUseItem(equipment.item, ItemEffect.ECharacterTiming.Used, isRight);
					break;
				default:
					done = false;
					break;
			}

			if (done == false)
			{
				done = true;
				switch (effect.type)
				{
					case ItemEffect.ETypeForCharacter.AddBuff:
						if (effect.buffID != 0)
						{
							Buff buff = GetBuff(effect.buffID);
							// A buff marked activeWhenItemEquipped that is already active is
							// removed, so this effect works as a toggle for such buffs.
							if(buff != null && buff.buffData != null && buff.buffData.activeWhenItemEquipped == true)
                            {
								DoRemoveBuff(effect.buffID);
                            }
							else
                            {
								ApplyBuff(effect.buffID);
							}								
						}
						break;
					
					case ItemEffect.ETypeForCharacter.AddBuffSequentially:
						if (effect.buffID != 0)
						{
							ApplyBuffSequentially(effect.buffID);
						}
						break;
					case ItemEffect.ETypeForCharacter.SetTrigger:
						if (IsDie)
						{
							break;
						}
						SetTrigger(effect.strParam);
						break;
					case ItemEffect.ETypeForCharacter.AddMana:
						if (IsDie)
						{
							break;
						}
						status.ChangeMP(effect.fParam, Status.ChangeReason.Effect);
						break;
					default:
						done = false;
						break;
				}
			}

			useSucceed |= done;
		}

		// Mana is charged only for a Used item that handled at least one effect. The cost is
		// reduced by the summed buff ratio: cost 20 with ratio 0.25 spends 15.
		if (timing == ItemEffect.ECharacterTiming.Used && useSucceed)
		{
			float ratio = GetRatioOfBuffEventActionTypeAndItemType(BuffEvent.EAction.MPControlByItemtype, item.iteminfo.type);
			status.ChangeMP(-(item.mana_cost - (item.mana_cost * ratio)), Status.ChangeReason.Use);
		}

		if (timing == ItemEffect.ECharacterTiming.Used && OnUseItem != null)
		{
			OnUseItem(this, itemInfo);
		}
	}

    /// <summary>
    /// Adds up every active buff's ratio for the action and item type.
    /// </summary>
    public float GetRatioOfBuffEventActionTypeAndItemType(BuffEvent.EAction actionType, ItemInfo.ItemType itemType)
	{
		float sum = 0;
		foreach (Buff buff in GetBuffs())
		{
			sum += buff.GetRatioOfBuffEventActionTypeAndItemType(actionType, itemType);
		}
		return sum;
	}



	#endregion

	public void AddDungeonBuff()
    {
		foreach (Buff buff in GetBuffs())
		{
			if (buff == null)
			{
				continue;
			}
			buff.OnEnterDungeon(this);
		}
	}

	/// <summary>
	/// When statistics come from the server, Start and Equip stats are skipped here. Other timings
	/// are always applied and announced.
	/// </summary>
	private void ApplyItemStats(InventoryItem item, ItemEffect.ECharacterTiming timing)
    {
		if(statisticFromServer == true)
        {
			if(timing == ItemEffect.ECharacterTiming.Start || timing == ItemEffect.ECharacterTiming.Equip)
            {
				return;
            }
        }
        status.ApplyItemStats(item, timing);
        if (OnChangeItemStats != null)
        {
            OnChangeItemStats();
        }
    }

	public void OnKillCharacter(Character character)
	{
		if (OnKill != null)
		{
			OnKill(this, character);
		}
	}

    /// <summary>
    /// Attacks with status.Power scaled by the ratio.
    /// </summary>
    private void OnAttackEvent(float ratio)
    {
		if(status == null)
        {
			return;
        }
		attack.Attack(status.Power * ratio);
	}

	/// <summary>
	/// Runs once per death. When start is true and the controller is a ghost observer, the
	/// character becomes a ghost and the death event runs at once. Otherwise the die animation
	/// plays and rotation is locked. Buffs always stop.
	/// </summary>
	public void Die(bool start)
    {
		if (IsDie)
			return;

		IsDie = true;
		StopFreeze();

		if (start && playController.IsGhostObserver())
		{
			SetGhostMode(true);
			OnDieEvent();
		}
        else
        {
			if (anim != null)
			{
				ResetTrigger("attack");
				ResetTrigger("die");
			}
			SetTrigger("die");
			noRotateMove = true;
		}

		ResetBuff();

		if (Starter.API.Game.IsLocalCharacter(uid))
		{
			Starter.Analytics.CharacterDie(this);
		}
	}

	/// <summary>
	/// Runs Die-timing item effects, fires OnDie and credits the last attacker with the kill. Bots
	/// revive immediately. Players become a ghost after 0.5 seconds under a ghost observer, or
	/// otherwise show the death effect.
	/// </summary>
	void OnDieEvent()
	{
		UseItems(ItemEffect.ECharacterTiming.Die);
		if (OnDie != null)
		{
			OnDie(this, lastHitCharacter);
		}
		if (lastHitCharacter != null)
		{
			lastHitCharacter.OnKillCharacter(this);
		}

		if(isBotPlayer == true)
        {
			ReviveSync();
			return;
		}

		if (IsPlayer)
		{
			if (playController.IsGhostObserver())
            {
                if (IsGhost == false)
                {
                    StartCoroutine(CoGhostMode());
                }
            }
            else
            {
				StartCoroutine(CoShowDeathEffect());
			}
		}
	}

	private IEnumerator CoGhostMode()
	{
		yield return new WaitForSeconds(0.5f);
		SetGhostMode(true);
	}

	/// <summary>
	/// Ghosts are drawn at half opacity. Either way rotation is unlocked and the animator returns
	/// to "Wait".
	/// </summary>
	private void SetGhostMode(bool on)
	{
		IsGhost = on;
		if (image != null)
		{
			Color color = image.color;
			if (on)
			{
				color.a = 0.5f;
			}
			else
			{
				color.a = 1f;
			}
			image.color = color;
		}
		noRotateMove = false;
		if(anim != null)
        {
			anim.Play("Wait");
		}
	}

	/// <summary>
	/// Normal client only. After 0.5 seconds the death effect is placed 0.64 units above the
	/// character and the sprite is hidden.
	/// </summary>
	private IEnumerator CoShowDeathEffect()
	{
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			yield break;
		}
		yield return new WaitForSeconds(0.5f);

		ObjectPoolManager.instance.PopAync("Assets/Prefab/Effects/Character_death_EF.prefab", delegate (GameObject deathEffectRes)
		{
			if (deathEffectRes == null)
			{
				return;
			}
			deathEffect = deathEffectRes;
			deathEffect.transform.SetParent(this.transform, false);
			deathEffect.transform.localPosition = new Vector3(0, 0.64f, 0);
			Hide();									// 이펙트가 켜질 때 캐릭터는 항상 깜빡이는 시점과 겹쳐지는 것을 방지함.
		});
	}

	/// <summary>
	/// Only when destroyOnDie is set. It releases one damage-immunity level and returns the object
	/// to the pool after the delay, giving the Blink component the same delay.
	/// </summary>
	public void OnDieCharacterDestroy(float delayTime = 1f)
	{
		if (destroyOnDie && this.gameObject)
		{
            status.PopIgnoreDamage();
            var blink = GetComponent<Blink>();
			if (blink != null)
			{
				blink.OnDestory(delayTime);
			}
			ObjectPoolManager.DestroyPoolObject(this.gameObject, delayTime);
		}

	}

	/// <summary>
	/// Runs TryAttack item effects and notifies every buff.
	/// </summary>
	public void OnEnterAttack()
	{
		UseItems(ItemEffect.ECharacterTiming.TryAttack);

		List<Buff> buffs = buffObjects;
		foreach (Buff buff in buffs)
		{
			buff.OnTryAttack();
		}
	}

	public void OnEnterSkillAttack()
	{
		UseItems(ItemEffect.ECharacterTiming.TrySkillAttack);
	}

	/// <summary>
	/// Reapplies the stats of every equipped item at the given timing.
	/// </summary>
	public void UpdateItemStats(ItemEffect.ECharacterTiming timing)
	{
		foreach (Equipment equipment in equipments)
		{
			InventoryItem item = equipment.item;
			if (item == null)
			{
				continue;
			}
			ApplyItemStats(item, timing);
		}
	}

	/// <summary>
	/// Does nothing without player data. Otherwise it runs each character item's effects for this
	/// timing.
	/// </summary>
	public void UseItems(ItemEffect.ECharacterTiming timing)
	{
		if (playerData == null)
		{
			return;
		}
		for (int i = 0; i < characterItems.Count; ++i)
		{
			InventoryItem item = characterItems[i];
			UseItem(item, timing);
		}
	}

	/// <summary>
	/// Enemy-layer characters are ignored. Others release one immunity level and go straight back
	/// to the pool.
	/// </summary>
	public void OnDelete()
	{
		if(UnityUtil.CompareLayer(gameObject, "Enemy"))
        {
			return;
		}
        status.PopIgnoreDamage();
        ObjectPoolManager.DestroyPoolObject(this.gameObject, 0);
	}

	public void PlayAudio(AudioClip audio_)
	{
        GameManager.instance.PlayOneShot(position, audio_, AudioCategory.Effect);
	}

	public void StopAudio()
	{
	}

	private bool _statisticFromServer = false;
	public bool statisticFromServer
	{
		get { return _statisticFromServer; }
		set { _statisticFromServer = value; }
	}

    public int championMonsterID = 0;

	public bool IsChampionMonster
    {
		get
        {
			return championMonsterID != 0;
        }
    }

	PlayerData _playerData;
    /// <summary>
    /// The old data is detached first: equip events, character items and buffs. The new data is
    /// loaded between StartInitStatistic and EndInitStatistic: equipped items, achievement
    /// statistic items, the character's own inventory item, then the buffs still left after expired
    /// ones are refreshed. The color component is updated even when the value is null.
    /// </summary>
    public PlayerData playerData
	{
		get { return _playerData; }
		set
		{
			if (_playerData != null)
			{
				EquipmentContainer ec = _playerData.groupEquipment;
				_playerData.ItemEquiped -= _playerData_ItemEquiped;
				_playerData.ItemUnequiped -= _playerData_ItemUnequiped;
				RemoveAllCharacterItem();
				ResetBuff();
			}
			_playerData = value;
			if (_playerData != null)
			{
				status.StartInitStatistic();
				EquipmentContainer ec = _playerData.groupEquipment;
				_playerData.ItemEquiped += _playerData_ItemEquiped;
				_playerData.ItemUnequiped += _playerData_ItemUnequiped;

				foreach (InventoryItem item in _playerData.GetEquipedInventoryItems(uid))
				{
					if (item == null)
					{
						continue;
					}
					AddCharacterItem(item);
				}

				List<InventoryItem> achievementItems = _playerData.inventory.GetAchievementStatistics();
				for(int i = 0; i < achievementItems.Count; i++)
                {
					InventoryItem item = achievementItems[i];
					if (item == null)
					{
						continue;
					}
					AddCharacterItem(item);

				}
				InventoryItem characterItem = _playerData.inventory.Get(uid);
				if(characterItem != null)
                {
                    AddCharacterItem(characterItem);
                }

                _playerData.RefreshExpiredBuff();
                ApplyBuff(_playerData.buffs);
				status.EndInitStatistic();

			}

			CharacterColorApply colorApply = GetComponentInChildren<CharacterColorApply>();
			if (colorApply != null)
			{
				colorApply.SetPlayerData(value, uid);
			}
		}
	}

    public Inventory inventory
    {
        get
        {
			return playerData.inventory;
        }
    }

	/// <summary>
	/// Returns the shared empty list when there is no player data or no saved data for this
	/// character.
	/// </summary>
	public List<Equipment> equipments
    {
		get
        {
			if(playerData == null)
            {
				return Equipment.emptyList;
			}
			CharacterSaveData cd = playerData.GetCharacter(uid);
			if(cd == null)
            {
				return Equipment.emptyList;
            }
			return cd.equipment.Equipments;
		}
    }

	/// <summary>
	/// Player data must be set. Returns the group equipment, or the empty list when this character
	/// or the group container is missing.
	/// </summary>
	public List<Equipment> accountEquipments
    {
		get
        {
			CharacterSaveData cd = playerData.GetCharacter(uid);
			if (cd == null)
			{
				return Equipment.emptyList;
			}
			EquipmentContainer ec = playerData.groupEquipment;
			if (ec == null)
			{
				return Equipment.emptyList;
            }

			return ec.Equipments;
		}
	}

	/// <summary>
	/// On the dedicated server, bot accounts are marked as bots and always hunt. Otherwise auto
	/// play is on only when its type is not None. The local player's state is also sent to the game
	/// server, with empty data when it is off.
	/// </summary>
	public void RefreshAutoPlay()
	{
		if (playerData == null)
		{
			return;
		}

		bool active = true;
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer && playerData.usertype == UserType.Bot)
		{
			isBotPlayer = true;
			Controller_AI ai = GetComponent<Controller_AI>();
			active = true;
			ai.enabled = active;
			ai.HuntAuto(active);
			return;
		}

		if (playerData.autoPlayData == null || playerData.autoPlayData.type == AutoPlayType.None)
		{
			active = false;
		}
		// The local player's auto play is kept by the server.
		if (Starter.API.Game.IsLocalCharacter(uid) && Starter.Servers.GameServer.IsConnected)
		{
			Starter.Servers.GameServer.Proxy.Req_AutoPlay(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, active ? playerData.autoPlayData : new AutoPlayData());
		}
		SetAutoPlayCharacter(active);
	}

	/// <summary>
	/// Does nothing without an AI component. Turning off only stops an AI that is currently auto
	/// playing.
	/// </summary>
	private void SetAutoPlayCharacter(bool active)
	{
		Controller_AI ai = GetComponent<Controller_AI>();
		if (ai == null)
		{
			return;
		}

		if (active)
		{
			ai.enabled = true;
			if (playerData.autoPlayData.type == AutoPlayType.Hunt)
			{
				ai.HuntAuto(true);
			}
			else if (playerData.autoPlayData.type == AutoPlayType.Manufacture)
			{
				ai.ManufactureAuto(true, playerData.autoPlayData);
			}
			else if (playerData.autoPlayData.type == AutoPlayType.Quest)
			{
				ai.QuestAuto(true, playerData.autoPlayData.questguid);
			}
		}
		else if (ai.isAutoPlay)
		{
			ai.StopAutoPlay();
			ai.enabled = false;
		}
	}

	/// <summary>
	/// The unscaled size is captured on the first call, so repeated calls scale from the original:
	/// scale 1 with championScale 1.5 stays 1.5 rather than 2.25. ID 0 only records the value.
	/// OnDestroyPool restores the saved scale.
	/// </summary>
	public void ApplyChampionMonster(int championMonsterID)
	{
		this.championMonsterID = championMonsterID;
		if (defaultScale == Vector3.zero)
		{
			defaultScale = transform.localScale;
		}

		if (IsChampionMonster == false)
		{
			return;
		}

		CharacterInfo characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(ID);
		ChampionMonsterInfo championInfo = ChampionMonsterInfoManager.instance.GetChampionMonsterInfoByID(championMonsterID);
		if (characterInfo != null)
		{
			transform.localScale = defaultScale * characterInfo.championScale;
		}
		if (championInfo != null)
		{
			ApplyBuff(championInfo.buffID, this, 0);
		}
	}

	/// <summary>
	/// Plays this character's voice line of the given type at its position.
	/// </summary>
	public void PlayVoice(VoiceType voiceType)
	{
		string path = VoiceManager.instance.GetCharacterVoicePath(ID, voiceType);
		GameManager.instance.PlayWithFilePath(path, position, AudioCategory.Voice);
	}
}
