/*
 * Holds a base socket removal price and a ratio, and turns them into a cost that rises with the
 * clear count.
 */
using Sirenix.OdinInspector;
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class SocketRemovalCost
{
	public Price price = new Price();
	public int ratio;
}


[Serializable]
public class ETCDataManager : ScriptableObject
{
	public SocketRemovalCost socketRemovalCost = new SocketRemovalCost();

	public static ETCDataManager instance {
		get; set;
	}

	public List<Price> GetSocketRemovealCost(int clearcount)
    {
		// Reads the static instance, not this object, so instance must be assigned before any
		// call.
		var data = instance.socketRemovalCost;

		// Base count 10, ratio 2 and clearcount 3 give 10 + 10*3*2 = 70; clearcount 0 leaves the
		// base count.
		var newCount = data.price.count + (data.price.count * clearcount * data.ratio);


		return new List<Price> { new Price(data.price.item_guid, newCount) };
                    
    }
}
