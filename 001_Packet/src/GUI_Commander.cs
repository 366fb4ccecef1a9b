/*
 * Entry points for UI buttons that route navigation through GUISceneManager. The ranking and shop
 * methods build a GUI_CommandData with the target scene name plus a rank type or tab name,
 * matching the fields GUI_Command_Ranking and GUI_Command_Shop read. The other methods open a
 * window by name, and BackProcess forwards a back step.
 */
using UnityEngine;

public class GUI_Commander : MonoBehaviour
{
    #region Backtrace
    //백트레이스 커맨드 시키기.
    public void BackProcess()
    {
        GUISceneManager.instance.BackProcess();
    }
    #endregion

    #region Ranking
    public void GoToPVPRanking()
    {
        GUI_CommandData cmd = new GUI_CommandData()
        {
            sceneName = "GUI_Ranking",
            rankType = RankType.PVP
        };

        GUISceneManager.instance.StartCommand(cmd);
    }
    public void GoToTowerRanking()
    {
        GUI_CommandData cmd = new GUI_CommandData()
        {
            sceneName = "GUI_Ranking",
            rankType = RankType.Tower
        };

        GUISceneManager.instance.StartCommand(cmd);
    }
    #endregion

    #region Shop
    public void GoToDiaShop()
    {
        GUI_CommandData cmd = new GUI_CommandData()
        {
            sceneName = "GUI_Shop",
            guid = "Dia"
        };

        GUISceneManager.instance.StartCommand(cmd);
    }

    /// <summary>
    /// tabName is copied into guid, which GUI_Command_Shop compares with tab GameObject names, so
    /// it must match a tab's name exactly.
    /// </summary>
    public void GoToShopTab(string tabName)
    {
        GUI_CommandData cmd = new GUI_CommandData()
        {
            sceneName = "GUI_Shop",
            guid = tabName
        };

        GUISceneManager.instance.StartCommand(cmd);
    }
    #endregion

    #region Character Management
    public void GoToCharacterManagement()
    {
        GUISceneManager.instance.OpenWindow("GUI_CharacterManagement");
    }
    #endregion

    #region Inventory
    public void GoToInventory()
    {
        GUISceneManager.instance.OpenWindow("GUI_Inventory");
    }
    #endregion

    #region CodexDeck
    public void GoToCardManagement()
    {
        GUISceneManager.instance.OpenWindow("GUI_CardManagement");
    }
    #endregion

}
