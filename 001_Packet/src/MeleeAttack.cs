/*
 * A melee attacker with two modes. When damageID is set, Start attaches a Damage component, and
 * its damage data drives the range checks and creates attacks through the damage manager.
 * Otherwise the near, far, angle and offset fields define an arc in front of the character, and
 * Attack damages each unit returned by FindTeamUnits that lies in that arc. Range values scale
 * with the absolute x scale of the transform. Hit effects appear only when not running as a
 * dedicated server.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class MeleeAttack : Attacker
{
	public GameObject HitEffect;
	[PrefabPath] public string hitEffectPath;

	[DamageID] public int damageID = 0;
	private Damage damageComp = null;
	
	public float near = 0.5f;
	public float far = 1.2f;
	public float angle = 90.0f;

	public Vector3 offset = new Vector3(0.5f, 0f, 0f);
	private Character _character = null;

	/// <summary>
	/// Caches the Character on first use; if none is attached it stays null, and CheckArcRange then
	/// reports out of range.
	/// </summary>
	private Character character
	{
		get
		{
			if (_character == null)
			{
				_character = GetComponent<Character>();
			}

			return _character;
		}
	}

	/// <summary>
	/// Read from the Status component on every access; with no Status this reports 0.
	/// </summary>
	public float CriticalRatio
	{
		get
		{
			var stat = gameObject.GetComponent<Status>();
			if (stat == null)
				return 0f;
			return stat.CriticalRatio;
		}
	}

	// Use this for initialization
	private void Start()
	{
		// A zero damageID keeps the component-free arc mode. Any other ID reuses or adds a Damage
		// component and loads its data, which switches range checks and Attack to that data.
		if (damageID != 0)
		{
			this.damageComp = GetComponent<Damage>();
			if (this.damageComp == null)
			{
				this.damageComp = gameObject.AddComponent<Damage>();
			}

			damageComp.Checker = true;
			damageComp.Owner = character;

			damageComp.damageData = DamageDataManager.instance.GetDamageDataByID(damageID);
		}
	}

	private void OnDestroy()
	{
	}

	public override float GetAttackRange()
	{
		if (this.damageComp != null)
		{
			var d = this.damageComp;
			if (d.damageData.damageType == Damage.DamageType.Melee)
			{
				if (d.damageData.collisionType == Damage.CollisionType.Arc)
				{
					// Arc reach is the midpoint of near and far plus the forward offset: near 0.5,
					// far 1.2, offset 0.5 at x scale -2 gives (0.85 + 0.5) × 2 = 2.7.
					return ((d.damageData.near + d.damageData.far) * 0.5f + d.damageData.offset.x) *
					    Mathf.Abs(gameObject.transform.localScale.x);
				}
				else if (d.damageData.collisionType == Damage.CollisionType.Circle)
				{
					return d.damageData.radius * 0.5f * Mathf.Abs(gameObject.transform.localScale.x);
				}
			}
		}

		// Also reached when the damage data is not melee or uses another collision type.
		return ((near + far) * 0.5f + offset.x) * Mathf.Abs(gameObject.transform.localScale.x);
	}

	public override float GetMinAttackRange()
	{
		if (this.damageComp != null)
		{
			var d = this.damageComp;
			if (d.damageData.damageType == Damage.DamageType.Melee)
			{
				if (d.damageData.collisionType == Damage.CollisionType.Arc)
				{
					return ((d.damageData.near) + d.damageData.offset.x) * Mathf.Abs(gameObject.transform.localScale.x);
				}
				else if (d.damageData.collisionType == Damage.CollisionType.Circle)
				{
					// A circle has no inner dead zone.
					return 0f;
				}
			}
		}

		return (near) * Mathf.Abs(gameObject.transform.localScale.x);
	}

	public override bool IsTargetInRangeBothSide(Unit target)
	{
		if (target == null)
		{
			return false;
		}

		if (this.damageComp != null)
		{
			var d = this.damageComp;
			if (d.damageData.damageType == Damage.DamageType.Melee)
			{
				// Tries the unflipped facing, then the flipped one; IsTargetInRange below checks
				// only the unflipped facing.
				return d.IsTargetInRange(target, false) || d.IsTargetInRange(target, true);
			}
		}

		return this.CheckArcRange(target, true) || this.CheckArcRange(target, false);
	}

	public override bool IsTargetInRange(Unit target)
	{
		if (target == null)
		{
			return false;
		}

		if (this.damageComp != null)
		{
			var d = this.damageComp;
			if (d.damageData.damageType == Damage.DamageType.Melee)
			{
				return d.IsTargetInRange(target, false);
			}
		}

		return this.CheckArcRange(target, false);
	}

	private bool CheckDistance(Vector3 pos, Vector3 targetpos, Vector3 scale, bool flip)
	{
		// Compares squared lengths, so no square root is needed. Example: near 0.5 and far 1.2 at
		// scale 1 accept a target 1.0 away, since 1.0 lies within [0.25, 1.44].
		var distSqr = Vector2.SqrMagnitude(pos - targetpos);
		var factor = Mathf.Abs(scale.x);

		var val = this.near * factor;
		var minRange = val * val;

		var far1 = this.far * factor;
		var rangeSqr = far1 * far1;
		return minRange <= distSqr && distSqr <= rangeSqr;
	}

	private bool CheckAngle(Vector3 pos, Vector3 targetpos, Vector3 scale, bool flip)
	{
		var dir_to = (targetpos - pos).normalized;
		// The facing is world left scaled by the transform, so a negative x scale turns it right.
		// A target counts when its direction is less than angle degrees from the facing, so 90
		// gives a half-plane.
		var left = Vector3.Scale(Vector3.left, scale);
		var a = Vector2.Angle(left, dir_to);
		return this.angle > a;
	}

	private bool CheckArcRange(Unit obj, bool flip)
	{
		if (obj == null || character == null)
		{
			return false;
		}

		var pos = character.position;
		var targetpos = Damage.GetColliderPoint(obj, pos, obj.position);

		// Flattens z so the checks stay 2D; this writes to the offset field itself.
		pos.z = 0;
		this.offset.z = 0;

		var scale = transform.localScale;
		if (flip)
		{
			scale.x *= -1;
		}

		// Moves the arc origin forward along the facing: with offset x 0.5 and scale x 1, the
		// facing is left and the origin sits 0.5 to the character's left.
		var offsetField = Vector3.Scale(offset, scale);
		var mypos = pos - offsetField;

		if (!CheckDistance(mypos, targetpos, scale, flip))
		{
			return false; // 거리가 공격 사거리 안에 있는지 체크
		}

		if (!CheckAngle(mypos, targetpos, scale, flip))
		{
			return false; // 공격 각도 안에 있는지 체크
		}

		return true;
	}

	public override void Attack(float power)
	{
		// In damage-data mode the damage manager handles the whole hit, aimed at the character's
		// attack_target, and the arc loop is skipped.
		if (this.damageComp != null)
		{
			character.damageManager.CreateDamageWithTarget(character, damageID, power, this.CriticalRatio,
				character.attack_target, character.position, Quaternion.identity, Vector3.one, character.IsRight());
			return;
		}

		using (UnitsFindResult unitlist = this.character.unitManager.FindTeamUnits(character.team, true))
		{
			for (int i = 0; i < unitlist.units.Count; i++)
			{
				Unit unit = unitlist.units[i];
				if (!IsTargetInRange(unit))
				{
					continue;
				}

				// Dead units still take damage; only their hit effect is skipped.
				var dieChk = false;
				if (unit.GetComponent<Character>().IsDie)
				{
					dieChk = true;
				}

				if (!dieChk && !GameManager.isDedicateServer)
				{
					var unitpos = unit.position;
					// Jitters up to 0.4 in x and y and lifts 0.5, so repeated hits don't stack on
					// one spot. Both effect paths remove the effect after one second.
					var offset = new Vector3(Random.Range(-0.4f, 0.4f), Random.Range(-0.4f, 0.4f)) + Vector3.up * 0.5f;
					Transform root = character.GetGroupRoot(GameObjectGroup.Type.DamageRoot);
					if (HitEffect != null)
					{
						var hit = GameObject.Instantiate(HitEffect, root);
						hit.transform.localPosition = unitpos + offset;
						Destroy(hit, 1f);
					}
					else
					{
						ObjectPoolManager.instance.PopAync(hitEffectPath, (obj) =>
						{
							obj.transform.localPosition = unitpos + offset;
							ObjectPoolManager.DestroyPoolObject(obj, 1f);
						}, true);
					}
				}

				// Each hit builds a Temporary-type Damage carrying the given power and critical
				// ratio, and applies it at once.
				Damage damage = new Damage();
				damage.Owner = character;
				damage.damageData.damageType = Damage.DamageType.Temporary;
				damage.damage = power;
				damage.criticalRatio = this.CriticalRatio;
				damage.ApplyDamage(unit);
			}
		}
	}
}
