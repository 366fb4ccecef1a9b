/*
 * Turns a GUI command's window name into an event: "Attendance" and "EventWindow" each fire their
 * own event. Any other name fires nothing, yet ProcessCommand still returns true.
 */
using UnityEngine;

public class GUI_Command_EventPopup : GUI_Command
{
	public UnityEngine.Events.UnityEvent eventPopup_Attendance;
	public UnityEngine.Events.UnityEvent eventPopup_EventWindow;

	void Start()
	{

	}

	void Update()
	{

	}

	protected override bool ProcessCommand(GUI_CommandData commandData)
	{
		switch (commandData.windowName)
		{
			case "Attendance":
				{
					eventPopup_Attendance.Invoke();
				}
				break;
			case "EventWindow":
				{
					eventPopup_EventWindow.Invoke();
				}
				break;
		}

		return true;
	}
}
