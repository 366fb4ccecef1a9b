/*
 * PropertyAttribute with no members, so it acts only as a marker that Unity editor code can detect
 * on fields.
 */
using System;
using SimpleJSON;
using UnityEngine;
using Object = System.Object;

public class TimeSpanAttribute : PropertyAttribute
{
    
}
