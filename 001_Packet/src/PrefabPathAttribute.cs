/*
 * Attribute with no data of its own; it only marks a field through Unity's PropertyAttribute base.
 */
using UnityEngine;

public class PrefabPathAttribute : PropertyAttribute
{
}
