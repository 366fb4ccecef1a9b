/*
 * Defines guild configuration tables (per-level upgrade values, creation cost, attendance rewards)
 * and the GSMarshal overloads that move them through a Proud message. Each object goes out as a
 * bool null flag followed by its fields, and each list as an int count followed by its elements.
 * The matching Read overload must consume exactly that sequence. One Write call on a
 * GuildDataManager serialises the whole tree depth-first: manager, then each GuildInfo, then each
 * of its GuildLevelUpInfo rows.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class GuildLevelUpInfo
{
    public uint prices;                         // 레벨 업 가격
    public uint needExperience;                 // 레벨 업 경험치
    public uint maxNumberOfMembers;             // 레벨 당 최대 길드원 숫자
    public uint depositMaximumMoney;            // 레벨 당 최대 예치 가능한 금액
}

[System.Serializable]
public class GuildInfo
{
    public string guid;                         // Datamanager
    public uint createGuildCost;                // 생성 비용
    public uint attendaceRewardExp;             // 출석 보상 경험치
    public uint attendaceRewardPoint;           // 출석 보상 포인트
    public uint increasedExpWithItem;           // 아이템 사용시 증가
    public List<GuildLevelUpInfo> levelUpInfos; // 레벨 업 정보
}

[System.Serializable]
public class GuildDataManager : MonoBehaviour
{
    public List<GuildInfo> guildInfos;
}
#region GSMarshalGuildInfo
public partial class GSMarshal : Nettention.Proud.Marshaler
{
    /// <summary>
    /// The leading flag is true for null, and then no field data follows, so the reader stops right
    /// after the flag.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, GuildLevelUpInfo obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.prices);
        Write(msg, obj.needExperience);
        Write(msg, obj.maxNumberOfMembers);
        Write(msg, obj.depositMaximumMoney);
    }

    /// <summary>
    /// A null list is sent as count 0, so it reads back as an empty list, not null; the receiver
    /// cannot tell the two apart.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, List<GuildLevelUpInfo> obj)
    {
	    int count = 0;
	    if (obj != null)
		    count = obj.Count;
		
        Write(msg, count);
	    for (int i = 0; i < count; i++)
	    {
		    Write(msg, obj[i]);
	    }
    }

    /// <summary>
    /// obj is allocated before the flag is read, so a null sent by the writer comes back as a
    /// GuildLevelUpInfo with all four fields at 0. Field reads must stay in the same order as the
    /// Write above.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out GuildLevelUpInfo obj)
    {
	    obj = new GuildLevelUpInfo();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.prices);
        Read(msg, out obj.needExperience);
        Read(msg, out obj.maxNumberOfMembers);
        Read(msg, out obj.depositMaximumMoney);
    }

    /// <summary>
    /// Example: the list [x, null] is written as 2, then false plus x's fields, then true; reading
    /// it back yields two entries, the second a zeroed object.
    /// </summary>
    public static void Read(Nettention.Proud.Message msg, out List<GuildLevelUpInfo> obj)
    {
	    obj = new List<GuildLevelUpInfo>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    GuildLevelUpInfo temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

    public static void Write(Nettention.Proud.Message msg, GuildInfo obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        // guid is the first field on the wire; adding or reordering fields here needs the same
        // change in Read(out GuildInfo).
        Write(msg, obj.guid);
        Write(msg, obj.createGuildCost);
        Write(msg, obj.attendaceRewardExp);
        Write(msg, obj.attendaceRewardPoint);
        Write(msg, obj.increasedExpWithItem);
        Write(msg, obj.levelUpInfos);
    }

    public static void Write(Nettention.Proud.Message msg, List<GuildInfo> obj)
    {
	    int count = 0;
	    if (obj != null)
		    count = obj.Count;
		
        Write(msg, count);
	    for (int i = 0; i < count; i++)
	    {
		    Write(msg, obj[i]);
	    }
    }

    public static void Read(Nettention.Proud.Message msg, out GuildInfo obj)
    {
	    obj = new GuildInfo();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.guid);
        Read(msg, out obj.createGuildCost);
        Read(msg, out obj.attendaceRewardExp);
        Read(msg, out obj.attendaceRewardPoint);
        Read(msg, out obj.increasedExpWithItem);
        Read(msg, out obj.levelUpInfos);
    }

    public static void Read(Nettention.Proud.Message msg, out List<GuildInfo> obj)
    {
	    obj = new List<GuildInfo>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    GuildInfo temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

    /// <summary>
    /// Only guildInfos is serialised; nothing else on the component crosses the wire.
    /// </summary>
    public static void Write(Nettention.Proud.Message msg, GuildDataManager obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.guildInfos);
    }

    public static void Write(Nettention.Proud.Message msg, List<GuildDataManager> obj)
    {
	    int count = 0;
	    if (obj != null)
		    count = obj.Count;
		
        Write(msg, count);
	    for (int i = 0; i < count; i++)
	    {
		    Write(msg, obj[i]);
	    }
    }

    public static void Read(Nettention.Proud.Message msg, out GuildDataManager obj)
    {
	    obj = new GuildDataManager();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.guildInfos);
    }

    public static void Read(Nettention.Proud.Message msg, out List<GuildDataManager> obj)
    {
	    obj = new List<GuildDataManager>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    GuildDataManager temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }
}
#endregion
