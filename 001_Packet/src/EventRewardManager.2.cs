using System.Collections.Generic;
using UnityEngine;

public enum EEventActionType
{
    Market,
    AttendanceReward,
    ChargeReward,
}

// Older variant of what follows; the build uses the copy in EventInfo.cs and EventRewardManager.cs.
#if OLDER_VARIANT
[System.Serializable]
public class EventInfo
{
    public int eventuid;              // "이벤트 uid"
    public int eventid;              // "이벤트 id"
    public long startdate;            // [시작 날짜]
    public long enddate;              // [종료 날짜]
    public long starttime;            // [시작 시간]
    public long endtime;              // [종료 시간]
    public int eventAction;            // [보상타입, 상품보여주기, 공격력 증가, 체력 드랍률 증가]
    public string incExp;              // [공격력 증가값]
    public string incGold;             // [공격력 증가값]
    public string incDrop;             // [체력 드랍률 증가값]
    public string mailData;            // [우편함 내용, 제목]
    public List<EventInfo> eventSubInfos;
}

[System.Serializable]
public class EventRewardData
{
    public string guid;                // GUID
    public int groupLevel;             // 그룹 레벨
    public List<RewardBoxInfo> rewards; // 보상 아이템 그룹 리스트 호출
}

[System.Serializable]
public class EventActionTypeData
{
    public string guid;                             // GUID
    public int eventActionType;                     // 이벤트 타입 데이터
    public List<EventRewardData> eventRewardDatas;  // 이벤트 보상 데이터   


}

[System.Serializable]
public class EventRewardManager : MonoBehaviour 
{
    public List<EventActionTypeData> eventActionTypeDatas;    // 이벤트 액션 타입 데이터
}
#endif

// 보상 이벤트 매니저 마샬러
#region GSMarshal EventRewardManager
public partial class GSMarshal : Nettention.Proud.Marshaler
{
    public static void Write(Nettention.Proud.Message msg, EventInfo obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.eventuid);
        Write(msg, obj.eventid);
        Write(msg, obj.startdate);
        Write(msg, obj.enddate);
        Write(msg, obj.starttime);
        Write(msg, obj.endtime);
        Write(msg, obj.eventAction);
        Write(msg, obj.mailData);
        Write(msg, obj.incExp);
        Write(msg, obj.incGold);
        Write(msg, obj.incDrop);
        Write(msg, obj.eventSubInfos);
    }

    public static void Write(Nettention.Proud.Message msg, List<EventInfo> obj)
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

    public static void Read(Nettention.Proud.Message msg, out EventInfo obj)
    {
	    obj = new EventInfo();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.eventuid);
        Read(msg, out obj.eventid);
        Read(msg, out obj.startdate);
        Read(msg, out obj.enddate);
        Read(msg, out obj.starttime);
        Read(msg, out obj.endtime);
        Read(msg, out obj.eventAction);
        Read(msg, out obj.mailData);
        Read(msg, out obj.incExp);
        Read(msg, out obj.incGold);
        Read(msg, out obj.incDrop);
        Read(msg, out obj.eventSubInfos);
    }

    public static void Read(Nettention.Proud.Message msg, out List<EventInfo> obj)
    {
	    obj = new List<EventInfo>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    EventInfo temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

    public static void Write(Nettention.Proud.Message msg, EventRewardData obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.guid);
        Write(msg, obj.groupLevel);
        Write(msg, obj.rewards);
    }

    public static void Write(Nettention.Proud.Message msg, List<EventRewardData> obj)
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

    public static void Read(Nettention.Proud.Message msg, out EventRewardData obj)
    {
	    obj = new EventRewardData();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.guid);
        Read(msg, out obj.groupLevel);
        Read(msg, out obj.rewards);
    }

    public static void Read(Nettention.Proud.Message msg, out List<EventRewardData> obj)
    {
	    obj = new List<EventRewardData>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    EventRewardData temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

    public static void Write(Nettention.Proud.Message msg, EventActionTypeData obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.guid);
        Write(msg, obj.eventActionType);
        Write(msg, obj.eventRewardDatas);
    }

    public static void Write(Nettention.Proud.Message msg, List<EventActionTypeData> obj)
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

    public static void Read(Nettention.Proud.Message msg, out EventActionTypeData obj)
    {
	    obj = new EventActionTypeData();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.guid);
        Read(msg, out obj.eventActionType);
        Read(msg, out obj.eventRewardDatas);
    }

    public static void Read(Nettention.Proud.Message msg, out List<EventActionTypeData> obj)
    {
	    obj = new List<EventActionTypeData>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    EventActionTypeData temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

    public static void Write(Nettention.Proud.Message msg, EventRewardManager obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.eventActionTypeDatas);
    }

    public static void Write(Nettention.Proud.Message msg, List<EventRewardManager> obj)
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

    public static void Read(Nettention.Proud.Message msg, out EventRewardManager obj)
    {
	    obj = new EventRewardManager();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.eventActionTypeDatas);
    }

    public static void Read(Nettention.Proud.Message msg, out List<EventRewardManager> obj)
    {
	    obj = new List<EventRewardManager>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    EventRewardManager temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }
}
#endregion
