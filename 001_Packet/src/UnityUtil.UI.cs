using System.Collections.Generic;
using UnityEngine.SceneManagement;

public static partial class UnityUtil
{
    /// <summary>
    /// The scenes loaded now, the active one and the additive ones.
    /// </summary>
    public static List<Scene> GetAllScene()
    {
        List<Scene> scenes = new List<Scene>();
        for (int i = 0; i < SceneManager.sceneCount; ++i)
            scenes.Add(SceneManager.GetSceneAt(i));
        return scenes;
    }
}
