/*
 * Display settings for one statistic type: icon, weight, visibility and sort order.
 */
using System;
using UnityEngine;

[Serializable]
public class StatisticWeight
{
	public Statistic.Type type;
	public Sprite icon;
	public float weight = 1.0f;
	public bool visible = true;
	public int order = 100;
}
