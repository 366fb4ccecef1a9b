/*
 * Tracks play limits per (type, id) key. SetTypeInfo registers the limit rules for a key,
 * Initialize and UpdateData supply the current counters, and each getter looks up both lists with
 * the same key. Rule lookups return the first registered match, so registering the same key twice
 * leaves the first rule in effect. Getters that read live counters call Refresh on the counter
 * with the key's charge interval first. UpdateData also reports the new remaining count through
 * the static OnChanged event.
 */
using System;
using System.Collections.Generic;
using Packet;

public class PlayCountManager
{
    public class TypeData
    {
        public PlayCountInfo.Type type;
        public int id;
        public int maxPlayCount;
        public int maxChargeCount;
        public int chargePlayCountTime_sec;
    }

    /// <summary>
    /// Rules per (type, id) key. Only SetTypeInfo fills this list, and it is never cleared.
    /// </summary>
    private List<TypeData> typedatas = new List<TypeData>();
    public List<PlayCountData> playCounts = new List<PlayCountData>();

    public static Action<PlayCountInfo.Type, int/* 남은 숫자 */> OnChanged;

    public PlayCountManager()
    {
    }

    public void Initialize(List<PlayCountData> playCounts_)
    {
        // Keeps the caller's list itself rather than a copy, so later UpdateData calls change that
        // same list.
        this.playCounts = playCounts_;
    }

    public void SetTypeInfo(PlayCountInfo.Type type, int maxPlayCount, int chargePlayCountTime_sec, int id = 0, int maxChargeCount = 0)
    {
        TypeData typedata = new TypeData();
        typedata.type = type;
        typedata.maxPlayCount = maxPlayCount;
        typedata.chargePlayCountTime_sec = chargePlayCountTime_sec;
        typedata.id = id;
        typedata.maxChargeCount = maxChargeCount;
        typedatas.Add(typedata);
    }

    public void UpdateData(PlayCountData data)
    {
        // Keeps at most one counter per key by replacing any existing entry with the same type and
        // id.
        var remove = playCounts.Find(r => r.type == data.type && r.id == data.id);
        if (remove != null)
            playCounts.Remove(remove);
        playCounts.Add(data);

        if (OnChanged != null)
        {
            OnChanged(data.type, GetReaminPlayCount(data.type, data.id));
        }
    }

    /// <summary>
    /// Example: with maxPlayCount 5 and a refreshed playCount of 2 this returns 3. A key with rules
    /// but no counter yet returns the full 5.
    /// </summary>
    public int GetReaminPlayCount(PlayCountInfo.Type type, int id = 0)
    {
        var typedatainfo = typedatas.Find(r => r.type == type && r.id == id);
        if (typedatainfo == null)
            return 1; // 체크가 따로 없다는 건 기본으로 체크없이 1개씩 사용다는가 그런거니까.

        var data = playCounts.Find(r => r.type == type && r.id == id);
        if (data == null)
            return typedatainfo.maxPlayCount;

        data.Refresh(typedatainfo.chargePlayCountTime_sec);
        return typedatainfo.maxPlayCount - data.playCount;
    }


    public int GetMaxCount(PlayCountInfo.Type type, int id = 0)
    {
        var typedatainfo = typedatas.Find(r => r.type == type && r.id == id);
        if (typedatainfo == null)
            return 0;
        return typedatainfo.maxPlayCount;
    }

    public bool CheckMaxChargeCount(PlayCountInfo.Type type, int id = 0)
    {
        var typedatainfo = typedatas.Find(r => r.type == type && r.id == id);
        if (typedatainfo == null)
            return false;
        var data = playCounts.Find(r => r.type == type && r.id == id);
        if (data == null)
            return false;

        // A negative maxChargeCount means charges are unlimited. Otherwise, with a limit of 3, a
        // chargeCount of 2 still allows a charge and 3 does not.
        if (typedatainfo.maxChargeCount < 0)
            return true;
        return typedatainfo.maxChargeCount > data.chargeCount;
    }


    /// <summary>
    /// Returns the counter's playCountUseTime after Refresh, or the current server time when the
    /// key has no rules or no counter.
    /// </summary>
    public DateTime GetChargeRemainTime(PlayCountInfo.Type type, int id = 0)
    {
        var typedatainfo = typedatas.Find(r => r.type == type && r.id == id);
        if (typedatainfo == null)
            return ServerTime.Time;

        var data = playCounts.Find(r => r.type == type && r.id == id);
        if (data == null)
            return ServerTime.Time;

        data.Refresh(typedatainfo.chargePlayCountTime_sec);
        return data.playCountUseTime;
    }

    public int GetChargePlayCountTime_sec(PlayCountInfo.Type type, int id = 0)
    {
        var typedatainfo = typedatas.Find(r => r.type == type && r.id == id);
        if (typedatainfo == null)
            return 0;

        return typedatainfo.chargePlayCountTime_sec;
    }

    public List<Price> GetPrices(PlayCountInfo.Type type, int id = 0)
    {
        var typedatainfo = typedatas.Find(r => r.type == type && r.id == id);
        if (typedatainfo == null)
            return new List<Price>();
        var playCountInfo = PlayCountInfoManager.instance.infos.Find(r => r.m_type == type && r.m_id == id);
        if (playCountInfo == null)
            return new List<Price>();
        var data = playCounts.Find(r => r.type == type && r.id == id);
        if (data == null)
            return new List<Price>();

        // The number of charges already made picks which price list the info entry returns.
        return playCountInfo.GetChargePrice(data.chargeCount);
    }
}
