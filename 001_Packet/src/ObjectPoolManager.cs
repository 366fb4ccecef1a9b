/*
 * Keeps reusable GameObject pools in a singleton that persists across scenes. The pools sit in two
 * groups: a five-slot array indexed by the numeric PoolObjectKey.Type, and a dictionary keyed by
 * asset path. A path pool is created on first request: the prefab is loaded from Resources or an
 * asset bundle, tagged with a PoolObject key, and wrapped in a GameObjectPool under a shared
 * PoolRoot. The coroutine loaders share the assetByPath list of loads in flight, so a second
 * request for the same path waits instead of loading again. Push returns objects to the pool their
 * key names, while RemoveUnused and Clear tear pools down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using AssetBundles;


public class ObjectPoolManager : MonoBehaviour
{
	private static ObjectPoolManager _instance;
	public static ObjectPoolManager instance {
		get {
			return _instance;;
		}
	}

	const string buffPrefabPath = "Assets/Prefab/ETC/BuffPrefab.prefab";
	const string damagePrefabPath = "Assets/Prefab/ETC/DamagePrefab.prefab";
	const string spriteEffectPrefabPath = "";
	const string characterPrefabPath = "";

	GameObject poolRoot;
	/// <summary>
	/// Slots for the fixed key types, indexed by (int)PoolObjectKey.Type; a slot nothing has filled
	/// stays null.
	/// </summary>
	GameObjectPool[] poolByType = new GameObjectPool[5];
	Dictionary<string, GameObjectPool> poolByPath = new Dictionary<string, GameObjectPool>();
	/// <summary>
	/// Paths whose prefab load a coroutine is currently awaiting; each is added just before the
	/// yield and removed right after it, so other coroutines can see that a load is in flight.
	/// </summary>
	List<string> assetByPath = new List<string>();

	void Awake()
	{
		// The first instance becomes the persistent singleton; a later copy destroys its own
		// GameObject and creates no second PoolRoot.
		if (_instance == null)
		{
			_instance = this;
			DontDestroyOnLoad(gameObject);

			Debug.Log("PoolManager Initialize...");
			CreatePoolRoot();
		}
		else 
		{
			Destroy(gameObject);
			return;
		}
	}

	void CreatePoolRoot()
	{
		poolRoot = new GameObject("PoolRoot");
		DontDestroyOnLoad(poolRoot);
	}

	/// <summary>
	/// Both loads go through the asynchronous path-pool route, so each type slot fills only when
	/// its load finishes, and Pop for the fixed types can return null until then. The callback
	/// receives an instance popped from the new path pool, and that instance becomes the template
	/// for the type pool.
	/// </summary>
	public void Initialize()
	{
		PopAync(buffPrefabPath, (buffPrefab) => {

			AddPoolObjectComponent<PoolObject>(buffPrefab, new PoolObjectKey(PoolObjectKey.Type.Buff, null));
			poolByType[0] = new GameObjectPool(buffPrefab, 20, poolRoot, false);

			Debug.Log("Buff Pool Created...");
		}, true);

		PopAync(damagePrefabPath, (damagePrefab) => {

			AddPoolObjectComponent<PoolObject>(damagePrefab, new PoolObjectKey(PoolObjectKey.Type.Damage, null));
			poolByType[1] = new GameObjectPool(damagePrefab, 20, poolRoot, false);

			Debug.Log("Damage Pool Created...");
		}, true);
	}

	/// <summary>
	/// Reuses an existing T component if one is present, so repeated calls don't add a second one.
	/// </summary>
	void AddPoolObjectComponent<T>(GameObject obj, PoolObjectKey key) where T : PoolObject
	{
		T poolObject = obj.GetComponent<T>();
		if (poolObject == null)
		{
			poolObject = obj.AddComponent<T>();
		}
		poolObject.key = key;
	}

	/// <summary>
	/// Type pools return GameObjectPool.Pop's result as is. PrefabObject pools are created on
	/// demand with a synchronous Resources.Load, and the popped object is activated before
	/// OnStartPool is raised. Any other type returns null.
	/// </summary>
	public GameObject Pop(PoolObjectKey.Type type, string value = null)
	{
		switch(type)
		{
			case PoolObjectKey.Type.Buff:
			case PoolObjectKey.Type.Damage:
			case PoolObjectKey.Type.SpriteEffect:
			case PoolObjectKey.Type.Character:
				int index = (int)type;
				if (index < 0 || index >= poolByType.Length) {
					Debug.LogErrorFormat("Pool Container Array is not Created... {0}", type);
					return null;
				}

				GameObjectPool containerType = poolByType[index];
				if (containerType == null) {
					Debug.LogErrorFormat("Pool Container is not Created... {0}", type);
					return null;
				}
				return containerType.Pop ();

			case PoolObjectKey.Type.PrefabObject:
				GameObjectPool containerPath;
				// value must be non-null here, because Dictionary.TryGetValue throws
				// ArgumentNullException on a null key.
				if (poolByPath.TryGetValue(value, out containerPath) == false)
				{
					// Only the load uses the converted Resources path; the dictionary key and the
					// PoolObjectKey keep value. A failed load caches nothing, so the next call
					// tries the load again.
					string path = UnityUtil.AssetPathToResourcePath (value);
					GameObject instPrefab = Resources.Load<GameObject> (path);
					if (instPrefab == null) {
						Debug.LogErrorFormat ("PopObject obj == null {0}", value);
						return null;
					}
					AddPoolObjectComponent<PoolObject>(instPrefab, new PoolObjectKey(type, value));
					containerPath = new GameObjectPool (instPrefab, 1, poolRoot);
					poolByPath.Add (value, containerPath);
				}

				GameObject obj = containerPath.Pop();
				obj.SetActive(true);

				PoolObjectEvent.OnStartPool(obj);

				return obj;
		}

		return null;
	}

	/// <summary>
	/// Delivers the object through callback and never calls it when a step fails. PrefabObject
	/// paths containing /Resources/ load from Resources, and all other paths load from an asset
	/// bundle.
	/// </summary>
	public IEnumerator CoPop(PoolObjectKey.Type type, string value, string name, Action<GameObject> callback, bool loadingPath = false)
	{
		switch(type)
		{
		case PoolObjectKey.Type.Buff:
		case PoolObjectKey.Type.Damage:
		case PoolObjectKey.Type.SpriteEffect:
		case PoolObjectKey.Type.Character:
			int index = (int)type;
			if (index < 0 || index >= poolByType.Length) {
				Debug.LogErrorFormat("Pool Container Array is not Created... {0}", type);
				yield break;
			}

			GameObjectPool containerType = poolByType[index];
			if (containerType == null) {
				Debug.LogErrorFormat("Pool Container is not Created... {0}", type);
				yield break;
			}

			callback (containerType.Pop ());
			break;

		case PoolObjectKey.Type.PrefabObject:
			string path = value;
			if( string.IsNullOrEmpty(path) || string.IsNullOrEmpty(name) )
				yield break;

			GameObjectPool container = null;
			if (poolByPath.TryGetValue(path, out container) == false)
			{
				// List<string>.Find returns null when nothing matches, so null means no other
				// coroutine is loading this path.
				if( assetByPath.Find( r => r == path ) == null )
				{
					GameObject instPrefab = null;
					string assetBundleName = null;

					if( path.Contains("/Resources/") )
					{
						string resourcePath = UnityUtil.AssetPathToResourcePath (path);
						ResourceRequest request = Resources.LoadAsync<GameObject> (resourcePath);
						if (request == null)
							yield break;

						assetByPath.Add( path );
						yield return request;
						assetByPath.Remove( path );

						instPrefab = request.asset as GameObject;
					}
					else
					{
						// With loadingPath false the bundle name is name plus .unity3d, e.g. name
						// BuffPrefab gives buffprefab.unity3d after lowercasing; with loadingPath
						// true, the directory part of path is put in front.
						if( loadingPath == false )
						{
							assetBundleName = name + ".unity3d";
						}
						else
						{
							assetBundleName = Path.GetDirectoryName(path) + "/" + name + ".unity3d";
						}

						var request = AssetBundleManager.LoadAssetAsync (assetBundleName.ToLower (), name.ToLower (), typeof(GameObject), path);
						if (request == null)
							yield break;
						
						assetByPath.Add( path );
						yield return StartCoroutine (request);
						assetByPath.Remove( path );

						instPrefab = request.GetAsset<GameObject> ();
					}

					if (instPrefab == null) {
						if (GameManager.clientmode == GameManager.ClientMode.Service) {
							Debug.LogErrorFormat ("PopObject obj == null {0}", path);
						}
						yield break;
					}
						
					AddPoolObjectComponent<PoolObject>(instPrefab, new PoolObjectKey(type, path));
					container = new GameObjectPool (instPrefab, 1, poolRoot);
					container.assetBundleName = assetBundleName;

					poolByPath.Add (path, container);
				}
				else 
				{
					// Waits for the other coroutine's load to finish, then reads the pool it
					// added; if that load failed there is no pool, and the null check below logs
					// and stops.
					yield return new WaitUntil( () => assetByPath.Find( r => r == path ) == null );

					poolByPath.TryGetValue (path, out container);
				}
			}

			if (container == null) 
			{
				Debug.LogErrorFormat ("pool == null {0}", path);
				yield break;
			}

			GameObject instObject = container.Pop ();
			instObject.SetActive(true);
			PoolObjectEvent.OnStartPool(instObject);
			callback (instObject);
			break;
		}

		yield break;
	}

	public void GetPrefabAsync(string value, string name, Action<GameObject> callback, bool loadingPath = false)
	{
		StartCoroutine (CoGetPrefabAsync (value, name, callback, loadingPath));
	}

	/// <summary>
	/// Variant of CoPop that always uses an asset bundle. It creates the pool with a size argument
	/// of 0 and passes the pool's PrefabObject to callback instead of a popped instance, with no
	/// activation and no event.
	/// </summary>
	IEnumerator CoGetPrefabAsync(string value, string name, Action<GameObject> callback, bool loadingPath = false)
	{
		string path = value;
		if( string.IsNullOrEmpty(path) || string.IsNullOrEmpty(name) )
			yield break;

		GameObjectPool pool = null;
		if (poolByPath.TryGetValue(path, out pool) == false)
		{
			if( assetByPath.Find( r => r == path ) == null )
			{
				GameObject obj = null;
				string assetBundleName = null;

				if( loadingPath == false )
				{
					assetBundleName = name + ".unity3d";
				}
				else
				{
					assetBundleName = Path.GetDirectoryName(path) + "/" + name + ".unity3d";
				}

				var request = AssetBundleManager.LoadAssetAsync (assetBundleName.ToLower (), name.ToLower (), typeof(GameObject), path);
				if (request == null)
					yield break;

				assetByPath.Add( path );
				yield return StartCoroutine (request);
				assetByPath.Remove( path );

				obj = request.GetAsset<GameObject> ();

				if (obj == null) {
					Debug.LogErrorFormat ("PopObject obj == null {0}", path);
					yield break;
				}

				AddPoolObjectComponent<PoolObject>(obj, new PoolObjectKey(PoolObjectKey.Type.PrefabObject, path));
				pool = new GameObjectPool (obj, 0, poolRoot);
				pool.assetBundleName = assetBundleName;

				poolByPath.Add (path, pool);
			}
			else
			{
				yield return new WaitUntil( () => assetByPath.Find( r => r == path ) == null );

				poolByPath.TryGetValue (path, out pool);
			}
		}

		if (pool == null) 
		{
			Debug.LogErrorFormat ("pool == null {0}", path);
			yield break;
		}

		callback(pool.PrefabObject);
	}

	public void PopAync(string path, Action<GameObject> callback, bool loadingPath = false)
	{
		string name = System.IO.Path.GetFileNameWithoutExtension(path);
		StartCoroutine( CoPop (PoolObjectKey.Type.PrefabObject, path, name, callback, loadingPath) );
	}

	public GameObject Pop(string path)
	{
		return Pop(PoolObjectKey.Type.PrefabObject, path);
	}
		
	/// <summary>
	/// StartCoroutine runs CoPop up to its first yield before returning. result is therefore set
	/// only when the callback runs in that first step, as when a pool for path already exists;
	/// otherwise this returns null.
	/// </summary>
	public GameObject PopByName(string path, string name)
	{
		GameObject result = null;

		StartCoroutine( CoPop (PoolObjectKey.Type.PrefabObject, path, name, (obj) => {

			result = obj;

		}) );

		return result;
	}

	/// <summary>
	/// Synchronous loader that creates the path pool with count, or calls Reserve(count) on a pool
	/// that already exists. A failed load returns without creating anything, and assetByPath is
	/// never consulted.
	/// </summary>
	public void ReservePool(string path, string name, int count, bool optimizeCharacter = false)
	{
		GameObjectPool container;
		if (poolByPath.TryGetValue(path, out container) == false)
		{
			string assetBundleName = string.Empty;
			GameObject instPrefab = null;

			if( path.Contains("/Resources/") )
			{
				// The Resources-relative path is used only for loading. The original asset path
				// stays the dictionary key and the PoolObjectKey value.
				instPrefab = Resources.Load <GameObject> (UnityUtil.AssetPathToResourcePath (path));
				if (instPrefab == null)
					return;
			}
			else
			{
				assetBundleName = name + ".unity3d";
				instPrefab = AssetBundleManager.LoadAsset<GameObject>(assetBundleName.ToLower(), name.ToLower(), path);
				if (instPrefab == null)
				{
					return;
				}
			}

			// The pool template becomes an inactive copy under this manager. The copy loses
			// AudioSource, PolygonCollider2D, Controller_User, Blink and GameStateChecker, and
			// gains pathfinding components when a Character is present; the loaded prefab itself
			// stays unchanged.
			if (optimizeCharacter && GameManager.clientmode == GameManager.ClientMode.DedicateServer) {
				
				// Make Light Weight Character for Dedicate Server
				instPrefab = GameObject.Instantiate<GameObject> (instPrefab, this.transform);
				instPrefab.SetActive (false);

				AudioSource audioSource = instPrefab.GetComponent<AudioSource> ();
				if (audioSource != null) {
					DestroyImmediate (audioSource);
				}

				Animator animator = instPrefab.GetComponentInChildren<Animator> ();
				if (animator != null && animator.runtimeAnimatorController == null)
				{
					Debug.LogErrorFormat ("Animation Controller Missing : {0}", path);
				}
				
				PolygonCollider2D collider2D = instPrefab.GetComponent<PolygonCollider2D> ();
				if (collider2D != null) {
					DestroyImmediate (collider2D);
				}

				Controller_User controllerUser = instPrefab.GetComponent<Controller_User> ();
				if (controllerUser != null) {
					DestroyImmediate (controllerUser);
				}

				Blink blink = instPrefab.GetComponent<Blink> ();
				if (blink != null) {
					DestroyImmediate (blink);
				}

				GameStateChecker gameStateChecker = instPrefab.GetComponent<GameStateChecker> ();
				if (gameStateChecker != null) {
					DestroyImmediate (gameStateChecker);
				}

				Character character = instPrefab.GetComponent<Character> ();
				if (character != null) {
					instPrefab.AddComponent<STSeeker> ();
					instPrefab.AddComponent<Pathfinding.FunnelModifier> ();
				}

				// i advances only when a child is kept, because DestroyImmediate removes a child
				// at once and shifts the next one into index i. E.g. with child A lacking
				// SendAnimEventToCharacter and child B having it, A is destroyed at i=0, B moves
				// to index 0 and is kept, and i becomes 1.
				for (int i = 0; i < instPrefab.transform.childCount;) 
				{
					Transform childTransform = instPrefab.transform.GetChild (i);
					if (childTransform == null)
						continue;

					if (childTransform.GetComponent<SendAnimEventToCharacter> () == null) {
						DestroyImmediate (childTransform.gameObject);
						continue;
					}

					CharacterColorApply colorApply = childTransform.GetComponent<CharacterColorApply> ();
					if (colorApply != null) {
						DestroyImmediate (colorApply);
					}

					i++;
				}
			}


			AddPoolObjectComponent<PoolObject>(instPrefab, new PoolObjectKey(PoolObjectKey.Type.PrefabObject, path));
			container = new GameObjectPool (instPrefab, count, poolRoot);
			container.assetBundleName = assetBundleName;
			poolByPath.Add (path, container);
		}
		else
		{
			container.Reserve (count);
		}
	}

	/// <summary>
	/// For PrefabObject keys, an object whose path has a pool is made active so OnDestroyPool runs
	/// on an active object, then deactivated before it is stored. An object whose path has no pool
	/// is destroyed instead.
	/// </summary>
	public void Push(PoolObjectKey key, GameObject obj)
	{
		switch (key.type)
		{
			case PoolObjectKey.Type.Buff:
			case PoolObjectKey.Type.Damage:
			case PoolObjectKey.Type.SpriteEffect:
			case PoolObjectKey.Type.Character:
				GameObjectPool containerType = poolByType[(int)key.type];
				containerType.Push (obj);
				break;
			case PoolObjectKey.Type.PrefabObject:
				GameObjectPool containerPath;
				if (poolByPath.TryGetValue (key.value, out containerPath)) {
					if (obj.activeSelf == false) {
						obj.SetActive(true);
					}
						
					PoolObjectEvent.OnDestroyPool(obj);

					obj.SetActive(false);
					containerPath.Push (obj);
				} else {
					Destroy(obj);
				}
				break;
		}
	}

	/// <summary>
	/// Objects without a PoolObject component are destroyed after time seconds with Unity's
	/// Destroy; the others go to PoolObject.Destroy with the same delay.
	/// </summary>
	public static void DestroyPoolObject(GameObject obj, float time = 0)
	{
		if (obj == null)
			return;
		
		PoolObject poolObject = obj.GetComponent<PoolObject>();
		if( poolObject == null )
		{
			GameObject.Destroy(obj, time);
			return;
		}
		
		poolObject.Destroy(time);
	}

	/// <summary>
	/// Only path pools are checked. Keys are collected first because removing from poolByPath while
	/// enumerating it would throw InvalidOperationException.
	/// </summary>
	public void RemoveUnused()
	{
		List<string> samples = null;
		foreach(var pair in poolByPath)
		{
			if( pair.Value.IsUsing() == false )
			{
				if( samples == null )
					samples = new List<string>();
				samples.Add(pair.Key);
			}
		}

		if( samples != null )
		{
			samples.ForEach( r => {
				GameObjectPool container = null;
				if( poolByPath.TryGetValue(r, out container) )
				{
					container.Destory();
					poolByPath.Remove(r);
				}
			});
		}
	}

	/// <summary>
	/// Empties both groups, so Pop for the fixed types returns null until Initialize fills the
	/// slots again.
	/// </summary>
	public void Clear()
	{
		foreach (KeyValuePair<string, GameObjectPool> container in poolByPath) {
			container.Value.Destory ();
		}
		poolByPath.Clear ();

		for(int i = 0; i < poolByType.Length; i++)
		{
			if (poolByType [i] != null) {
				poolByType [i].Destory ();
				poolByType [i] = null;
			}
		}
	}

}
