/*
 * Marker attribute with no data, placed on item guid fields for a Unity property drawer.
 */
using UnityEngine;
public class ItemGuidAttribute : PropertyAttribute
{
    public ItemGuidAttribute()
    {

    }
}
