/*
 * Holds serialized card data in a ScriptableObject list. Each card's large image is loaded from
 * bigImagePath on first access and cached, and outside play mode it is reloaded on every access.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class CardData
{
    public string                                       guid;
    /// <summary>
    /// Not serialized, so only the path is stored and the sprite is rebuilt at runtime.
    /// </summary>
    [System.NonSerialized]
    private Sprite                                      _bigImage;
    public string                                       bigImagePath;
    public string                                       spinePrefabPath;

    public string                                       story;

    public float                                        spineScale = 1f;
    
    /// <summary>
    /// Returns null for an empty path.
    /// </summary>
    public Sprite                                       bigImage
    {
        get
        {
            if (string.IsNullOrEmpty(bigImagePath))
                return null;

            if (_bigImage == null || !Application.isPlaying)
                _bigImage = UnityUtil.LoadSprite(bigImagePath);

            return _bigImage;
        }
    } 

}

[System.Serializable]
public class CardEdgeData
{
    public Sprite descriptionEdge;
    public Sprite edge;
}

[System.Serializable]
public class CardStarData
{
}


[System.Serializable]
public class CardDataManager : ScriptableObject
{
    public static CardDataManager instance { get; set; }

    public List<CardData> carddatas = new List<CardData>();
}
