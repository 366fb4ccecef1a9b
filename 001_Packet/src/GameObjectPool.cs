/*
 * Keeps inactive copies of one prefab for reuse. Reserve instantiates them, Pop hands one out and
 * records it as in use, and Push or ForcePushAll deactivate objects and move them back to the free
 * list. Entries destroyed from outside are dropped when the lists are next scanned. The static
 * poolCount tracks instances across every pool.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameObjectPool {
	/// <summary>
	/// Shared by all pools; it rises with each Instantiate and falls when destroyed entries are
	/// pruned or a pool is destroyed.
	/// </summary>
	public static int poolCount = 0;
	GameObject parent;
	GameObject prefab;
	int reserved_count { get { return freeObjectList.Count; } }
	List<GameObject> freeObjectList = new List<GameObject>();
	List<GameObject> usingObjects = new List<GameObject>();
	public GameObject PrefabObject { get { return prefab; } }

	public string assetBundleName;
	public GameObjectPool(GameObject _prefab, int _reserve, GameObject _parent = null, bool _activeWhenPop = true) {
		parent = _parent;
		prefab = _prefab;
		activeWhenPop = _activeWhenPop;
		if(_reserve > 0) {
			Reserve(_reserve);
		}
	}

	/// <summary>
	/// Tops the free list up to count rather than adding count: with 3 free, Reserve(5) creates 2
	/// more inactive objects.
	/// </summary>
	public void Reserve(int count) {
		while(freeObjectList.Count < count) {
			++poolCount;
			GameObject freeObject = (GameObject)GameObject.Instantiate(prefab);
			if (parent != null)
			{
				freeObject.transform.SetParent(parent.transform, false);
			}
			freeObject.SetActive(false);
			freeObjectList.Add(freeObject);
		}
	}
	/// <summary>
	/// When false, Pop leaves the object inactive and the caller must enable it.
	/// </summary>
	bool activeWhenPop = true;
	public GameObject Pop() {
		if (reserved_count == 0)
		{
			Reserve(1);
		}
		GameObject reservedObject = CommonUtil.PopBack<GameObject>(freeObjectList);
		// A null here means a stored object was destroyed elsewhere, so dead entries are purged
		// and one fresh copy is reserved before trying again.
		if (reservedObject == null)
		{
			Debug.LogErrorFormat("GameObjectPool Pop is null.. reserved is null {0}", prefab.name);
			freeObjectList.RemoveAll(r => r == null);
			if (reserved_count == 0)
				Reserve(1);
			reservedObject = CommonUtil.PopBack<GameObject>(freeObjectList);
		}
		if (activeWhenPop) reservedObject.SetActive(true);
		usingObjects.Add(reservedObject);
		return reservedObject;
	}

	public void Push(GameObject obj) {
		obj.SetActive(false);
		if (parent != null) obj.transform.SetParent(parent.transform);
		usingObjects.Remove(obj);
		freeObjectList.Add(obj);
	}

	public void ForcePushAll()
	{
		usingObjects.RemoveAll(r =>
		{
			if (r == null)
			{
				--poolCount;
				return true;
			}
			else return false;
		});
		foreach (GameObject calledObject in usingObjects) {
			calledObject.SetActive(false);
			if (parent != null) calledObject.transform.SetParent(parent.transform);
			freeObjectList.Add(calledObject);
		}
		usingObjects.Clear();
	}

	public bool IsUsing()
	{
		usingObjects.RemoveAll(r =>
		{
			if (r == null)
			{
				--poolCount;
				return true;
			}
			else return false;
		});
		return CommonUtil.IsEmpty(usingObjects) == false;
	}

	public void Destory() {
		foreach (GameObject obj in usingObjects) {
			if (obj != null) {
				GameObject.Destroy(obj);
			}
		}
		foreach (GameObject obj in freeObjectList) {
			if (obj != null) {
				GameObject.Destroy(obj);
			}
		}

		poolCount -= usingObjects.Count;
		poolCount -= freeObjectList.Count;
		freeObjectList.Clear();
		usingObjects.Clear();
	}
}
