/*
 * A data-less Unity PropertyAttribute marker for tagging fields.
 */
using UnityEngine;

public class DungeonGuidAttribute : PropertyAttribute
{
	public DungeonGuidAttribute()
	{
	}
}
