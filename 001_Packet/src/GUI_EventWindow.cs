/*
 * Shows or hides event tabs according to which events are in the saved event list, and handles a
 * toggle that suppresses the window for one day. EventManager_OnChange runs at Start and on each
 * EventManager change. It invokes show or hide for each state and makes the first active selection
 * element in list order the group default. That element is then selected; without one, UpdateUI
 * hides the event window and shows a no-event notice.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// One tab's match rule: a non-None eventActionType matches on event action, otherwise eventid
/// matches on event id.
/// </summary>
[Serializable]
public class EventWindowState
{
    public EventActionType eventActionType;
    public int eventid = 0;
    public UnityEvent show;
    public UnityEvent hide;
    public GUI_SelectionElement guiSelectionElement;
}

public class GUI_EventWindow : MonoBehaviour
{
    public Toggle toggle;
    public UnityEvent show;
    public UnityEvent hide;
    public List<EventWindowState> eventWindowStates;
    public GameObject eventWindow;
    public GameObject CalanderWindow;

    public GUI_SelectionGroup guiSelectionGroup;

    string optionName = "DoNotWatchEventWindow";

    void Start()
    {
        int dayOfWeek = ServerTime.Time.Day;
        // The toggle value is kept as ServerTime.Time.Day, so a value saved on another day reads
        // as off.
        int savedDayOfWeek = PlayerPrefs.GetInt(optionName);

        if (savedDayOfWeek == 0) // 설정 없음..
            toggle.isOn = false;
        else
            toggle.isOn = savedDayOfWeek == dayOfWeek;

        // Applied once before subscribing, so the show and hide events reflect the saved option
        // from the start.
        ChangeToggleEvent(toggle.isOn);
        EventManager.OnChange += EventManager_OnChange;
        EventManager_OnChange();
    }

    void OnEnable()
    {
        toggle.onValueChanged.AddListener(ChangeToggleEvent);
        UpdateUI();
    }

    void OnDisable()
    {
        toggle.onValueChanged.RemoveListener(ChangeToggleEvent);
    }

    void OnDestroy()
    {
        EventManager.OnChange -= EventManager_OnChange;
    }

    bool GetActiveEvent(EventWindowState eventWindosState)
    {
        // A state with no type and id 0 always counts as active, even with no events loaded.
        if (eventWindosState.eventActionType == EventActionType.None && eventWindosState.eventid == 0)
            return true;

        var eventData = GameSaveData.instance.eventManager.Events;
        if (eventData == null || eventData.Count <= 0)
            return false;

        return eventData.Exists(l => eventWindosState.eventActionType != EventActionType.None ? l.eventAction == eventWindosState.eventActionType : l.eventid == eventWindosState.eventid);
    }

    bool GetActiveOpenWindow()
    {
        EventWindowState result = eventWindowStates.Find(eventWindosState => eventWindosState != null && GetActiveEvent(eventWindosState) == true);
        return result != null;
    }

    void EventManager_OnChange()
    {
        // With no states configured, the handler unsubscribes itself and later changes are
        // ignored.
        if(eventWindowStates == null  || eventWindowStates.IsEmpty() == true)
        {
            EventManager.OnChange -= EventManager_OnChange;
            return;
        }

        if(guiSelectionGroup == null)
        {
            return;
        }

        // Cleared before the loop so that the first active state in list order becomes the
        // default.
        guiSelectionGroup.defaultSelected = null;

        var eventData = GameSaveData.instance.eventManager.Events;
        eventWindowStates.ForEach(eventWindosState => { 
            if(eventWindosState != null)
            {
                if(GetActiveEvent(eventWindosState) == true)
                {
                    eventWindosState.show.Invoke();

                    if(eventWindosState.guiSelectionElement != null && guiSelectionGroup.defaultSelected == null)
                    {
                        guiSelectionGroup.defaultSelected = eventWindosState.guiSelectionElement;
                    }
                }
                else
                {
                    eventWindosState.hide.Invoke();
                    // Inactive states are also removed from the selection group, so they cannot be
                    // selected.
                    guiSelectionGroup.UnregistElement(eventWindosState.guiSelectionElement);
                }
            }
        });

        if(guiSelectionGroup.defaultSelected != null)
        {
            guiSelectionGroup.Select(guiSelectionGroup.defaultSelected);
        }
        else
        {
            UpdateUI();
        }
    }

	void UpdateUI()
	{
        bool isOpenWindow = GetActiveOpenWindow();

        if (eventWindow != null)
        {
            eventWindow.SetActive(isOpenWindow);
        }

        if (isOpenWindow == false)
        {
            ShowMessageBox();
        }
    }

    void ShowMessageBox()
    {
        if (CalanderWindow == null)
            return;
        
        // No notice is shown while the calendar window is open.
        if (CalanderWindow.activeSelf == true)
            return;

        Starter.API.UI.MessageBox.ShowOK(I2.Loc.ScriptLocalization.Get("Notice"), Starter.Servers.ServerBase.GetErrorMessage(Packet.ErrorCode.ThereIsNoEvent), () => { //메시지박스 출력
            hide.Invoke();
        });
    }

    public void ChangeToggleEvent(bool isOn)
    {
        int dayOfWeek = ServerTime.Time.Day;
        PlayerPrefs.SetInt(optionName, isOn ? dayOfWeek : 0);

        // The window is hidden when the toggle is on or the current stage is a tutorial; otherwise
        // it is shown.
        if(isOn == true || GameManager.instance.IsCurrentStageTutorial() == true)
        {
            hide.Invoke();
        }
        else
        {
            show.Invoke();
        }
    }
}
