/*
 * Caches leaderboard data for power, PVP and tower ranks, each as a friend list and a top-100
 * list, plus the player's own entry. The Get...RankList methods return the cached list at once
 * and, when RankListCache.CheckRefresh reports it stale, send a request through the game server
 * proxy. Fetched lists come in through SetPowerRankData and its siblings, which replace the cache
 * and raise OnChangeRankListData. The SetMy... methods store the player's own entry, seed the
 * previous rank, and raise OnChangeRankGrade when the grade from RankDataManager changes. The
 * events are static, so listeners subscribe without holding an instance.
 */
using System.Collections.Generic;
using UnityEngine;
using UniRx;
using Packet;

using CodeStage.AntiCheat.ObscuredTypes;

using System;


using Nettention.Proud;
using Firebase.Auth;


/// <summary>
/// Holds one fetched list with the time it was stored; lastUpdateTime uses Time.unscaledTime, so a
/// paused or slowed timeScale does not delay refreshes, and 0 means nothing was requested yet.
/// </summary>
public class RankListCache<T>
{
    public float lastUpdateTime;
    public List<T> list;

    public RankListCache()
    {
    }

    /// <summary>
    /// Returns true and restarts the timer on the first call and whenever more than 60 seconds have
    /// passed since the last true or Update. For example, last stamp at 100 s gives false at 150 s
    /// and true at 161 s. Because it stamps the time itself, a second call right after true returns
    /// false even if no data has arrived.
    /// </summary>
    public bool CheckRefresh()
    {
        if (lastUpdateTime == 0)
        {
            lastUpdateTime = Time.unscaledTime;
            return true;
        }

        var elapsedSecTime = Time.unscaledTime - lastUpdateTime;
        if (elapsedSecTime > 60)//refresh every minuate
        {
            lastUpdateTime = Time.unscaledTime;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Keeps the given list reference and restarts the 60-second window, so a getter called right
    /// after new data does not request again.
    /// </summary>
    public void Update(List<T> data)
    {
        lastUpdateTime = Time.unscaledTime;
        list = data;
    }
}
public class RankListData
{
    /// <summary>
    /// Raised after a friend or top-100 list is replaced by one of the Set...RankData methods.
    /// </summary>
    public static event Action<RankType, RankListType> OnChangeRankListData;
    /// <summary>
    /// Raised after each non-null own entry is stored, whether or not the grade changed.
    /// </summary>
    public static event Action<RankType> OnChangeMyRankData;
    public static event Action<RankType, int, int> OnChangeRankGrade; //새등급 랭크 , 이전등급, 지금등급


    public RankListCache<PowerRankData> powerRankList_Friend = new RankListCache<PowerRankData>();
    public RankListCache<PowerRankData> powerRankList_Top100 = new RankListCache<PowerRankData>();
    public PowerRankData myPowerRankData;

    /// <summary>
    /// Passed as the third argument to GetRankGrade; this class only reads it.
    /// </summary>
    public int powerRankCount;
    /// <summary>
    /// Last grade id from GetRankGrade; 0 means none seen yet, so the first grade is stored without
    /// raising OnChangeRankGrade.
    /// </summary>
    public int powerRankGrade;
    /// <summary>
    /// Value PopPrevRank hands out; seeded with the first own rank received, then moved to the
    /// current rank on each PopPrevRank call.
    /// </summary>
    public int powerPrevRank;

    public RankListCache<Packet.PVPRankData> pvpRankList_Friend = new RankListCache<Packet.PVPRankData>();
    public RankListCache<Packet.PVPRankData> pvpRankList_Top100 = new RankListCache<Packet.PVPRankData>();
    public Packet.PVPRankData myPVPRankData;

    /// <summary>
    /// Same roles as the power fields above, for PVP.
    /// </summary>
    public int pvpRankCount;
    public int pvpRankGrade;
    public int pvpPrevRank;


    public RankListCache<TowerRankData> towerRankList_Friend = new RankListCache<TowerRankData>();
    public RankListCache<TowerRankData> towerRankList_Top100 = new RankListCache<TowerRankData>();
    TowerRankData _myTowerRankData;
    /// <summary>
    /// Reading it while unset sends a friend tower-rank request and still returns null; each read
    /// sends another request until something assigns it, such as SetMyTowerRankData. PopPrevRank
    /// reads this property, so it can send that request too.
    /// </summary>
    public TowerRankData myTowerRankData
    {
        get
        {
            if (_myTowerRankData == null)
            {
                RequestRankList(RankType.Tower, RankListType.Friend);
            }

            return _myTowerRankData;
        }
        set
        {
            _myTowerRankData = value;
        }
    }
    public int towerRankCount;
    public int towerRankGrade;
    public int towerPrevRank;

    /// <summary>
    /// Sends a reliable RMI to the server for the given list type and returns nothing; the caches
    /// change only when a Set...RankData method is called. Other rank types send nothing.
    /// </summary>
    private void RequestRankList(RankType rankType, RankListType rankListType)
    {
        switch (rankType)
        {
            case RankType.Power:
                Starter.Servers.GameServer.Proxy.Req_SelectPowerRanks(HostID.HostID_Server, RmiContext.ReliableSend, rankListType, 0);
                break;
            case RankType.PVP:
                Starter.Servers.GameServer.Proxy.Req_SelectPVPRanks(HostID.HostID_Server, RmiContext.ReliableSend, rankListType, 0);
                break;
            case RankType.Tower:
                Starter.Servers.GameServer.Proxy.Req_SelectTowerRanks(HostID.HostID_Server, RmiContext.ReliableSend, rankListType, 0);
                break;
        }
    }

    #region Power
    /// <summary>
    /// Returns whatever is cached now, null before the first list is stored, and sends a request
    /// only when the cache is stale. Unknown list types return null without a request.
    /// </summary>
    public List<PowerRankData> GetPowerRankList(RankListType listType)
    {
        switch (listType)
        {
            case RankListType.Friend:
                if (powerRankList_Friend.CheckRefresh())
                {
                    RequestRankList(RankType.Power, listType);
                }
                return powerRankList_Friend.list;
            case RankListType.Top100:
                if (powerRankList_Top100.CheckRefresh())
                {
                    RequestRankList(RankType.Power, listType);
                }
                return powerRankList_Top100.list;
        }
        return null;
    }

    #endregion Power
    #region PVP
    /// <summary>
    /// Same pattern as GetPowerRankList, for PVP lists.
    /// </summary>
    public List<Packet.PVPRankData> GetPVPRankList(RankListType listType)
    {
        switch (listType)
        {
            case RankListType.Friend:
                if (pvpRankList_Friend.CheckRefresh())
                {
                    RequestRankList(RankType.PVP, listType);
                }
                return pvpRankList_Friend.list;
            case RankListType.Top100:
                if (pvpRankList_Top100.CheckRefresh())
                {
                    RequestRankList(RankType.PVP, listType);
                }
                return pvpRankList_Top100.list;
        }
        return null;
    }

    #endregion PVP
    #region Tower
    /// <summary>
    /// Same pattern as GetPowerRankList, for tower lists.
    /// </summary>
    public List<TowerRankData> GetTowerRankList(RankListType listType)
    {
        switch (listType)
        {
            case RankListType.Friend:
                if (towerRankList_Friend.CheckRefresh())
                {
                    RequestRankList(RankType.Tower, listType);
                }
                return towerRankList_Friend.list;
            case RankListType.Top100:
                if (towerRankList_Top100.CheckRefresh())
                {
                    RequestRankList(RankType.Tower, listType);
                }
                return towerRankList_Top100.list;
        }
        return null;
    }

    #endregion Tower
    #region Common

    /// <summary>
    /// Returns the stored previous rank and replaces it with the current own rank, so the next call
    /// compares against today's value. For example, stored 12 and current 8 returns 12 and stores
    /// 8; calling again returns 8. The own entry must be set first, since its rank is read
    /// directly; other rank types return 0.
    /// </summary>
    public int PopPrevRank(RankType type)
    {
        int prevRank = 0;

        switch (type)
        {
            case RankType.Power:
                prevRank = powerPrevRank;
                powerPrevRank = myPowerRankData.rank;
                break;
            case RankType.PVP:
                prevRank = pvpPrevRank;
                pvpPrevRank = myPVPRankData.rank;
                break;
            case RankType.Tower:
                prevRank = towerPrevRank;
                towerPrevRank = myTowerRankData.rank;
                break;
        }
        return prevRank;
    }

    /// <summary>
    /// Null input returns with no event. Otherwise the entry is stored and graded with rank,
    /// powerRankCount and power. For example, grade 0 then 3 stores silently, while 3 then 4 raises
    /// (Power, 3, 4). OnChangeMyRankData fires even when GetRankGrade returns null.
    /// </summary>
    public void SetMyPowerRankData(PowerRankData myData)
    {
        if (myData == null)
            return;

        myPowerRankData = myData;
        // Only the first rank received seeds the previous rank; later ranks are left for
        // PopPrevRank to advance.
        if (powerPrevRank == 0)
        {
            powerPrevRank = myData.rank;
        }

        //등급체크
        var gradeInfo = RankDataManager.instance.GetRankGrade(RankType.Power, myData.rank, (int)powerRankCount, (int)myData.power);
        if (gradeInfo != null)
        {
            var newGrade = gradeInfo.rankid;
            if (powerRankGrade == 0)
            {
                powerRankGrade = newGrade;
            }
            else
            {
                if (newGrade != powerRankGrade)
                {
                    var preGrade = powerRankGrade;
                    powerRankGrade = newGrade;
                    if (OnChangeRankGrade != null)
                    {
                        OnChangeRankGrade.Invoke(RankType.Power, preGrade, newGrade);
                    }
                }
            }
        }

        if (OnChangeMyRankData != null)
            OnChangeMyRankData(RankType.Power);
    }
    /// <summary>
    /// Same flow as SetMyPowerRankData, with rankingpoint as the score passed to GetRankGrade.
    /// </summary>
    public void SetMyPVPRankData(Packet.PVPRankData myData)
    {
        if (myData == null)
            return;

        myPVPRankData = myData;
        if (pvpPrevRank == 0)
        {
            pvpPrevRank = myData.rank;
        }

        //등급체크
        var gradeInfo = RankDataManager.instance.GetRankGrade(RankType.PVP, (int)myData.rank, (int)pvpRankCount, (int)myData.rankingpoint);
        if (gradeInfo != null)
        {
            var newGrade = gradeInfo.rankid;
            if (pvpRankGrade == 0)
            {
                pvpRankGrade = newGrade;
            }
            else
            {
                if (newGrade != pvpRankGrade)
                {
                    var preGrade = pvpRankGrade;
                    pvpRankGrade = newGrade;
                    if (OnChangeRankGrade != null)
                    {
                        OnChangeRankGrade.Invoke(RankType.PVP, preGrade, newGrade);
                    }
                }
            }
        }
        if (OnChangeMyRankData != null)
            OnChangeMyRankData(RankType.PVP);
    }
    /// <summary>
    /// Same flow as SetMyPowerRankData, with point as the score.
    /// </summary>
    public void SetMyTowerRankData(TowerRankData myData)
    {
        if (myData == null)
            return;

        // Assigns through the property setter, which never sends a request.
        myTowerRankData = myData;
        if (towerPrevRank == 0)
        {
            towerPrevRank = myData.rank;
        }
        //등급체크
        var gradeInfo = RankDataManager.instance.GetRankGrade(RankType.Tower, (int)myData.rank, (int)towerRankCount, (int)myData.point);
        if (gradeInfo != null)
        {
            var newGrade = gradeInfo.rankid;
            if (towerRankGrade == 0)
            {
                towerRankGrade = newGrade;
            }
            else
            {
                if (newGrade != towerRankGrade)
                {
                    var preGrade = towerRankGrade;
                    towerRankGrade = newGrade;
                    if (OnChangeRankGrade != null)
                    {
                        OnChangeRankGrade.Invoke(RankType.Tower, preGrade, newGrade);
                    }
                }
            }
        }
        if (OnChangeMyRankData != null)
            OnChangeMyRankData(RankType.Tower);
    }


    /// <summary>
    /// Replaces the chosen cache and restarts its 60-second window, then raises
    /// OnChangeRankListData even for an unknown list type that stored nothing.
    /// </summary>
    public void SetPowerRankData(RankListType rankListType, List<PowerRankData> powerRankList)
    {
        switch (rankListType)
        {
            case RankListType.Friend:
                powerRankList_Friend.Update(powerRankList);
                break;
            case RankListType.Top100:
                powerRankList_Top100.Update(powerRankList);
                break;
        }
        if (OnChangeRankListData != null)
            OnChangeRankListData(RankType.Power, rankListType);
    }


    /// <summary>
    /// Same as SetPowerRankData, for PVP lists.
    /// </summary>
    public void SetPVPRankData(RankListType rankListType, List<Packet.PVPRankData> rankList)
    {
        switch (rankListType)
        {
            case RankListType.Friend:
                pvpRankList_Friend.Update(rankList);
                break;
            case RankListType.Top100:
                pvpRankList_Top100.Update(rankList);
                break;
        }
        if (OnChangeRankListData != null)
            OnChangeRankListData(RankType.PVP, rankListType);
    }
    /// <summary>
    /// Same as SetPowerRankData, for tower lists.
    /// </summary>
    public void SetTowerRankData(RankListType rankListType, List<TowerRankData> towerRankList)
    {
        switch (rankListType)
        {
            case RankListType.Friend:
                towerRankList_Friend.Update(towerRankList);
                break;
            case RankListType.Top100:
                towerRankList_Top100.Update(towerRankList);
                break;
        }
        if (OnChangeRankListData != null)
            OnChangeRankListData(RankType.Tower, rankListType);
    } 
    #endregion Common
}
