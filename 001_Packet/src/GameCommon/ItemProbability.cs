/*
 * Pairs an item with a float probability and holds data only.
 */
using System.Xml.Serialization;

namespace GameCommon {
	public class ItemProbability
	{
		public ItemSimple item;

		public float probability;
	}
}
