/*
 * Shows one day's reward of the parent GUIData_Attendance. The reward info comes from matching day
 * in the parent's reward list, and the state from the parent's per-day state. When enabled, the
 * required GUIData_Item is filled with the reward. While enabled, StateChanged is re-raised only
 * for reward-state events whose rewardGuid matches this day's reward.
 */
using Packet;
using Sirenix.OdinInspector;
using Starter.Services.Api.Attendance;
using UnityEngine;
using UnityEngine.Events;

[RequireComponent(typeof(GUIData_Item))]
public class GUIData_AttendanceReward : MonoBehaviour
{
    [Required]
    public GUIData_Attendance m_parent;
    public int day = 1;

    [HideInInspector]
    public GUIData_Item m_rewardItem;

    public UnityEvent StateChanged;

    #region property
    public AttendanceRewardInfo RewardInfo
    {
        get
        {
            if (m_parent == null)
                return null;

            if (m_parent.AttendanceInfo == null)
                return null;

            // Returns the first reward with a matching day, or null when none does, e.g. day 8
            // when the rewards cover days 1 to 7.
            return m_parent.AttendanceInfo.rewards.Find(r=>r.day==day);
        }
    }
    public AttendanceRewardState RewardState
    {
        get
        {
            if (m_parent == null)
                return null;

            if (m_parent.AttendanceState == null)
                return null;

            return m_parent.AttendanceState.GetDailyRewardState(day);
        }
    }
    public AttendanceRewardState.State State
    {
        get
        {
            // None when the parent, its state or this day's record is missing.
            return RewardState != null ? RewardState.state : AttendanceRewardState.State.None;
        }
    }
    public bool IsToday
    {
        get
        {
            // False when this day has no reward info, even if CurrentDay equals day.
            if (m_parent == null || RewardInfo == null)
                return false;

            return m_parent.CurrentDay == day;
        }
    }

    #endregion

    void Awake()
    {
        // Cached in Awake, which runs before OnEnable, so OnEnable can fill the item.
        m_rewardItem = GetComponent<GUIData_Item>();
    }

    void OnEnable()
    {
        if (RewardInfo != null)
        {
            m_rewardItem.SetItemSimple(RewardInfo.reward);
        }
        Starter.API.Attendance.RewardStateChanged += RewardStateChanged;
    }

    void OnDisable()
    {
        Starter.API.Attendance.RewardStateChanged -= RewardStateChanged;
    }

    void RewardStateChanged(AttendanceRewardState obj)
    {
        // Reacts only to changes for this slot's reward. Ignored when RewardInfo is null.
        if(RewardInfo == null || obj.rewardGuid != RewardInfo.guid)
        {
            return;
        }
        StateChanged.Invoke();
    }
}
