using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps one persistent object per guid across scene loads. Later copies with the same guid destroy
/// themselves.
/// </summary>
public class DontDestroyObject : MonoBehaviour
{
    public string guid = System.Guid.NewGuid().ToString();

    static Dictionary<string, GameObject> created = new Dictionary<string, GameObject>();

    void Awake()
    {
        GameObject g;
        if(created.TryGetValue(guid, out g)) {
            Destroy(gameObject);
        } else {
            DontDestroyOnLoad(gameObject);
            created.Add(guid, gameObject);
        }
    }

    /// <summary>
    /// This also runs for the destroyed duplicate, so the entry is removed only by the object it
    /// refers to.
    /// </summary>
    void OnDestroy()
    {
        GameObject g;
        if(created.TryGetValue(guid, out g) && g == gameObject) {
            created.Remove(guid);
        }
    }
}
