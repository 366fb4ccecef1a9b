/*
 * Applies a command to the character management screen by selecting the character whose item guid
 * matches the command and, for two id1 values, switching the tab.
 */
using UnityEngine;

public class GUI_Command_CharacterManagement : GUI_Command
{
    //캐릭터 목록
    public GUI_SelectionGroup selectionCharacter;
    //전체/두팀 선택 목록
    public GUI_SelectionGroup selectionTab;

    protected override bool ProcessCommand(GUI_CommandData commandData)
    {
        if (selectionCharacter == null || selectionTab == null)
        {
            Debug.LogError("GUI_Command_CharacterManagement data is not setted");
            return false;
        }

        // Elements without a GUIData_Item never match; if nothing matches, the current selection
        // is kept and the method still returns true.
        var element = selectionCharacter.Elements.Find((r) =>
        {
            var itemData = r.GetComponent<GUIData_Item>();
            if (itemData == null)
                return false;

            return itemData.itemGuid == commandData.guid;
        });
        if (element != null)
        {
            selectionCharacter.Select(element);
        }

        //전체보기 
        if (commandData.id1 == 4096)
        {
            // A missing tab index is skipped silently, and id1 values other than the two tested
            // leave the tab unchanged.
            if (selectionTab.Elements.Count > 0)
            {
                selectionTab.Select(selectionTab.Elements[0]);
            }
        }
        //전투팀 배치
        else if (commandData.id1 == 8)
        {
            if (selectionTab.Elements.Count > 1)
            {
                selectionTab.Select(selectionTab.Elements[1]);
            }
        }

        return true;
    }
}
