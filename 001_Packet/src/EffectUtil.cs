/*
 * Static shortcuts that take an effect object from ObjectPoolManager by prefab path, or pass one
 * to DestroyPoolObject with a delay.
 */
using UnityEngine;

public class EffectUtil
{
    public static GameObject CreateEffect(string path)
    {
        return ObjectPoolManager.instance.Pop(PoolObjectKey.Type.PrefabObject, path);
    }

    public static void DestoryEffect(GameObject effect, float time)
    {
        ObjectPoolManager.DestroyPoolObject(effect, time);
    }
}
