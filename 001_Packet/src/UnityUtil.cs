using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Asset path and random helpers shared by the game's scripts.
/// </summary>
public static partial class UnityUtil
{
    /// <summary>
    /// "Assets/Resources/Sprites/Icon.png" and "Assets/Sprites/Icon.png" both give "Sprites/Icon",
    /// the path Resources.Load takes.
    /// </summary>
    public static string AssetPathToResourcePath(this string assetPath)
    {
        if (string.IsNullOrEmpty(assetPath))
            return assetPath;
        string path = assetPath.Replace('\\', '/');
        int resources = path.LastIndexOf("/Resources/");
        if (resources >= 0)
            path = path.Substring(resources + "/Resources/".Length);
        else if (path.StartsWith("Assets/"))
            path = path.Substring("Assets/".Length);
        int dot = path.LastIndexOf('.');
        return dot > path.LastIndexOf('/') ? path.Substring(0, dot) : path;
    }

    public static string AssetPathToAssetName(this string assetPath)
    {
        return Path.GetFileNameWithoutExtension(assetPath);
    }

    public static string GetPlatformName()
    {
        return Application.platform == RuntimePlatform.IPhonePlayer ? "iOS" : "Android";
    }

    public static Sprite LoadSprite(string assetPath)
    {
        if (string.IsNullOrEmpty(assetPath))
            return null;
        return Resources.Load<Sprite>(AssetPathToResourcePath(assetPath));
    }

    /// <summary>
    /// Picks one entry with a chance in proportion to its weight; null when nothing has weight.
    /// </summary>
    public static T RandomPick<T>(List<T> list, Func<T, float> weight) where T : class
    {
        if (list == null)
            return null;
        float total = 0;
        list.ForEach(r => total += Mathf.Max(0, weight(r)));
        if (total <= 0)
            return null;
        float pick = UnityEngine.Random.Range(0f, total);
        foreach (var item in list)
        {
            float w = Mathf.Max(0, weight(item));
            if (w <= 0)
                continue;
            if (pick < w)
                return item;
            pick -= w;
        }
        return list.FindLast(r => weight(r) > 0);
    }
}
