/*
 * Serializable record naming a prefab by id, path, name and prefab GUID, with its own GUID freshly
 * generated for each new instance.
 */
using System;

[Serializable]
public class PrefabInfo
{
    public int id;
    public string guid = Guid.NewGuid().ToString();
    public string prefabGuid;
    public string path;
    public string name;
}
