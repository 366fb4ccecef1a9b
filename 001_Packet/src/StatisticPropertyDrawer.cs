/*
 * Declares four empty marker attributes derived from PropertyAttribute for tagging serialized
 * fields.
 */
using System;
using UnityEditor;
using UnityEngine;
using Object = UnityEngine.Object;

public class ShopGuidAttribute : PropertyAttribute
{
}

public class TimeRankGuidAttribute : PropertyAttribute
{
}

public class StatisticsTableGuidAttribute : PropertyAttribute
{
}

public class ShopInfoGuidAttribute : PropertyAttribute
{
}
