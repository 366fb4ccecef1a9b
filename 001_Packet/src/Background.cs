/*
 * Builds and tracks a background made of field blocks placed side by side. In Random mode, Awake
 * creates a pool of inactive copies of each middle prefab. Fields are then appended with the begin
 * prefab first and random middle prefabs after it, each placed right of the one before. In Fixed
 * mode, the existing child sprites become the fields. Each change to the field list recomputes
 * fieldRect, the union of the field sprites' bounds, and shares it with CameraTrace. Awake also
 * reads start positions from tagged children or placed objects and instantiates the objects list.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class Background : GamePlayObject 
{
	//배경 전용 스크립트 
	public int length = 5;
	public List<GameObject> fields = new List<GameObject>();
	public List<Object> objects = new List<Object>();

	/// <summary>
	/// Assigning batchType through the property also sets DestroyChildOnStart: Fixed keeps the
	/// children and Random clears them. Editing the serialized field in the inspector does not do
	/// this.
	/// </summary>
	[SerializeField] BatchType _batchType = BatchType.Random;
	public BatchType batchType
	{
		set
		{
			_batchType = value;
			switch(_batchType)
			{
			case BatchType.Fixed:
				DestroyChildOnStart = false;
				break;
			case BatchType.Random:
				DestroyChildOnStart = true;
				break;
			}
		}
		get{ return _batchType; }
	}
	public int batchSeed = 0;

	public int StartBlock = 0;

	public bool DestroyChildOnStart = true;
	public bool HeightScaleToFit = true;
	public GameObject beginPrefabs, endPrefabs;
	public GameObject[] middlePrefab, distanceViews;
	/// <summary>
	/// Keyed by middle prefab asset, each list holds instances that GetField reuses. It stays null
	/// unless CreatePool runs in Random mode.
	/// </summary>
	[NonSerialized] public Dictionary<GameObject, List<GameObject>> pool;
	[NonSerialized] public Rect fieldRect;

	public bool hasStartPosition = false;
	public Vector3 startPosition = Vector3.zero;
	public Vector3 pvp_startPosition = Vector3.zero;
	public bool startSideIsRight = true;

	System.Random _random;
	/// <summary>
	/// The generator is created lazily without a seed. Awake and SetRandomSeed replace it, and only
	/// SetRandomSeed makes the sequence of middle prefabs repeatable.
	/// </summary>
	System.Random random
	{
		get
		{
			if( _random == null )
			{
				_random = new System.Random();
			}
			return _random;
		}
		set
		{
			_random = value;
		}
	}

	/// <summary>
	/// Estimates the background's area. Fixed mode returns the union of the current fields. Random
	/// mode with middle prefabs takes the first middle sprite's rect, centres it on the origin,
	/// widens it by blockCount while keeping its left edge, then scales it by the x scale. For
	/// example, a 4-wide sprite with 3 blocks and scale 2 spans x from -4 to 20. Otherwise the
	/// result is the union of the child sprites when children are kept, or an empty rect.
	/// </summary>
	public Rect CalcBlockRect( int blockCount = 0 )
	{
		Rect rect = new Rect();
		var sx = transform.localScale.x;
		if( _batchType == BatchType.Fixed )
		{
			rect = CalcRect( fields );
		}
		else if( _batchType == BatchType.Random )
		{
			if( middlePrefab.Length > 0 )
			{
				var sr = middlePrefab[0].GetComponent<SpriteRenderer>();
				rect = UnityUtil.GetSpriteRect( sr );
				rect.center = Vector2.zero;
				rect.width *= blockCount;
				rect.position *= sx;
				rect.size *= sx;
			}
			else
			{
				if( !DestroyChildOnStart )
				{
					var srs = GetComponentsInChildren<SpriteRenderer>();
					var ss = new List<GameObject>();
					foreach( var r in srs )
					{
						ss.Add( r.gameObject );
					}
					rect = CalcRect(ss);
				}
			}
		}
		return rect;
	}
	public Vector2 CalcSizeBySeed( int seed )
	{
		return new Vector2();
	}
	public void SetRandomSeed( int seed )
	{
		random = new System.Random(seed);
	}
	/// <summary>
	/// Adds length blocks in total: length-1 through AddRandomField and one end block. Values below
	/// 2 become 2, so at least one random block always comes before the end block.
	/// </summary>
	public void CreateFixedField( int length )
	{
		if( length < 2 ) length = 2;
		for( int i = 0; i < length - 1; i++ )
		{
			AddRandomField();
		}
		AddEndField();
	}
	/// <summary>
	/// The begin prefab is used only while the field list is empty. After that, a uniformly random
	/// middle prefab is picked, and the method returns null when no middle prefab exists.
	/// </summary>
	public GameObject AddRandomField( )
	{
		if( fields.Count == 0 && beginPrefabs != null )
		{
			return AddField( beginPrefabs );
		}
		if( middlePrefab.Length == 0 )
		{
			return null;
		}
		else
		{
			return AddField( middlePrefab[random.Next(middlePrefab.Length)] );
		}
	}
	public GameObject AddEndField()
	{
		// Without an end prefab, the last block is just another random block.
		if( endPrefabs == null )
		{
			return AddRandomField();
		}
		else
		{
			return AddField( endPrefabs );
		}
	}
	/// <summary>
	/// Deactivates fields whose local x lies more than one screen width left of the character, and
	/// those pooled instances become free for GetField again. For example, with screen width 10 and
	/// the character at x 30, fields with x below 20 are removed.
	/// </summary>
	public void RemoveBehindField( Vector3 characterPos )
	{
		var screenWidth = UnityUtil.GetScreenWorldSpaceRect(UnityUtil.mainCamera).width;
		var pos = characterPos;
		var list = fields.FindAll( f => f.transform.localPosition.x < pos.x - screenWidth );
		foreach( var f in list )
		{
			fields.Remove( f );
			f.SetActive(false);
		}
		CalcFieldRect();
	}

	/// <summary>
	/// Deactivates every active child that has a sprite renderer and forgets all fields. The
	/// objects stay as children.
	/// </summary>
	public void ClearChild()
	{
		var srs = GetComponentsInChildren<SpriteRenderer>();
		foreach( var r in srs )
		{
			r.gameObject.SetActive( false );
		}
		fields.Clear();
	}
	[Serializable]
	public class Object
	{
		public GameObject prefab;
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 scale = Vector3.one;
	}
	public enum BatchType
	{
		Random = 0,
		Fixed = 1,
	}
	/// <summary>
	/// Returns an active instance of key. It uses the first inactive pooled copy, or instantiates a
	/// new one and adds it to that pool when all copies are in use. Prefabs that are not in the
	/// pool are instantiated every time and not tracked.
	/// </summary>
	private GameObject GetField( GameObject key )
	{
		if( pool == null || !pool.ContainsKey( key ) )
		{
			return Instantiate( key, transform );
		}
		else
		{
			var o = pool[key].Find( r => !r.activeInHierarchy );
			if( o == null )
			{
				o = Instantiate( key, transform );
				pool[key].Add( o );
			}
			o.SetActive( true );
			return o;
		}
	}
	private GameObject AddField( GameObject prefab )
	{
		if( prefab == null ) return null;
		var field = GetField( prefab );
		// The field is positioned before it is added, because the current last field is the
		// anchor.
		SetFieldPosition( field , fields.Count == 0 ? null : CommonUtil.Back(fields) );
		fields.Add( field );
		CalcFieldRect();
		return field;
	}
	/// <summary>
	/// Places field so it touches the right side of front, using sprite widths divided by each
	/// object's world x scale. With no front, it goes to the local origin. For example, front at x
	/// 10 with width 4 and a new width of 6 gives x = 10 + 2 + 3 = 15. Returns whether the position
	/// changed by more than 0.0001.
	/// </summary>
	public static bool SetFieldPosition( GameObject field, GameObject front )
	{
		// 이전 필드를 기준으로 다음 필드가 위치 할 곳을 지정한다.
		Vector3 position = Vector3.zero;
		if( front != null )
		{
			var spriteWidth = UnityUtil.GetSpriteWidth( front.GetComponentInChildren<SpriteRenderer>() ) / ( front.transform.lossyScale.x );
			var width = UnityUtil.GetSpriteWidth( field.GetComponentInChildren<SpriteRenderer>() ) / ( field.transform.lossyScale.x );
			position = front.transform.localPosition + new Vector3( spriteWidth / 2f + width / 2f , 0 );
		}
		
		if( Vector3.Distance( field.transform.localPosition, position ) > 0.0001f )
		{
			field.transform.localPosition = position;
			return true;
		}

		return false;
	}
	/// <summary>
	/// Unless noMargin is set, the union shrinks by 0.5 on every side, so xMin 0 and xMax 30 become
	/// 0.5 and 29.5. The result is then published as the camera's shared field bounds.
	/// </summary>
	public void CalcFieldRect( bool noMargin = false )
	{
		fieldRect = CalcRect( fields );
		if( !noMargin )
		{
			fieldRect.xMin += 0.5f;
			fieldRect.xMax -= 0.5f;
			fieldRect.yMin += 0.5f;
			fieldRect.yMax -= 0.5f;
		}
		CameraTrace.FieldRect = fieldRect;
	}
	/// <summary>
	/// The first element seeds the union and later elements widen it. An empty list gives an empty
	/// rect at the origin.
	/// </summary>
	public static Rect CalcRect( List<GameObject> fields )
	{
		Rect fieldRect = new Rect();
		foreach( var field in fields )
		{
			var rect = CalcFieldRect(field);
			if( field == CommonUtil.Front( fields ) )
			{
				fieldRect = rect;
			}
			else
			{
				fieldRect.xMin = Mathf.Min( fieldRect.xMin, rect.xMin );
				fieldRect.xMax = Mathf.Max( fieldRect.xMax, rect.xMax );
				fieldRect.yMin = Mathf.Min( fieldRect.yMin, rect.yMin );
				fieldRect.yMax = Mathf.Max( fieldRect.yMax, rect.yMax );
			}
		}
		return fieldRect;
	}
	/// <summary>
	/// Returns the min/max union of the sprite rects on the field and its children.
	/// </summary>
	public static Rect CalcFieldRect( GameObject field )
	{
		Rect rect = new Rect();
		List<SpriteRenderer> list = new List<SpriteRenderer>();
		list.AddRange( field.GetComponents<SpriteRenderer>() );
		list.AddRange( field.GetComponentsInChildren<SpriteRenderer>() );
		foreach( var sr in list )
		{
			if( sr == null ) continue;
			var r = UnityUtil.GetSpriteRect( sr );
			rect.xMin = Mathf.Min( rect.xMin, r.xMin );
			rect.xMin = Mathf.Min( rect.xMin, r.xMin );
			rect.xMax = Mathf.Max( rect.xMax, r.xMax );
			rect.yMin = Mathf.Min( rect.yMin, r.yMin );
			rect.yMax = Mathf.Max( rect.yMax, r.yMax );
		}
		return rect;
	}
	private float GetFieldHeight(GameObject prefab )
	{
		return UnityUtil.GetSpriteHeight( prefab.GetComponent<SpriteRenderer>() );
	}
	private void CalcScaleForHeight()
	{
		float height = float.MaxValue;
		if( beginPrefabs != null )
		{
			height = Mathf.Min( GetFieldHeight( beginPrefabs ), float.MaxValue );
		}
		if( endPrefabs != null )
		{
			height = Mathf.Min( GetFieldHeight( endPrefabs ), height );
		}

		foreach( var o in middlePrefab )
		{
			height = Mathf.Min( GetFieldHeight( o ), height );
		}
	}
	/// <summary>
	/// The StartBlock fields are added only after CreatePool, so in Random mode they take instances
	/// from the pool.
	/// </summary>
	private new void Awake()
	{
		base.Awake();
		// The seed comes from Unity's global random value, which allows at most 1001 distinct
		// sequences.
		random = new System.Random((int)(UnityEngine.Random.value * 1000f));
		if( HeightScaleToFit )
		{
			CalcScaleForHeight();
		}
		if( DestroyChildOnStart )
		{
			ClearChild();
		}
		else
		{
			var srs = GetComponentsInChildren<SpriteRenderer>();
			foreach( var sr in srs )
			{
				fields.Add( sr.gameObject );
			}

			// A child tagged Start or PVP_Start marks a start point. Its position is multiplied by
			// the background's x scale, and a negative x scale on the marker means the start side
			// is right.
			for (int i = 0; i < transform.childCount; i++)
			{
				Transform child = transform.GetChild(i);
				if( child.CompareTag("Start") )
				{
					hasStartPosition = true;
					Vector3 newPosition = transform.GetChild(i).transform.localPosition * transform.localScale.x; 
					startPosition = newPosition;
					startSideIsRight = child.transform.localScale.x < 0;
				}
				if( child.CompareTag("PVP_Start") )
				{
					hasStartPosition = true;
					Vector3 newPosition = transform.GetChild(i).transform.localPosition * transform.localScale.x; 
					pvp_startPosition = newPosition;
					startSideIsRight = child.transform.localScale.x < 0;
				}
			}
		}

		if( _batchType == BatchType.Random )
		{
			CreatePool();
		}
		for( int i = 0; i < StartBlock; i++ )
		{
			AddRandomField();
		}

		// Placed objects can also carry start markers. For these, an x below 0 means the start
		// side is right. A later marker overwrites an earlier one.
		foreach( var obj in objects )
		{
			var position = obj.position;
			if( obj.prefab.CompareTag("Start") )
			{
				hasStartPosition = true;
				startPosition = position;
				startSideIsRight = startPosition.x < 0;
			}
			if( obj.prefab.CompareTag("PVP_Start") )
			{
				hasStartPosition = true;
				pvp_startPosition = position;
				startSideIsRight = pvp_startPosition.x < 0;
			}

			// On a dedicated server, an object is created only if its prefab has at least one
			// enabled Collider2D.
			if( GameManager.clientmode == GameManager.ClientMode.DedicateServer )
			{
				var colliders = obj.prefab.GetComponentsInChildren<Collider2D>();
				if( colliders == null || colliders.Length == 0 ) continue;
				var aliveCollider = false;
				for( int i = 0; i < colliders.Length; i++ )
				{
					var c = colliders[i];
					if( c.enabled )
					{
						aliveCollider = true;
						break;
					}
				}
				if( !aliveCollider ) continue;
			}
			
			float offset = 0f;
			var depthComponent = obj.prefab.GetComponent<ObjectDepth>();
			if( depthComponent != null )
				offset = depthComponent.depthOffset;
			var temp = Instantiate( obj.prefab, transform );
			// z copies y, so depth follows height. With y 2 and a depth offset of 0.5, the root
			// goes to y 2.5 and z 2.5, and the loop below moves the children down 0.5 so they stay
			// in place visually.
			temp.transform.localPosition = new Vector3( position.x, position.y + offset, position.y + offset );
			temp.transform.localScale = obj.scale;
			temp.transform.rotation = obj.rotation;

			if( offset != 0f )
			{
				for (int i = 0; i < temp.transform.childCount; i++)
				{
					Transform child = temp.transform.GetChild(i);
					if( child == null ) continue;
					Vector3 newPosition = child.localPosition; 
					newPosition.y -= offset;
					child.localPosition = newPosition;
				}
			}
		}
		CalcFieldRect();
	}
	/// <summary>
	/// Creates eachCount inactive copies (5 by default) of each middle prefab as children.
	/// Dictionary.Add throws if the same prefab appears twice in middlePrefab.
	/// </summary>
	private void CreatePool( int eachCount = 5 )
	{
		pool = new Dictionary<GameObject, List<GameObject>>();
		foreach( var prefab in middlePrefab )
		{
			var list = new List<GameObject>();
			for( int i = 0; i < eachCount; i++ )
			{
				var temp = Instantiate( prefab, transform );
				temp.SetActive( false );
				list.Add( temp );
			}
			pool.Add( prefab, list );
		}
	}
}
