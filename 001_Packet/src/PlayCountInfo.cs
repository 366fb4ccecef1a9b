using UnityEngine;
using System.Collections.Generic;

// Older variant of what follows; the build uses the copy in PlayCountInfo.2.cs and PlayCountInfoManager.cs.
#if OLDER_VARIANT
[System.Serializable]
public class ChargeCountInfo
{
    public uint chargeCount;                // 초과 성공 가능 횟수
    public List<uint> chargePrices;         // 횟수 초과 재시도 비용
}

[System.Serializable]
public class PlayCountInfo
{
    public string m_type;                       // 플레이 횟수 타입  (type -> m_ 변경(키 클랜 에러) )
    public int m_id;                            // 컨텐츠 ID         (id -> m_ 변경(키 클랜 에러) )
    public uint maxChargeCount;                 // 횟수 초과 최대 성공 가능 횟수
    public List<ChargeCountInfo> chargeCountInfos;         // 초과 성공 가능 횟수
}

[System.Serializable]
public class PlayCountInfoManager : MonoBehaviour
{
    public List<PlayCountInfo> infos;
}
#endif
#region GSMarshalPlayCountInfo
public partial class GSMarshal : Nettention.Proud.Marshaler
{
    public static void Write(Nettention.Proud.Message msg, ChargeCountInfo obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.chargeCount);
        Write(msg, obj.chargePrices);
    }

    public static void Write(Nettention.Proud.Message msg, List<ChargeCountInfo> obj)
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

    public static void Read(Nettention.Proud.Message msg, out ChargeCountInfo obj)
    {
	    obj = new ChargeCountInfo();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.chargeCount);
        Read(msg, out obj.chargePrices);
    }

    public static void Read(Nettention.Proud.Message msg, out List<ChargeCountInfo> obj)
    {
	    obj = new List<ChargeCountInfo>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    ChargeCountInfo temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

    public static void Write(Nettention.Proud.Message msg, PlayCountInfo obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.m_type);
        Write(msg, obj.m_id);
        Write(msg, obj.maxChargeCount);
        Write(msg, obj.chargeCountInfos);
    }

    public static void Write(Nettention.Proud.Message msg, List<PlayCountInfo> obj)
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

    public static void Read(Nettention.Proud.Message msg, out PlayCountInfo obj)
    {
	    obj = new PlayCountInfo();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.m_type);
        Read(msg, out obj.m_id);
        Read(msg, out obj.maxChargeCount);
        Read(msg, out obj.chargeCountInfos);
    }

    public static void Read(Nettention.Proud.Message msg, out List<PlayCountInfo> obj)
    {
	    obj = new List<PlayCountInfo>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    PlayCountInfo temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }

    public static void Write(Nettention.Proud.Message msg, PlayCountInfoManager obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.infos);
    }

    public static void Write(Nettention.Proud.Message msg, List<PlayCountInfoManager> obj)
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

    public static void Read(Nettention.Proud.Message msg, out PlayCountInfoManager obj)
    {
	    obj = new PlayCountInfoManager();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.infos);
    }

    public static void Read(Nettention.Proud.Message msg, out List<PlayCountInfoManager> obj)
    {
	    obj = new List<PlayCountInfoManager>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    PlayCountInfoManager temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }
}
#endregion
