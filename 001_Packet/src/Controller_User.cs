/*
 * Turns mouse clicks and touches into actions for the player's Character: a tap picks a unit under
 * the pointer and attacks it, walks to it, or walks to the tapped point, and a quick swipe makes
 * the character dodge. Update filters out frames where input is locked, the character is dead and
 * not a ghost, rendering is hidden or the pointer is over UI. It then runs the mouse path and the
 * touch path. beginPos and lastClickTime are written on press and read on release to tell a swipe
 * from a tap. Alongside input, FindBoss polls for a boss effect and reports it once when it comes
 * near.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;

[RequireComponent(typeof(Character))]
public class Controller_User : GamePlayObject {
	Character character;
	Status status;
	/// <summary>
	/// Time of the last press, compared on release so only swipes finished within 0.3 seconds count
	/// as a dodge.
	/// </summary>
	float lastClickTime = 0f;
	public float DragDistance = 100.0f;

	public GameObject touchEffectPrefab;

	Transform _transform;
	Rigidbody _rigidbody;

	/// <summary>
	/// Layer mask for the 2D raycast in FindUnit, built once in Start from the clickable layers.
	/// </summary>
	int touchMask;
	public Transform camPivot;

	/// <summary>
	/// Static, so every instance of this controller shares the one touch effect created by the
	/// first instance whose prefab is set.
	/// </summary>
	static GameObject touchEffect = null;

	Coroutine attackRoutine;

	public float bossFindDistance = 8f;

	Vector3 beginPos = Vector3.zero;
	Vector3 endPos = Vector3.zero;
	Vector3 currPos = Vector3.zero;
	Quaternion currRot = Quaternion.identity;

	private void Start() {
		touchMask = LayerMask.GetMask( "Enemy", "NPC", "Door", "Farm", "QuestMark", "QuestCollect");
		character = GetComponent<Character>();
		status = GetComponent<Status>();

		if (touchEffectPrefab != null && touchEffect == null) {
			touchEffect = GameObject.Instantiate<GameObject>(touchEffectPrefab);
			touchEffect.SetActive(false);
		}

		// Overrides the inspector value so the swipe threshold scales with the screen, e.g. a
		// 1080-pixel-wide screen gives 54 pixels.
		DragDistance = Screen.width * 0.05f;
	}

	void OnEnable() {
		GameManager.OnMoveTo += GameManager_OnMoveTo;
		// Input stays locked for 0.1 seconds after enabling so the press that enabled the player
		// is not also read as a move.
		StartCoroutine(FindBoss(bossFindDistance));
		StartCoroutine(StartInputDelay(0.1f));
	}

	void OnDisable() {
		GameManager.OnMoveTo -= GameManager_OnMoveTo;
	}

	/// <summary>
	/// Starts locked and is cleared only by StartInputDelay, so no input is read until the first
	/// delay finishes.
	/// </summary>
	bool inputLock = true;

	/// <summary>
	/// Each move to a new dungeon address locks input for half a second.
	/// </summary>
	void GameManager_OnMoveTo(DungeonAddress address) {
		StartCoroutine(StartInputDelay(0.5f));
	}

	IEnumerator StartInputDelay(float time) {
		inputLock = true;
		yield return new WaitForSeconds(time);
		inputLock = false;
	}

	bool IsEnableInput() {
		if (inputLock)
			return false;

		if (Tutorial.InputLock)
			return false;

		return true;
	}

	/// <summary>
	/// Update is called once per frame
	/// </summary>
	void Update() {
		if (!IsEnableInput())
			return;

		if (character.IsDie == true && character.IsGhost == false) {
			return;
		}

		if (GamePlayRenderOff.hideCount > 0)
			return;

		if (Input.touchCount > 0 && EventSystem.current != null) {
			if (EventSystem.current.IsPointerOverGameObject(Input.GetTouch(0).fingerId)) {
				return;
			}
		}

		if (EventSystem.current != null) {
			bool hover = EventSystem.current.IsPointerOverGameObject();

			if (hover) {
				return;
			}
		}

		// The mouse release path runs only without touches, because the touch branch below handles
		// the release of a touch itself. Example: begin (100,100), end (200,100) on a 1080-wide
		// screen gives distance 100, which is above 54. If this comes within 0.3 seconds, the
		// dodge vector is (4,0,0).
		if (Input.GetMouseButtonUp(0)
				&& Input.touchCount == 0) {
			endPos = Input.mousePosition;
			float dist = Vector3.Distance(beginPos, endPos);
			float clickInterval = (Time.time - lastClickTime);

			if (dist > DragDistance && clickInterval < 0.3f) {
				ProcessDodge((endPos - beginPos).normalized * 4f);
			}
		}

		if (Input.GetMouseButtonDown(0)) {
			Vector3 hitpos = UnityUtil.mainCamera.ScreenToWorldPoint(Input.mousePosition);
			// Flattens the world point onto the 2D plane so later distance checks ignore camera
			// depth.
			hitpos.z = 0; //2D game

			ProcessCharacterAction(hitpos);
			ShowTouchEffect(hitpos);

			// The press time and position are only recorded here for real mouse input. Touches
			// record them in the touch branch.
			if (Input.touchCount == 0) {
				lastClickTime = Time.time;
				beginPos = Input.mousePosition;
			}
		}

		if (Input.touchCount > 0) {
			Touch touch = Input.GetTouch(0);
			if (touch.phase == TouchPhase.Began) {
				lastClickTime = Time.time;
				beginPos = touch.position;
			}
			else if (touch.phase == TouchPhase.Ended) {
				endPos = touch.position;

				float dist = Vector3.Distance(beginPos, endPos);
				float clickInterval = (Time.time - lastClickTime);

				if (dist > DragDistance && clickInterval < 0.3f) {
					ProcessDodge((endPos - beginPos).normalized * 4f);
				}
			}
		}
	}

	void ProcessCharacterAction(Vector3 hitpos) {
		// Target choice decides the action: enemies are attacked, NPCs, doors, farms and quest
		// collectables are walked to, and other players are attacked or approached depending on
		// team. With no target, the tapped point is walked to.
		Unit target = FindUnit(hitpos, CharacterDataManager.instance.clickPriority);

		if (target != null) {
			if (UnityUtil.CompareLayer(target.gameObject, "Enemy")) {
				AttackTarget(target);
				return;
			}
			else if (UnityUtil.CompareLayer(target.gameObject, "NPC")
				|| UnityUtil.CompareLayer(target.gameObject, "Door")
				|| UnityUtil.CompareLayer(target.gameObject, "Farm")
				|| UnityUtil.CompareLayer(target.gameObject, "QuestCollect")) {
				character.MoveToTarget(target);
				return;
			}
			else if (UnityUtil.CompareLayer(target.gameObject, "Player")) {
				Character targetChar = target.GetComponent<Character>();
				if (targetChar.team != character.team) {
					AttackTarget(target);
					return;
				} else {
					character.MoveToTarget(target);
					return;
				}
				
			}
		}

		ProcessMoveTo(hitpos);
	}

	void ShowTouchEffect(Vector3 hitpos) {
		if (touchEffect != null) {
			touchEffect.SetActive(true);

			var anim = touchEffect.GetComponent<Animator>();
			if (anim != null) {
				anim.SetTrigger("touch");
			}

			var ps = touchEffect.GetComponent<ParticleSystem>();
			if (ps != null) {
				ps.Play();
			}

			touchEffect.transform.localPosition = hitpos;
		}
	}

	Unit FindUnit(Vector3 hitpos, System.Collections.Generic.List<int> priority) {
		Unit foundUnit = null;

		// Casts along the camera ray through the pointer and keeps the hit whose Unit is closest
		// to the tapped world point.
		Ray ray = UnityUtil.mainCamera.ScreenPointToRay(Input.mousePosition);
		RaycastHit2D[] hits;
		hits = Physics2D.RaycastAll(ray.origin, ray.direction, Mathf.Infinity, touchMask);

		float minDist = float.MaxValue;
		foreach (var hit in hits) {
			Unit unit = null;

			if (hit.collider == null) {
				continue;
			}

			if (!hit.collider.gameObject.activeSelf) {
				continue;
			}

			// Quest marks are not units themselves, so the hit is redirected to the Unit the mark
			// is stuck to.
			if (UnityUtil.CompareLayer(hit.collider.gameObject, "QuestMark")) {
				var stickToObj = hit.collider.gameObject.GetComponent<StickToObject>();
				if (stickToObj != null) {
					unit = stickToObj.target.GetComponent<Unit>();
				}
			}
			else if (!UnityUtil.CompareLayer(hit.collider.gameObject, "Farm")) {
				Character character = hit.collider.gameObject.GetComponent<Character>();
				// Dead characters are skipped, so a tap on a corpse falls through to whatever lies
				// behind it or to a plain move.
				if (character != null && character.IsDie) {
					continue;
				}

				unit = hit.collider.gameObject.GetComponent<Unit>();
			}
			else {
				// Farm colliders sit on a child object, so the Unit is taken from the parent.
				unit = hit.collider.gameObject.transform.parent.gameObject.GetComponent<Unit>();
			}

			if (unit != null) {
				float dist = Vector2.Distance(hitpos, unit.position);

				if (unit.questCategory != QuestAcceptor.UnitCategory.None) {
					// Quest-related units get a 2-unit head start, e.g. a quest giver 3.0 away
					// (counted as 1.0) beats a plain unit 1.5 away.
					dist -= 2;
				}

				if (dist < minDist) {
					minDist = dist;
					foundUnit = unit;
				}
			}
		}

		if (foundUnit == null) {
			// When the ray hits nothing usable, falls back to a tag search around the tapped
			// point. It uses radius argument 1, the click priority list and a list holding only
			// this object.
			foundUnit = FindNearestUnitByTag(hitpos, 1f, "Unit", priority, new System.Collections.Generic.List<GameObject>(new GameObject[] { this.gameObject }));
		}

		return foundUnit;
	}

	void AttackTarget(Unit target) {
		character.AttackTarget(target);
	}

	IEnumerator CoAttackTarget(Unit target) {
		character.AttackTarget(target);

		while (character.HasAttackTarget()) {
			if (character.IsTargetInRange()) {
				character.AttackTarget(false);
			}
			else {
				Vector3 posOffset = character.IsTargetRight() ? Vector3.left : Vector3.right;
				Vector3 targetPos = character.GetAttackTargetPosition();
				character.MoveTo(targetPos + posOffset * character.AttackRange, false);
			}

			yield return new WaitForSeconds(0.1f);
		}

		attackRoutine = null;
	}

	IEnumerator FindBoss(float distance) {
		GameObject effectToMap = null;
		// Polls every 0.1 seconds. Until an object tagged "BossEffect" exists, each tick only
		// retries the lookup.
		while (true) {
			yield return new WaitForSeconds(0.1f);

			if (effectToMap == null) {
				effectToMap = GameObject.FindGameObjectWithTag("BossEffect");
				continue;
			}

			// Compares squared distances to avoid a square root; the default distance of 8 means
			// within 64 squared units. Converting to Vector2 drops z.
			if (Vector2.SqrMagnitude(effectToMap.transform.localPosition - transform.localPosition) > distance * distance) {
				continue;
			}
			
			// Reported once, after which the coroutine ends for this enable cycle.
			GameManager.instance.BossInSight();
			break;
		}
	}

	void ProcessMoveTo(Vector3 hitpos) {
		// Clears any attack target first so the character walks to the point instead of resuming
		// its pursuit.
		character.attack_target = null;
		character.MoveTo(hitpos, false);
	}

	void ProcessDodge(Vector3 hitpos) {
		character.Dodge(hitpos);
	}
}
