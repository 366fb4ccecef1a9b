/*
 * Fills a GUI_List with the reward entries of one event action type, taken from
 * EventRewardManager. OnEnable finds the matching data and sets the row count, and InitList binds
 * each row by index.
 */
using UnityEngine;

public class GUI_EventRewardList : GUI_List {
    public EventActionType eventActionType;

    EventActionTypeData eventActionTypeData = null;

    // 설명 : 리스트가 처음 표시 될 때 불림
    void OnEnable()
    {
        if(EventRewardManager.instance == null)
        {
            return;
        }

        eventActionTypeData = EventRewardManager.instance.eventActionTypeDatas.Find(r => r.eventActionType == eventActionType);
        if(eventActionTypeData == null)
        {
            return;
        }

        SetListCount(eventActionTypeData.eventRewardDatas.Count);
    }

    // 상속 함수
    public override void InitList(GameObject gui, int index)
    {
        // If OnEnable found no manager or no matching type, rows are left as they are.
        if(eventActionTypeData == null)
        {
            return;
        }

        GUIData_EventRewardElement ui = gui.GetComponentInChildren<GUIData_EventRewardElement>();
        if (index < eventActionTypeData.eventRewardDatas.Count)
        {
            ui.SetEventRewardData(eventActionTypeData.eventRewardDatas[index]);
            ui.gameObject.SetActive(true);
        }
        else
        {
            // Rows past the end of the reward list are hidden rather than bound.
            ui.gameObject.SetActive(false);
        }
    }
}
