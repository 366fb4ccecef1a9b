/*
 * Caches time-rank play data and raid ranking data per id on the client. GetRankData serves cached
 * ranks, but for a new id or data older than ten seconds it sends a rank request to the game
 * server and returns null instead. SetRank stores the rank list and group rank for an id and
 * restamps its time. SetResult updates the group rank and replaces the play data for an id.
 */
using System;
using System.Collections.Generic;
using Packet;

public class TimeRankDataManager
{
    public class RankData
    {
        public int id;
        public DateTime lastRefreshTime;

        public RaidRankData groupRank;
        public List<RaidRankData> rankDatas;
    }
    public List<TimeRankPlayData> timeRankPlayDatas = new List<TimeRankPlayData>();
    public List<RankData> rankDatas = new List<RankData>();
    public TimeRankPlayData GetTimeRankPlayData(int id)
    {
        var timeRankPlayData = timeRankPlayDatas.Find(r => r.id == id);
        if (timeRankPlayData == null)
        {
            return null;
        }
        return timeRankPlayData;
    }

    public void Initailize(List<TimeRankPlayData> timeRankPlayDatas_)
    {
        // Keeps the caller's list itself, so later SetResult changes alter that same list.
        timeRankPlayDatas = timeRankPlayDatas_;   
    }

    public RankData GetRankData(int id)
    {
        bool shouldRefresh = false;;
        var data = rankDatas.Find(r => r.id == id);
        // The entry is added and stamped before any reply. For example, a first call at t=0
        // requests and returns null; a call at t=5 returns the entry, whose lists may still be
        // null; a call at t=11 requests again.
        if (data == null)
        {
            data = new RankData();
            data.id = id;
            rankDatas.Add(data);
            shouldRefresh = true;
        }

        else if (Starter.API.Game.Now - data.lastRefreshTime > TimeSpan.FromSeconds(10))
        {
            shouldRefresh = true;
        }

        if (shouldRefresh == true)
        {
            RefreshRankData(id);
            data.lastRefreshTime = Starter.API.Game.Now;
            // A null result means a request was sent on this call.
            return null;
        }
        return data;
    }

    void RefreshRankData(int id)
    {
        Starter.Servers.GameServer.Proxy.Req_SelectRaidRanks(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, 0, id);
    }

    /// <summary>
    /// Creates the entry if needed and resets its time, so GetRankData will not request again for
    /// ten seconds.
    /// </summary>
    public void SetRank(int id, int totalrank, List<RaidRankData> raidrankdatas, RaidRankData groupraidrankdata)
    {
        var data = rankDatas.Find(r => r.id == id);
        if (data == null)
        {
            data = new RankData();
            data.id = id;
            rankDatas.Add(data);
        }

        data.lastRefreshTime = Starter.API.Game.Now;
        data.groupRank = groupraidrankdata;
        data.rankDatas = raidrankdatas;
    }

    public void SetResult(int id, RaidRankData raidrankdata,TimeRankPlayData timeRankPlayData)
    {
        // A rank of 0 is ignored; only a nonzero rank overwrites groupRank, and the refresh time
        // is left unchanged.
        if (raidrankdata != null && raidrankdata.rank != 0)
        {
            var data = rankDatas.Find(r => r.id == id);
            if (data == null)
            {
                data = new RankData();
                data.id = id;
                rankDatas.Add(data);
            }

            data.groupRank = raidrankdata;
        }

        if (timeRankPlayData != null)
        {
            // Removing and then adding leaves this id's new record at the end of the list.
            var find = timeRankPlayDatas.Find(r => r.id == id);
            if (find != null)
            {
                timeRankPlayDatas.Remove(find);
            }

            timeRankPlayDatas.Add(timeRankPlayData);
        }
    }

}
