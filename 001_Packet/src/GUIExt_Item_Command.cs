/*
 * Button handlers that open other GUI scenes through GUISceneManager.StartCommand, each filling a
 * GUI_CommandData with a scene name and the item, group or window to open on. Awake fills a
 * missing command reference from the parents and missing item data from the same object.
 */
using UnityEngine;
using Starter.Classic;


public class GUIExt_Item_Command : MonoBehaviour
{
    public GUIData_Item itemData;
    public GUI_Command currWindowCommand;

    private void Awake()
    {
        if (currWindowCommand == null)
        {
            currWindowCommand = GetComponentInParent<GUI_Command>();
        }

        if (itemData == null)
        {
            itemData = GetComponent<GUIData_Item>();
        }
    }

    public void GoToInventory()
    {
        if (itemData == null)
        {
            Debug.LogError("Error!! itemData is Null");
            return;
        }

        // The inventory screen needs a concrete owned item, so uid 0 is refused.
        if (itemData.inventoryItemUid == 0)
        {
            Debug.LogError("goto inventory must with inventoryItem");
            return;
        }

        GUI_CommandData commandData = new GUI_CommandData();
        commandData.sceneName = "GUI_Inventory";
        commandData.uid = itemData.inventoryItemUid;
        GUISceneManager.instance.StartCommand(commandData);
    }


    public void GoToManufacture()
    {
        if (itemData == null)
        {
            Debug.LogError("Error!! itemData is Null");
            return;
        }

        if (itemData.ItemInfo == null)
        {
            Debug.LogError("goto manufacture iteminfo is null");
            return;
        }

        GUI_CommandData commandData = new GUI_CommandData();
        commandData.sceneName = "GUI_Making";
        commandData.guid = itemData.itemGuid;
        // Count is at least 1: item_count 0 or -2 becomes 1, while 5 stays 5.
        commandData.count = itemData.item_count <= 0 ? 1 : itemData.item_count;
        GUISceneManager.instance.StartCommand(commandData);
    }

    public void GoToCharacterManagement()
    {
        if (itemData == null)
        {
            Debug.LogError("Error!! itemData is Null");
            return;
        }

        if (itemData.ItemInfo == null)
        {
            Debug.LogError("goto charactermanagement must with iteminfo");
            return;
        }

        // Sends the owned item uid, which may be 0, together with the item info guid.
        GUI_CommandData commandData = new GUI_CommandData();
        commandData.sceneName = "GUI_CharacterManagement";
        commandData.uid = itemData.inventoryItemUid;
        commandData.guid = itemData.ItemInfo.guid;
        GUISceneManager.instance.StartCommand(commandData);
    }



    /// <summary>
    /// The PVP and PVE group screens differ only in the CharacterGroup value, PVP versus Default.
    /// </summary>
    public void GoToPVPGroupManagement()
    {
        GUI_CommandData commandData = new GUI_CommandData();
        commandData.sceneName = "GUI_GroupManagement";
        commandData.eCharacterGroupType = CharacterGroup.PVP;
        GUISceneManager.instance.StartCommand(commandData);
    }

    public void GoToPVEGroupManagement()
    {
        GUI_CommandData commandData = new GUI_CommandData();
        commandData.sceneName = "GUI_GroupManagement";
        commandData.eCharacterGroupType = CharacterGroup.Default;
        GUISceneManager.instance.StartCommand(commandData);
    }

    /// <summary>
    /// Requires itemData and its ItemInfo to be set, as both are read directly.
    /// </summary>
    public void GoToCardManagement()
    {
        GUI_CommandData commandData = new GUI_CommandData();
        commandData.sceneName = "GUI_CardManagement";
        commandData.uid = itemData.inventoryItemUid;
        commandData.guid = itemData.ItemInfo.guid;
        GUISceneManager.instance.StartCommand(commandData);
    }

    /// <summary>
    /// Both event popup handlers open GUI_EventPopup and pick the window by name.
    /// </summary>
    public void GoToEventPopupInAttendance()
    {
        GUI_CommandData commandData = new GUI_CommandData();
        commandData.sceneName = "GUI_EventPopup";
        commandData.windowName = "Attendance";
        GUISceneManager.instance.StartCommand(commandData);
    }

    public void GoToEventPopupInEventWindow()
    {
        GUI_CommandData commandData = new GUI_CommandData();
        commandData.sceneName = "GUI_EventPopup";
        commandData.windowName = "EventWindow";
        GUISceneManager.instance.StartCommand(commandData);
    }
}
