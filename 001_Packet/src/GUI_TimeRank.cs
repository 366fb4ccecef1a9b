/*
 * Pages through the time-rank entries of TimeRankInfoManager one at a time. Prev and Next step an
 * index whose setter validates it, pushes the entry into guiTimeRank and records its id in currID.
 * It also enables each arrow button only when there is an entry on that side.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class GUI_TimeRank : MonoBehaviour {
    public Button prevButton;
    public Button nextButton;
    public GUIData_TimeRank guiTimeRank;

    public int currRaidIndex
    {
        get
        {
            return _currRaidIndex;
        }
        set
        {
            if (TimeRankInfoManager.instance == null)
                return;

            var raidcount = TimeRankInfoManager.instance.timeRanks.Count;
            // Out-of-range values are ignored, so Prev at index 0 or Next at the last entry
            // changes nothing; an empty list rejects even 0.
            if (value < 0 || value >= raidcount)
                return;

            _currRaidIndex = value;
            TimeRankInfo currRaid = TimeRankInfoManager.instance.timeRanks[_currRaidIndex];
            if (guiTimeRank != null)
            {
                guiTimeRank.SetInfo(currRaid);
            }
            // Other panels read currID to find the rank data of the selected entry.
            currID = currRaid.id;
            if (_currRaidIndex > 0)
            {
                prevButton.interactable = true;
            }
            else
            {
                prevButton.interactable = false;
            }
            
            // With three entries, index 0 disables only prev, index 2 disables only next, and
            // index 1 enables both.
            if (_currRaidIndex < (raidcount-1))
            {
                nextButton.interactable = true;
            }
            else
            {
                nextButton.interactable = false;
            }
        }
    }
    private int _currRaidIndex = 0;

    public int currID = 0;


    void OnEnable()
    {
        currRaidIndex = 0;
    }


    public void Prev()
    {
        currRaidIndex -= 1;
    }

    public void Next()
    {
        currRaidIndex += 1;
    }
}
