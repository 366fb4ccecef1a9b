/*
 * GetPrefab<T> returns the first listed prefab whose root object has a component of type T, or
 * null.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Starter.Servers
{
    public class ServersConfig : ScriptableObject
    {
        public List<GameObject>                  m_prefabs = new List<GameObject>();

        public GameObject GetPrefab<T>()
        {
            return m_prefabs.Find(r => r.GetComponent<T>() != null);
        }
    }
}
