/*
 * Shows the outcome of a PVP match by comparing new rank data with the last snapshot it holds.
 * Awake subscribes SetPVPResult to GameManager.OnPVPResults and takes the saved rank data as the
 * starting snapshot. OnDestroy removes that subscription. Each result picks one outcome event and
 * sound, shows rank and point changes, loads the base rewards and then becomes the next snapshot.
 */
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.UI;
using UnityEngine.Events;
using Nettention.Proud;

public class GUI_PVPResult : MonoBehaviour
{
    public TMPro.TextMeshProUGUI ranking;
    public TMPro.TextMeshProUGUI increseRanking;
    public GameObject increseRankingObject;
    public TMPro.TextMeshProUGUI decreaseRanking;
    public GameObject decreaseRankingObject;
    public TMPro.TextMeshProUGUI rankingPoint;
    public TMPro.TextMeshProUGUI increseRankingPoint;
    public GameObject increseRankingPointObject;
    public TMPro.TextMeshProUGUI decreaseRankingPoint;
    public GameObject decreaseRankingPointObject;

    public Image[] rewardIcon;
    public TMPro.TextMeshProUGUI[] rewardCount;

    public GUI_ItemSimpleList itemList;

    public UnityEvent win;
    public UnityEvent lose;
    public UnityEvent drow;

    /// <summary>
    /// Snapshot used as the baseline for every delta. It is replaced at the end of each
    /// SetPVPResult call.
    /// </summary>
    Packet.PVPRankData previusPVPRankData;

    void Awake()
    {
        GameManager.OnPVPResults += SetPVPResult;
        previusPVPRankData = GameSaveData.instance.rankListData.myPVPRankData;

        if(itemList != null) { itemList.datas = new List<ItemSimple>(); }
    }
    void OnEnable()
    {
    }
    void OnDestroy()
    {
        GameManager.OnPVPResults -= SetPVPResult;

        if (itemList != null) { itemList.datas = new List<ItemSimple>(); }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void SetPVPResult(Packet.PVPRankData pvpRankData)
    {
        // With no baseline, the new data is compared with itself, so every delta is zero and no
        // outcome event fires.
        if (previusPVPRankData == null) { previusPVPRankData = pvpRankData; }

        // The outcome is found by which counter changed, checked in the order win, lose, draw, so
        // at most one event fires per call. A draw plays no sound.
        if(previusPVPRankData.win != pvpRankData.win)
        {
            if(win != null) { win.Invoke(); }
            GameManager.instance.PlayWithFilePath("Assets/Sounds/UI/PVPWin.wav", Vector3.zero, AudioCategory.Effect);
        }
        else if(previusPVPRankData.lose != pvpRankData.lose)
        {
            if(lose != null) { lose.Invoke(); }
            GameManager.instance.PlayWithFilePath("Assets/Sounds/UI/PVPLose.wav", Vector3.zero, AudioCategory.Effect);
        }
        else if(previusPVPRankData.draw != pvpRankData.draw)
        {
            if(drow != null) { drow.Invoke(); }
        }

        if (ranking != null) { ranking.text = string.Format(I2.Loc.ScriptLocalization.Get("Format_Ranking"), pvpRankData.rank); }

        // Rank delta is previous minus new: going from rank 12 to rank 9 gives 3, shown as an
        // increase. Going from 9 to 12 gives -3, shown in the decrease text as 3.
        int increaseR = previusPVPRankData.rank - pvpRankData.rank;
        if (increseRanking != null) { increseRanking.text = (increaseR).ToString(); }
        if (increseRankingObject != null) { increseRankingObject.gameObject.SetActive(increaseR > 0); }
        if (decreaseRanking != null) { decreaseRanking.text = (increaseR * -1).ToString(); }
        if (decreaseRankingObject != null) { decreaseRankingObject.gameObject.SetActive(increaseR < 0); }

        if (rankingPoint != null) { rankingPoint.text = string.Format(I2.Loc.ScriptLocalization.Get("Format_RankingPoint"), pvpRankData.rankingpoint); }

        // Point delta is the other way round, new minus previous: going from 1000 to 1040 points
        // shows 40 as an increase.
        int increaseP = pvpRankData.rankingpoint - previusPVPRankData.rankingpoint;
        if (increseRankingPoint != null) { increseRankingPoint.text = (increaseP).ToString(); }
        if (increseRankingPointObject != null) { increseRankingPointObject.gameObject.SetActive(increaseP > 0); }
        if (decreaseRankingPoint != null) { decreaseRankingPoint.text = (increaseP * -1).ToString(); }
        if (decreaseRankingPointObject != null) { decreaseRankingPointObject.gameObject.SetActive(increaseP < 0); }

        if(itemList != null)
        {
            PVPInfo info = PVPDataManager.instance.GetPVPdInfo();
            if(info != null)
            {
                // The list shows the general PVP base rewards from PVPDataManager, not anything
                // carried in the result packet.
                itemList.datas = info.baseRewards;
            }
        }

        // Stored so the next result's deltas are measured from this match.
        previusPVPRankData = pvpRankData;
    }
    public void ExitPVP()
    {
        // Sends the return request to the server over the reliable channel.
        Starter.Servers.GameServer.Proxy.Req_ReturnToBackupPosition(HostID.HostID_Server, RmiContext.ReliableSend); 
    }
}
