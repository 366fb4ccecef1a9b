/*
 * Opens the card view for the inventory item named by a command's uid, and routes the back button
 * to one of two hide events depending on whether a command opened the view.
 */
using DoozyUI;
using UnityEngine;
using UnityEngine.Events;

public class GUI_Command_CardManagement : GUI_Command
{
    public UnityEvent openElement;

    public GUIData_Item guiDataItem;

    bool goToCharacterManager = false;

    /// <summary>
    /// Resetting the flag on enable and disable keeps a stale command-opened state from changing
    /// which hide event a later back press sends.
    /// </summary>
    private void OnEnable()
    {
        goToCharacterManager = false;
    }
    private void OnDisable()
    {
        goToCharacterManager = false;
    }

    protected override bool ProcessCommand(GUI_CommandData commandData)
    {
        if (guiDataItem == null)
        {
            Debug.LogError("GUI_Command_CardManagement data is not setted");
            return false;
        }

        var item = Starter.API.Inventory.inventory.Get(commandData.uid);
        if (item == null) return false;

        goToCharacterManager = true;

        openElement?.Invoke();
        guiDataItem.SetInventoryItem(item, false);

        return true;
    }

    public void OnBackButtonClick()
    {
        if (goToCharacterManager)
        {
            UIManager.SendGameEvent("HideCardManager");
        }
        else
        {
            UIManager.SendGameEvent("HideCardDetail");
        }

        goToCharacterManager = false;
    }
}
