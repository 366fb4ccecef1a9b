/*
 * A base component for game units that caches lookups of its own CircleCollider2D, Status, Blink
 * and a child "Height" transform. It adds itself to unitManager.units once it has a nonzero uid.
 * Registration is tried in Awake and again whenever uid is set, and the registered flag keeps the
 * unit from being added twice. OnDestroy, also reached through pool teardown, removes the unit,
 * raises the destroy notifications and zeroes uid, so a pooled instance starts clean when
 * InitPlayObject reruns Awake.
 */
using UnityEngine;

	[SelectionBase]
	[ExecuteInEditMode]
	[DisallowMultipleComponent]
	public class Unit : GamePlayObject {
		public class CollisionInfo {
			public Vector3 center = Vector3.zero;
			public float radius = 0.3f;
		}

		private CollisionInfo _collisionInfo;
		public CollisionInfo collisionInfo {
			get {
				// Built once on first access, so later collider changes are not picked up.
				if (_collisionInfo == null) {
					_collisionInfo = new CollisionInfo();

					var col = GetComponent<CircleCollider2D>();
					if(col != null) {
						_collisionInfo.center = col.offset;
						_collisionInfo.radius = col.radius;
					}
				}
				
				return _collisionInfo;
			}
		}
		
		public delegate void UnitDestroyEvent(Unit unit);
        
		public event UnitDestroyEvent UnitDestroyed;

		public virtual Vector3 position {
			get { return transform.localPosition; }
			// Mirrors y into z, so assigning (3, 5, 0) stores (3, 5, 5).
			set { value.z = value.y; transform.localPosition = value; }
		}

		[HideInInspector]
		public string ID = string.Empty;
		[HideInInspector]
		public int level = 1;

		private CircleCollider2D circleCollider = null;
		public Vector2 circleColCenter {
			get {
				if(circleCollider == null)
					circleCollider = GetComponent<CircleCollider2D>();

				if(circleCollider != null) {
					// The collider offset is local, so the unit's x and y are added to it: offset
					// (0, 0.2) at position (1, 2) gives (1, 2.2).
					return circleCollider.offset + (Vector2)position;
				}

				return position;
			}
		}

		public float circleColRadius {
			get {
				if(circleCollider == null)
					circleCollider = GetComponent<CircleCollider2D>();

				if(circleCollider != null) {
					return circleCollider.radius;
				}

				return 0.4f;
			}
		}

		// Util
		private Status _status = null;
		public Status status {
			get {
				if(_status == null)
					_status = GetComponent<Status>();
				return _status;
			}
		}

		private bool _blinkFind = false; // 룩업 방지
		private Blink _blink = null;
		public Blink blink {
			get {
				// After the first read the cached result is returned as is, so a missing Blink is
				// not searched for again.
				if(_blinkFind)
					return _blink;
				_blinkFind = true;
				if(_blink == null)
					_blink = GetComponent<Blink>();
				return _blink;
			}
		}

		[HideInInspector]
		public string guid;
		private bool registered = false;
		[HideInInspector]
		private long _uid = 0;
		/// <summary>
		/// A unit that woke with uid 0 joins the manager once a nonzero uid is assigned here.
		/// </summary>
		public long uid { get { return _uid; } set { _uid = value; Register(); } }

		[HideInInspector]
		public long summonedCharuid = 0;

		[HideInInspector]
		public DungeonAddress address {
			get {
				var data = Starter.API.Game.CurrentAddress;
				return new DungeonAddress(data.DungeonGuid, data.StageGuid, guid);
			}
		}

		private Transform height = null;
		public Transform Height {
			get {
				if(height == null)
					height = transform.Find("Height");
				// Falls back to the unit's own transform, and a missing child is searched for
				// again on each read.
				return height != null ? height : transform;
			}
		}

		private QuestAcceptor.UnitCategory _questCategory;
		public QuestAcceptor.UnitCategory questCategory { get { return _questCategory; } set { _questCategory = value; } }

		public void Awake() {
			base.Awake();
            Vector3 pos = transform.localPosition;
            // Applies the same y-to-z depth rule as the position setter before registering.
            transform.localPosition = new Vector3(pos.x, pos.y, pos.y);
			Register();
		}

        // Use this for initialization
        protected void Start() {
            if(!Application.isPlaying)
                return;
			// A dedicated server disables animators and trigger colliders, while other client
			// modes disable non-trigger colliders instead.
			if(GameManager.clientmode == GameManager.ClientMode.DedicateServer) {
				var animators = this.GetComponentsInChildren<Animator>();
				if(animators != null) {
					for(int i = 0; i < animators.Length; i++)
						animators[i].enabled = false;
				}
				var cols = this.GetComponentsInChildren<Collider2D>();
				if(cols != null) {
					for(int i = 0; i < cols.Length; i++) {
						if(cols[i].isTrigger)
							cols[i].enabled = false;
					}
				}
			}
			else {
				var cols = this.GetComponentsInChildren<Collider2D>();
				if(cols != null) {
					for(int i = 0; i < cols.Length; i++) {
						if(!cols[i].isTrigger)
							cols[i].enabled = false;
					}
				}
			}
        }

		private void Register() {
			if(uid != 0 && unitManager != null && !registered) {
				registered = true;
				unitManager.units.Add(this);
			}
		}

		private void OnEnable() {
		}

		private void OnDisable() {
		}

        public void OnDestroy() {
            if (registered && unitManager != null) {
				unitManager.units.Remove(this);
				registered = false;
            }
			if (GameManager.instance != null)
				GameManager.instance.OccurUnitDestroyEvent(this);

			if(UnitDestroyed != null) {
				UnitDestroyed(this);
				// Handlers are dropped after firing so a reused pooled instance does not notify
				// old subscribers.
				UnitDestroyed = null;
			}

			// The uid setter calls Register, but with uid 0 it adds nothing.
			this.uid = 0;
			registered = false;
			summonedCharuid = 0;
			playInstance = null;
		}

		/// <summary>
		/// Teardown zeroed uid, so the rerun of Awake registers nothing until a uid is assigned
		/// again.
		/// </summary>
		public override void InitPlayObject() {
			Awake();
		}

		public override void OnDestroyPool() {
			OnDestroy();
		}

		public virtual void Talk() { }
		public virtual bool CheckQuestMark(QuestAcceptor.UnitCategory category) { return true; }

		public void OnHit(DamageInstance dmg) {
			if(this.status != null)
				this.status.OnHit(dmg);
			if(this.blink != null)
				this.blink.OnHit(dmg);
		}
	}
