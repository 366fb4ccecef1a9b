/*
 * Hands out pooled chat rows from two pools, one for the player's own messages and one for
 * others', and takes them back. Each popped object is recorded with its source pool, so Push
 * returns it to that pool under objectPoolRoot; Push ignores any object it never handed out.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUI_ChatObjectPool : MonoBehaviour
{
	public GameObject objectPoolRoot;

	public GameObject prefabOtherChat;
	public GameObject prefabMyChat;

	GameObjectPool otherChatPool;
	GameObjectPool myChatPool;

	Dictionary<GameObject, GameObjectPool> m_objects = new Dictionary<GameObject, GameObjectPool>();

	void Awake()
	{
		otherChatPool = new GameObjectPool(prefabOtherChat, 1, objectPoolRoot, true);
		myChatPool = new GameObjectPool(prefabMyChat, 1, objectPoolRoot, true);
	}
	void OnDestroy()
	{
		otherChatPool.Destory();
		myChatPool.Destory();
	}

	public GameObject PopOtherChat()
	{
		GameObject obj = otherChatPool.Pop();

		m_objects.Add(obj, otherChatPool);
		return obj;
	}

	public GameObject PopMyChat()
	{
		GameObject obj = myChatPool.Pop();

		m_objects.Add(obj, myChatPool);
		return obj;
	}

	public void Push(GameObject obj)
	{
		GameObjectPool pool;
		if (m_objects.TryGetValue(obj, out pool))
		{
			obj.transform.SetParent(objectPoolRoot.transform);
			pool.Push(obj);
			m_objects.Remove(obj);
		}
	}
}
