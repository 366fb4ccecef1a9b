/*
 * Has no data of its own; it only tags the fields it is applied to.
 */
using UnityEngine;

public class ItemLevelTableAttribute : PropertyAttribute
{
    public ItemLevelTableAttribute()
        : base()
    {
    }
}
