// Stand-in for the game's quest prefabs and windows (stubs/, not the engine's scenes): the town's NPCs, the quest
// marks, the dialog box, the quest list, the quest board and the quest offer with the components and inspector links the quest code reads.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;

public static partial class Scenes
{
    static readonly bool s_QuestWindows = Window("GUI_Quest", BuildQuestList) && Window("GUI_QuestBoard", BuildQuestBoard) && QuestPrefabs();

    /// <summary>
    /// The prefabs the data tables and the quest acceptor name: the town's NPCs (Resources/Data/EnemyPatterns/Town.json),
    /// plain units a touch walks the hero to, and the quest marks, each following the unit it is put on (logged as it is).
    /// </summary>
    static bool QuestPrefabs()
    {
        foreach (string npc in new[] { "Elder", "Board" })
        {
            var unit = EngineLoop.CreatePrefab(npc, typeof(Unit));
            unit.layer = LayerMask.NameToLayer("NPC");
            Resources.Register("Prefabs/NPC/" + npc, unit);
        }
        foreach (string mark in new[] { "QuestUnitMark", "AcceptableMark", "CantCompleteMark", "CompletableMark", "BoardMark", "LockMark" })
            Resources.Register("Prefabs/Quest/" + mark, EngineLoop.CreatePrefab(mark, typeof(StickToObject)));
        return true;
    }

    /// <summary>
    /// The dialog manager and its dialog box (GUI_Dialog), which shows the Resources dialogs a line at a time; they go
    /// with the game manager (its children), which outlives the Menu scene.
    /// </summary>
    static void DialogBox(Transform gameManager)
    {
        var manager = new GameObject("DialogManager", typeof(DialogManager)).GetComponent<DialogManager>();
        manager.transform.SetParent(gameManager, false);
        var dialog = Ui<GUI_Dialog>("GUI_Dialog", manager.transform);
        dialog.style = GUI_Dialog.SpeechingStyle.Full;
        dialog.leftCharacter = Ui<Image>("Left", dialog.transform);
        dialog.leftName = Ui<TextMeshProUGUI>("LeftName", dialog.transform);
        dialog.rightCharacter = Ui<Image>("Right", dialog.transform);
        dialog.rightName = Ui<TextMeshProUGUI>("RightName", dialog.transform);
        dialog.speechContent = Ui<TextMeshProUGUI>("Speech", dialog.transform);
        dialog.OnLeftActive = new UnityEvent();
        dialog.OnRightActive = new UnityEvent();
        manager.objDialogSystem = dialog;
    }

    /// <summary>A quest row: title, one sub-quest line, and its tracking and give-up buttons.</summary>
    static GUIData_Quest QuestRow(string name, Transform parent)
    {
        var row = Ui<GUIData_Quest>(name, parent);
        row.guiTitle = Ui<TextMeshProUGUI>("Title", row.transform);
        var sub = Ui<RectTransform>("SubQuest", row.transform);
        Ui<TextMeshProUGUI>("Text", sub);
        row.guiSubquests = new[] { sub.gameObject };
        row.onQuestComplete = new UnityEvent();
        row.onQuestIncomplete = new UnityEvent();
        row.onQuestCompleted = new UnityEvent();
        row.onQuestInfoChanged = new UnityEvent();
        row.onQuestStateChanged = new UnityEvent();
        row.onSubQuestChanged = new UnityEvent();
        var tracking = row.gameObject.AddComponent<GUIExt_Quest_Tracking>();
        tracking.trackingButton = Ui<Button>("Track", row.transform);
        tracking.trackingShow = Ui<RectTransform>("Tracking", row.transform).gameObject;
        tracking.onQuestSetted = new UnityEvent();
        tracking.onQuestEmpty = new UnityEvent();
        var forgive = row.gameObject.AddComponent<GUIExt_Quest_Forgive>();
        forgive.forgiveButton = Ui<Button>("Forgive", row.transform).gameObject;
        forgive.forgiveAckEvent = new UnityEvent();
        var accept = row.gameObject.AddComponent<GUIExt_Quest_Accept>();
        accept.ackEvent = new UnityEvent();
        accept.OnSuccess = new UnityEvent();
        accept.OnFailed = new UnityEvent();
        return row;
    }

    /// <summary>The quest list (event OpenWindow_GUI_Quest): a row per quest held (Quest#1 to Quest#3, then Quest(Clone)#1 ...).</summary>
    static void BuildQuestList()
    {
        var list = Root<GUI_QuestList>("GUI_QuestList");
        list.ListRefreshed = new UnityEvent();
        var rows = new[] { QuestRow("Quest", list.transform), QuestRow("Quest", list.transform), QuestRow("Quest", list.transform) };
        typeof(GUI_QuestList).GetField("guiQuests", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(list, rows);
        typeof(GUI_QuestList).GetField("autoScaleWithFirstElement", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(list, true);
    }

    /// <summary>The quest board (opened by a board NPC's talk): a row per quest the board offers (BoardQuest#1 ...).</summary>
    static void BuildQuestBoard()
    {
        var board = Root<GUI_BoardQuestList>("GUI_BoardQuestList");
        board.ListRefreshed = new UnityEvent();
        board.ListEmpty = new UnityEvent();
        board.ListNotEmpty = new UnityEvent();
        board.paged = false;
        board.guiElements = new[] { QuestRow("BoardQuest", board.transform).gameObject, QuestRow("BoardQuest", board.transform).gameObject };
    }

    /// <summary>
    /// The Play scene's quest offer ("NotifyQuest", after GUIData_Quest.SelectQuest of the quest offered with its accept UI): hidden
    /// until then, drawn as a log line as it shows; its accept (GUIExt_Quest_Accept.QuestAccept) hides it once the servers accept.
    /// </summary>
    static void BuildPlayQuests()
    {
        var root = Root<RectTransform>("GUI_NotifyQuest");
        var offer = QuestRow("NotifyQuest", root);
        offer.setSelectedQuestInfo = true;
        offer.selectedQuestInfoKey = "NotifyQuest";
        var element = offer.gameObject.AddComponent<DoozyUI.UIElement>();
        element.elementName = "NotifyQuest";
        offer.GetComponent<GUIExt_Quest_Accept>().OnSuccess.AddPersistentListener(new UnityAction(() => element.Hide()));
        offer.gameObject.SetActive(false);
        Trigger(root.gameObject, "NotifyQuest", () => { element.Show(); Debug.LogFormat("[GUIData_Quest] offered {0}", offer.questInfo.guid); });
    }
}
