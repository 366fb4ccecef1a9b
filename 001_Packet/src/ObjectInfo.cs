/*
 * Holds the inspector-assigned UI references for one object's name, guild, attribute, HP gauges
 * and rank. The optimizers array is excluded from serialization.
 */
using Starter.Logic;
using System;
using UnityEngine;
using UnityEngine.UI;
using Starter.Servers;
using Packet;

[Serializable]
public class ObjectInfo
{
	public GameObject rootObject;
	public TMPro.TextMeshProUGUI name;
	public TMPro.TextMeshProUGUI guildName;
	public Image attribute;

	public Image hpGauge;
	public Image hpGaugeNonAttribute;
	
	public Image rankImage;

	[NonSerialized] public GUI_Layout_Optimizer[] optimizers;
}
