/*
 * Decides the winner between two character attributes, and defines plain holders for a channel
 * user's identity and group and for a character's item and vitals.
 */
using System;
using Nettention.Proud;


public class CharacterAttributeUtil
{
	public enum Result
	{
		Draw, Win, Lose
	}

	/// <summary>
	/// Sun beats Moon, Moon beats Star and Star beats Sun; None or equal values draw, and every
	/// other pair falls through to Lose, so Moon attacking Sun loses.
	/// </summary>
	public static Result CheckAttribute(CharacterAttribute attack, CharacterAttribute damage)
	{
		if (attack == CharacterAttribute.None || damage == CharacterAttribute.None || attack == damage)
		{
			return Result.Draw;
		}
		if (attack == CharacterAttribute.Sun && damage == CharacterAttribute.Moon)
		{
			return Result.Win;
		}
		else if (attack == CharacterAttribute.Moon && damage == CharacterAttribute.Star)
		{
			return Result.Win;
		}
		else if (attack == CharacterAttribute.Star && damage == CharacterAttribute.Sun)
		{
			return Result.Win;
		}

		return Result.Lose;
	}
}

public class ChannelUserData
{
	public long useruid;
	public HostID channelHostID;
	public Packet.GroupData groupdata;
}

[Serializable]
public class CharacterData
{ 
	public long itemuid;
	public float health;
	public float mana;
}
