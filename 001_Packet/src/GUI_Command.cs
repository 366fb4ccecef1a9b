/*
 * Keeps a history of GUI commands so a screen can be opened at a given state and stepped back
 * through. StartCommand saves the replaced command on commandStack and runs the new one through
 * ProcessCommand, which subclasses override; BackProcess takes a saved entry and runs it again
 * without saving anything.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GUI_Command : MonoBehaviour
{
    public UnityEvent sceneOpen;
    public UnityEvent sceneClose;

    GUI_CommandData currentCommand;
    List<GUI_CommandData> commandStack = new List<GUI_CommandData>();

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OpenWindow()
    {
        if (sceneOpen != null)
            sceneOpen.Invoke();

        currentCommand = null;
        commandStack.Clear();
    }
    void CloseWindow()
    {
        if (sceneClose != null)
            sceneClose.Invoke();

        commandStack.Clear();
    }

    public bool BackProcess()
    {
        if (CommonUtil.IsEmpty(commandStack))
            return false;

        GUI_CommandData prevData = CommonUtil.PopBack(commandStack);
        currentCommand = prevData;
        ProcessCommand(prevData);

        return true;
    }

    public void StartCommand(GUI_CommandData commandData)
    {
        if (commandData == null) return;

        // Only a command that processed successfully stays current, so a failed one is never
        // pushed later; with the base ProcessCommand, which always returns false, the stack stays
        // empty.
        if (currentCommand != null)
            commandStack.Add(currentCommand);

        currentCommand = commandData;

        if (ProcessCommand(currentCommand) == false)
        {
            currentCommand = null;
        }
    }

    public void ClearCommand()
    {
        commandStack.Clear();
        currentCommand = null;
    }

    protected virtual bool ProcessCommand(GUI_CommandData commandData)
    {
        return false;
    }
}
