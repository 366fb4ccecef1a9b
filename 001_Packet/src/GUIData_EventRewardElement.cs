/*
 * Shows one event reward tier: the group level and the reward items in order, and then raises
 * canReceive.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.Events;

public class GUIData_EventRewardElement : MonoBehaviour
{
    
    public TextMeshProUGUI level;
    public List<GUIData_Item> rewardItems = new List<GUIData_Item>();
    public UnityEvent canReceive;
    public UnityEvent cannotReceive;
    public UnityEvent rewardCompleted;
    


    void Start() {
      
    }

      

    public void SetEventRewardData(EventRewardData eventRewardData)
    {
        if (eventRewardData == null) return;

        if (level != null) level.text = eventRewardData.groupLevel.ToString();

        if (rewardItems != null)
        {
            for (int i = 0; i < rewardItems.Count; ++i)
            {
                // Slots past the reward count, or left unassigned, are skipped rather than hidden
                // or cleared, so they keep whatever they showed before.
                if( eventRewardData.rewards.Count <= i) { continue; }

                if (rewardItems[i] == null) { continue; }

                rewardItems[i].SetItemSimple( eventRewardData.rewards[i] );
            }
        }

        // canReceive fires for every non-null data. Nothing here invokes cannotReceive or
        // rewardCompleted.
        if (canReceive != null)
        {
            canReceive.Invoke();
        }
    }
}
