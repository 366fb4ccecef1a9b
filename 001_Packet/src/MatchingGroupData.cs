using System.Collections.Generic;

// Older variant of what follows; the build uses the copy in NetEnum.cs and MatchingData.cs.
#if OLDER_VARIANT
public enum PartyDungeonEnterState
{
    Wait,
    Accept, 
    Deny, 
}

[System.Serializable]
public class MatchingUserData
{
    public string hostID;       // 매칭서버 host ID	        (FAIL = -1)
    public string serverHostID; // 컨텐츠 서버 host ID	    (FAIL = -1)
    public string groupuid;     // 그룹 uid => 각 유저가 가진 uid는 절대 넘어오지 않는다.
    public string nickname;     // 유저 닉네임
}

[System.Serializable]
public class MatchingGroupData
{
    public string leaderGroupuid;                   // 각 유저가 가진 uid는 절대 넘어오지 않는다.
    public uint dungeonid;                          // 던전 ID
    public uint stageid;                            // 스테이지 ID
    public List<MatchingUserData> members;          // 개개인 데이터
}
#endif
#region GSMarshalMatchingGroupData
public partial class GSMarshal : Nettention.Proud.Marshaler
{
    public static void Write(Nettention.Proud.Message msg, PartyDungeonEnterState obj)
    {
        int value = (int)obj;
	    Write(msg, value);
    }

    public static void Read(Nettention.Proud.Message msg, out PartyDungeonEnterState obj)
    {
	    int value = 0;
	    Read(msg, out value);
        obj = (PartyDungeonEnterState)value;
    }

    public static void Write(Nettention.Proud.Message msg, MatchingUserData obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.hostID);
        Write(msg, obj.serverHostID);
        Write(msg, obj.groupuid);
        Write(msg, obj.nickname);
    }

    public static void Write(Nettention.Proud.Message msg, List<MatchingUserData> obj)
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

    public static void Read(Nettention.Proud.Message msg, out MatchingUserData obj)
    {
	    obj = new MatchingUserData();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.hostID);
        Read(msg, out obj.serverHostID);
        Read(msg, out obj.groupuid);
        Read(msg, out obj.nickname);
    }

    public static void Read(Nettention.Proud.Message msg, out List<MatchingUserData> obj)
    {
	    obj = new List<MatchingUserData>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    MatchingUserData temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

    public static void Write(Nettention.Proud.Message msg, MatchingGroupData obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.leaderGroupuid);
        Write(msg, obj.dungeonid);
        Write(msg, obj.stageid);
        Write(msg, obj.members);
    }

    public static void Write(Nettention.Proud.Message msg, List<MatchingGroupData> obj)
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

    public static void Read(Nettention.Proud.Message msg, out MatchingGroupData obj)
    {
	    obj = new MatchingGroupData();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.leaderGroupuid);
        Read(msg, out obj.dungeonid);
        Read(msg, out obj.stageid);
        Read(msg, out obj.members);
    }

    public static void Read(Nettention.Proud.Message msg, out List<MatchingGroupData> obj)
    {
	    obj = new List<MatchingGroupData>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    MatchingGroupData temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }
}
#endregion
