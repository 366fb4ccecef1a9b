/*
 * Reuses instances of T. Alloc pops the most recently released object under a lock, or builds a
 * new one outside the lock when the pool is empty. Released objects come back in whatever state
 * they were left.
 */
using System.Collections.Generic;

internal class ObjectPool<T> where T : class, new()
{
    object lockObject = new object();
    /// <summary>
    /// 100 is only the starting capacity; Release keeps adding without a limit.
    /// </summary>
    List<T> objects = new List<T>(100);
    public ObjectPool()
    {
    }

    public T Alloc()
    {
        lock (lockObject)
        {
            if (!objects.IsEmpty())
                return objects.PopBack();
        }

        return new T();
    }
   
    public void Release(T obj)
    {
        lock (lockObject)
        {
            objects.Add(obj);
        }
    }
}
