using UnityEngine;

/// <summary>
/// Keeps the memory of loaded assets in check between stages.
/// </summary>
public class ResourceManager
{
    private static ResourceManager _instance;

    public static ResourceManager instance
    {
        get
        {
            if (_instance == null)
                _instance = new ResourceManager();
            return _instance;
        }
    }

    /// <summary>Lets the engine release the loaded assets that nothing refers to any more.</summary>
    public void RemoveUnused()
    {
        Resources.UnloadUnusedAssets();
    }
}
