/*
 * Replaces a Button's onClick with one listener that replays the original Inspector listeners one
 * at a time. Start keeps the original event, clears its runtime listeners and installs the new
 * event. OnClick first triggers the UIButton's click, then invokes the original persistent
 * listeners one by one.
 */
using DoozyUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class TempButtonIssue : MonoBehaviour
{
    Button.ButtonClickedEvent events;
    UIButton uiButton;

    void Start()
    {
        Button button = GetComponent<Button>();
        if (button == null)
            return;

        events = button.onClick;

        // RemoveAllListeners clears only listeners added at runtime; the persistent ones stay and
        // are what OnClick replays.
        events.RemoveAllListeners();

        uiButton = GetComponent<UIButton>();

        Button.ButtonClickedEvent newevents = new Button.ButtonClickedEvent();
        newevents.AddListener(OnClick);

        button.onClick = newevents;
    }

    public void OnClick()
    {
        if (events == null)
            return;

        if (uiButton != null)
        {
            uiButton.ExecuteButtonClick();
        }


        var count = events.GetPersistentEventCount();

        // With three persistent listeners, the event is invoked three times with exactly one of
        // them switched on each time.
        for (int i = 0; i < count; i++)
        {
            for (int j = 0; j < count; j++)
            {
                if (i == j)
                {
                    events.SetPersistentListenerState(j, UnityEngine.Events.UnityEventCallState.EditorAndRuntime);
                }
                else
                {
                    events.SetPersistentListenerState(j, UnityEngine.Events.UnityEventCallState.Off);
                }
            }

            events.Invoke();
        }


    }
}
