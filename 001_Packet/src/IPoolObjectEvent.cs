/*
 * Declares the hooks a pooled object implements for pool start, pool destroy and initialization.
 */
using UnityEngine;

public interface IPoolObjectEvent
{
    void OnStartPool();
    void OnDestroyPool();

    void InitPlayObject();
   
    void PostInit();
}
