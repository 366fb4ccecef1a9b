/*
 * Holds inspector-set colors for each chat type: the type label, plus backgrounds for the player's
 * own messages and for others' messages. GetColor returns the set for a given type. None or any
 * value outside the listed types returns null.
 */
using UnityEngine;
using Packet;

public class ChatTypeColor : MonoBehaviour
{
	[System.Serializable]
	public class TypeColor
	{
		public Color typeName;
		public Color mineBackground;
		public Color otherBackground;
	}

	public TypeColor colorSystem;
	public TypeColor colorWorld;
	public TypeColor colorRegion;
	public TypeColor colorParty;
	public TypeColor colorGuild;
	public TypeColor colorOnevsOne;
	public TypeColor colorAdvertise;

	public TypeColor GetColor(ChatData.ChatType type)
	{
		switch(type)
		{
		case ChatData.ChatType.System:
			return colorSystem;
		case ChatData.ChatType.World:
			return colorWorld;
		case ChatData.ChatType.Region:
			return colorRegion;
		case ChatData.ChatType.Party:
			return colorParty;
		case ChatData.ChatType.Guild:
			return colorGuild;
		case ChatData.ChatType.OnevsOne:
			return colorOnevsOne;
		case ChatData.ChatType.Advertise:
			return colorAdvertise;
		}
		return null;
	}
}
