using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Camera, layer, sprite size and scene path helpers used by the play field.
/// </summary>
public static partial class UnityUtil
{
    public static Camera mainCamera
    {
        get { return Camera.main; }
    }

    public static bool CompareLayer(GameObject gameObject, string layerName)
    {
        return gameObject.layer == LayerMask.NameToLayer(layerName);
    }

    /// <summary>World-space rectangle covered by the sprite renderer.</summary>
    public static Rect GetSpriteRect(SpriteRenderer spriteRenderer)
    {
        Bounds bounds = spriteRenderer.bounds;
        return new Rect(bounds.min.x, bounds.min.y, bounds.size.x, bounds.size.y);
    }

    public static float GetSpriteWidth(SpriteRenderer spriteRenderer)
    {
        return spriteRenderer.bounds.size.x;
    }

    public static float GetSpriteHeight(SpriteRenderer spriteRenderer)
    {
        return spriteRenderer.bounds.size.y;
    }

    /// <summary>Width of the sprite in world units at scale 1.</summary>
    public static float GetWidth(Sprite sprite)
    {
        return sprite.bounds.size.x;
    }

    public static float GetHeight(Sprite sprite)
    {
        return sprite.bounds.size.y;
    }

    /// <summary>World-space rectangle the camera sees at its own depth.</summary>
    public static Rect GetScreenWorldSpaceRect(Camera camera)
    {
        Vector3 min = camera.ViewportToWorldPoint(new Vector3(0, 0, 0));
        Vector3 max = camera.ViewportToWorldPoint(new Vector3(1, 1, 0));
        return Rect.MinMaxRect(min.x, min.y, max.x, max.y);
    }

    /// <summary>"Scene/Root/Child": the scene name, then the names down the hierarchy.</summary>
    public static string GetPathInScene(this GameObject gameObject)
    {
        string path = gameObject.name;
        for (Transform t = gameObject.transform.parent; t != null; t = t.parent)
            path = t.name + "/" + path;
        return gameObject.scene.name + "/" + path;
    }

    /// <summary>The object at a path made by GetPathInScene, or null when the scene or an object is missing.</summary>
    public static GameObject GetGameObjectFromPath(string path)
    {
        if (string.IsNullOrEmpty(path))
            return null;
        string[] names = path.Split('/');
        if (names.Length < 2)
            return null;
        Scene scene = SceneManager.GetSceneByName(names[0]);
        if (!scene.IsValid() || !scene.isLoaded)
            return null;
        foreach (var root in scene.GetRootGameObjects())
        {
            if (root.name != names[1])
                continue;
            Transform current = root.transform;
            for (int i = 2; i < names.Length && current != null; i++)
                current = current.Find(names[i]);
            if (current != null)
                return current.gameObject;
        }
        return null;
    }

    /// <summary>Whether the scene named by the path's first part is loaded.</summary>
    public static bool IsSceneLoadFinish(string path)
    {
        if (string.IsNullOrEmpty(path))
            return false;
        Scene scene = SceneManager.GetSceneByName(path.Split('/')[0]);
        return scene.IsValid() && scene.isLoaded;
    }
}
