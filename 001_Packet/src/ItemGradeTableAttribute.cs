/*
 * Marker attribute with no data. As a PropertyAttribute it lets a Unity property drawer handle
 * tagged fields.
 */
using UnityEngine;
public class ItemGradeTableAttribute : PropertyAttribute
{
    public ItemGradeTableAttribute()
    {

    }
}
