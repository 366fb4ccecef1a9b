// Stand-in for the game's PvP window scenes (stubs/, not the engine's scenes): their root objects with the components
// and inspector links the PvP code reads; the lists, the match's end and its result are drawn as log lines.
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public static partial class Scenes
{
    static readonly bool s_PVPWindows = Window("GUI_PVP", BuildPVPRoom) && Window("GUI_PVPHUD", BuildPVPHUD, true);

    /// <summary>
    /// The PvP lobby (event OpenWindow_GUI_PVP): the tickets and their charge time, the player's own record and the
    /// opponent list (two rows "Opponent", each with its challenge: GoPvP).
    /// </summary>
    static void BuildPVPRoom()
    {
        var room = Root<GUI_PVPRoom>("GUI_PVPRoom");
        room.ticketCount = Ui<TextMeshProUGUI>("TicketCount", room.transform);
        room.chargeTime = Ui<TextMeshProUGUI>("ChargeTime", room.transform);
        room.myPVPPlayerData = PVPUser("MyPVPUser", room.transform);
        room.myPVPPlayerData.setSelectedPlayerData = true;
        var list = Serialized(Ui<GUI_PVPUserList>("OpponentList", room.transform));
        list.pvpListTyep = GUI_PVPUserList.PVPListType.OpponentList;
        list.guiElements = new[] { PVPUser("Opponent", list.transform).gameObject, PVPUser("Opponent", list.transform).gameObject };
        list.ListRefreshed.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[GUI_PVPRoom] opponents: {0}", string.Join(", ",
            list.guiElements.Where(r => r.activeSelf && r.GetComponent<GUIData_PVPUser>().playerPVPRankData != null).Select(r => PVPText(r.GetComponent<GUIData_PVPUser>()))))));
        // The own record is redrawn on each rank answer.
        System.Action onRank = null;
        onRank = () =>
        {
            if (room == null)
                GameManager.OnAckTimeRankData -= onRank;
            else if (room.isActiveAndEnabled && room.myPVPPlayerData.playerPVPRankData != null)
                Debug.LogFormat("[GUI_PVPRoom] me: {0}, tickets {1}", PVPText(room.myPVPPlayerData), room.ticketCount.text);
        };
        GameManager.OnAckTimeRankData += onRank;
    }

    static GUIData_PVPUser PVPUser(string name, Transform parent)
    {
        var user = Serialized(Ui<GUIData_PVPUser>(name, parent));
        user.ranking = Ui<TextMeshProUGUI>("Ranking", user.transform);
        user.rankingPoint = Ui<TextMeshProUGUI>("RankingPoint", user.transform);
        user.playerName = Ui<TextMeshProUGUI>("Name", user.transform);
        user.playerLevel = Ui<TextMeshProUGUI>("Level", user.transform);
        user.guildName = Ui<TextMeshProUGUI>("Guild", user.transform);
        return user;
    }

    static string PVPText(GUIData_PVPUser user)
    {
        Packet.PVPRankData data = user.playerPVPRankData;
        return string.Format("{0} {1} rank {2}, {3} points ({4}/{5}/{6})", data.nickname, user.playerLevel.text, data.rank, data.rankingpoint, data.win, data.lose, data.draw);
    }

    /// <summary>
    /// The PvP match's screens, loaded with the game: the match's time and quit (GUI_InGamePVP.ShowPVPExitInMessageBox),
    /// and its result (GUI_PVPResult: win, lose or draw, rank and points, ExitPVP back to where the player was).
    /// </summary>
    static void BuildPVPHUD()
    {
        var hud = Serialized(Root<GUI_InGamePVP>("GUI_InGamePVP"));
        hud.time = Ui<TextMeshProUGUI>("Time", hud.transform);
        var result = Serialized(Ui<GUI_PVPResult>("GUI_PVPResult", hud.transform));
        hud.guiPVPResult = result.gameObject;
        hud.playTime = 20f;
        // The match's screen opens with a match (the result panel with it: it keeps the record the match starts from)
        // and closes when the player is back in a PvE stage.
        result.gameObject.SetActive(false);
        hud.gameObject.SetActive(false);
        OnGameEvent(hud, "ShowPVPHUD", () => { hud.gameObject.SetActive(true); result.gameObject.SetActive(true); });
        OnGameEvent(hud, "ShowPVEHUD", () => hud.gameObject.SetActive(false));
        hud.gameStart.AddPersistentListener(new UnityAction(() => Debug.Log("[GUI_InGamePVP] the match starts")));
        hud.gameEnd.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[GUI_InGamePVP] the match ends at {0}", hud.time.text)));
        result.ranking = Ui<TextMeshProUGUI>("Ranking", result.transform);
        result.rankingPoint = Ui<TextMeshProUGUI>("RankingPoint", result.transform);
        foreach (string outcome in new[] { "win", "lose", "draw" })
        {
            UnityEvent e = outcome == "win" ? result.win : outcome == "lose" ? result.lose : result.drow;
            e.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[GUI_PVPResult] {0}: {1} points, rank {2}", outcome,
                GameSaveData.instance.rankListData.myPVPRankData.rankingpoint, GameSaveData.instance.rankListData.myPVPRankData.rank)));
        }
    }
}
