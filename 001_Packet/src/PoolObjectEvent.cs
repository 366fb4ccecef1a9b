/*
 * Broadcasts pool lifecycle hooks to the IPoolObjectEvent components that GetComponentsInChildren
 * finds on an object and its children. Each of the four methods borrows a result list from a
 * static pool, fills it, and calls one hook on each entry. It then clears the list and returns it
 * to the pool, so repeated calls reuse lists instead of allocating new ones.
 */
using System.Collections.Generic;
using UnityEngine;

public class PoolObjectEvent
{
    private static List<List<IPoolObjectEvent>> resultPool = new List<List<IPoolObjectEvent>>();

    /// <summary>
    /// Takes a spare list from the pool, or makes a new one when the pool is empty. A hook that
    /// itself triggers another broadcast therefore gets its own list, not the one still being
    /// iterated.
    /// </summary>
    static List<IPoolObjectEvent> PopResult()
    {
        if (CommonUtil.IsEmpty(resultPool))
        {
            return new List<IPoolObjectEvent>();
        }
        else
        {
            return CommonUtil.PopBack(resultPool);
        }
    }

    static void PushResult(List<IPoolObjectEvent> result)
    {
        result.Clear();
        resultPool.Add(result);
    }

    public static void OnStartPool(GameObject obj)
    {
        var result = PopResult();

        result.Clear();
        obj.GetComponentsInChildren(result);
        for (int i = 0; i < result.Count; ++i)
        {
            result[i].OnStartPool();
        }

        PushResult(result);
    }

    public static void OnDestroyPool(GameObject obj)
    {
        var result = PopResult();

        result.Clear();
        obj.GetComponentsInChildren(result);
        for (int i = 0; i < result.Count; ++i)
        {
            result[i].OnDestroyPool();
        }

        PushResult(result);
    }

    public static void InitPlayObject(GameObject obj)
    {
        var result = PopResult();

        result.Clear();
        obj.GetComponentsInChildren(result);
        for (int i = 0; i < result.Count; ++i)
        {
            result[i].InitPlayObject();
        }

        PushResult(result);
    }

    public static void PostInit(GameObject obj)
    {
        var result = PopResult();

        result.Clear();
        obj.GetComponentsInChildren(result);
        for (int i = 0; i < result.Count; ++i)
        {
            result[i].PostInit();
        }

        PushResult(result);
    }
}
