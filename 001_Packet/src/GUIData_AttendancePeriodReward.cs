/*
 * Links a parent attendance and a reward item slot to one day.
 */
using UnityEngine;

public class GUIData_AttendancePeriodReward : MonoBehaviour
{
    public GUIData_Attendance m_parent;
    public GUIData_Item m_rewardItem;

    public int day;
}
