/*
 * Selects the shop tab whose GameObject name equals commandData.guid, for example "Dia". A missing
 * group or empty guid returns false; no matching tab leaves the selection unchanged and still
 * returns true.
 */
using DoozyUI;
using UnityEngine;

public class GUI_Command_Shop : GUI_Command
{
    public GUI_SelectionGroup selectionType;

    protected override bool ProcessCommand(GUI_CommandData commandData)
    {
        if (selectionType == null)
            return false;

        if (string.IsNullOrEmpty(commandData.guid))
            return false;

        for (int ii = 0; ii < selectionType.Elements.Count; ii++)
        {
            GUI_SelectionElement element = selectionType.Elements[ii];
            if (element.name == commandData.guid)
            {
                selectionType.Select(element);
                break;
            }
        }

        return true;
    }
}
