using System;
/// <summary>
/// Serializable, so the item uid, guid, start time and duration serialize together.
/// </summary>
[Serializable]
public class CoolTime
{
    /// <summary>
    /// 아이템의 고유번호
    /// </summary>
    public long uid;
    /// <summary>
    /// 아이템의 InfoID
    /// </summary>
    public string itemguid;
    public System.DateTime startTime;
    public float duration;
}
