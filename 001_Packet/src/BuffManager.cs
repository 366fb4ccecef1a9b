/*
 * Builds and recycles pooled buff objects. CreateBuffObject looks up buff data by id, takes a Buff
 * object from the pool and fills in play instance, data, owner and linked item. On clients it also
 * loads an optional child prefab asynchronously. DestoryBuffObject reverses this, returning the
 * child and the buff object to the pool and clearing the buff data.
 */
using UnityEngine;

public class BuffManager : GamePlayObject
{
    public BuffManager()
    {
    }

    public GameObject CreateBuffObject(int id, Character owner, ItemSimple connectedItem)
    {
        // Each failure logs an error and returns null; an object lacking a Buff component is
        // returned to the pool first.
        var data = BuffDataManager.instance.GetBuffByID(id);
        if (data == null)
        {
            Debug.LogErrorFormat("Create Buff By Invalid BuffID : {0}", id);
            return null;
        }

        var buffObject = ObjectPoolManager.instance.Pop(PoolObjectKey.Type.Buff);
        if (buffObject == null)
        {
            Debug.LogError("Cannot Create BuffObject ");
            return null;
        }

        var buff = buffObject.GetComponent<Buff>();
        if (buff == null)
        {
            Debug.LogError("Created BuffObject is Invalid... BuffComponent is null");
            ObjectPoolManager.DestroyPoolObject(buffObject);
            return null;
        }

        // Fields are filled before SetActive(true), so enable callbacks on the object already see
        // them.
        buff.playInstance = playInstance;
        buff.buffData = data;
        buff.owner = owner;
        buff.ConnectedItem = connectedItem;
        buffObject.SetActive(true);

        if (GameManager.clientmode != GameManager.ClientMode.DedicateServer && !string.IsNullOrEmpty(data.childPrefabName))
        {
            ObjectPoolManager.instance.PopAync(data.childPrefabName, obj =>
            {
                if (obj == null)
                    return;

                // The prefab arrives later, possibly after this buff object was recycled; it is
                // sent back to the pool if a child is already attached or if the buff's current
                // data no longer names this prefab.
                if (buffObject.transform.childCount > 0)
                {
                    ObjectPoolManager.DestroyPoolObject(obj);
                    return;
                }

                if (buff.buffData == null || buff.buffData.childPrefabName != data.childPrefabName)
                {
                    ObjectPoolManager.DestroyPoolObject(obj);
                    return;
                }

                obj.transform.SetParent(buffObject.transform, false);
            }, true);
        }

        return buffObject;
    }

    public void DestoryBuffObject(GameObject buffObject)
    {
        var buff = buffObject.GetComponent<Buff>();
        if (GameManager.clientmode != GameManager.ClientMode.DedicateServer && buff != null && buff.buffData != null && !string.IsNullOrEmpty(buff.buffData.childPrefabName))
        {
            // Only a single attached child is detached and pooled before the parent is pooled.
            if (buff.transform.childCount == 1)
            {
                var child = (buff.transform.GetChild(0)).gameObject;
                child.transform.SetParent(null, false);
                ObjectPoolManager.DestroyPoolObject(child);
            }
        }

        buffObject.SetActive(false);
        // Clearing buffData makes any child prefab still loading for this object fail the check in
        // CreateBuffObject and go back to the pool.
        if (buff != null)
            buff.buffData = null;

        ObjectPoolManager.DestroyPoolObject(buffObject);
    }
}
