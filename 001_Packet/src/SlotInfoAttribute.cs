/*
 * Declares three empty marker attributes derived from PropertyAttribute for tagging serialized
 * fields.
 */
using System;
using UnityEditor;
using UnityEngine;
using Object = UnityEngine.Object;

public class SlotNameAttribute : PropertyAttribute
{

}

public class SlotTypeAttribute : PropertyAttribute
{
}

public class SlotInfoAttribute : PropertyAttribute
{
}
