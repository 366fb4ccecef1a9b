/*
 * Maps rankType to the Power, PVP or Tower ranking tab and then selects the Top 100 sub tab in
 * each of those cases. Any other rank type leaves the selection unchanged but still returns true.
 * It returns false if the checked tabs are unassigned.
 */
using UnityEngine;

public class GUI_Command_Ranking : GUI_Command
{
    public GUI_SelectionElement tabPowerRank;
    public GUI_SelectionElement tabPVPRank;
    public GUI_SelectionElement tabTowerRank;
    public GUI_SelectionElement subTabFriend;
    public GUI_SelectionElement subTabTop100;

    protected override bool ProcessCommand(GUI_CommandData commandData)
    {
        if (tabPowerRank == null || tabPVPRank == null ||
            subTabFriend == null || subTabTop100 == null)
            return false;

        if(commandData.rankType == RankType.Power)
        {
            tabPowerRank.Select();
            subTabTop100.Select();
        }
        else if (commandData.rankType == RankType.PVP)
        {
            tabPVPRank.Select();
            subTabTop100.Select();
        }
        else if (commandData.rankType == RankType.Tower)
        {
            tabTowerRank.Select();
            subTabTop100.Select();
        }

        return true;
    }
}
