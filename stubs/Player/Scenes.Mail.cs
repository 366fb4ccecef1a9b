// Stand-in for the game's mail window scene (stubs/, not the engine's scenes): its root objects with the
// components and inspector links the mail code reads.
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public static partial class Scenes
{
    static readonly bool s_MailWindows = Window("GUI_Mail", BuildMailList);

    /// <summary>The mail list (opened by the event OpenWindow_GUI_Mail): a row per mail, and the element shown when there is none.</summary>
    static void BuildMailList()
    {
        var list = Root<GUI_MailList>("GUI_MailList");
        list.root = Ui<RectTransform>("Mails", list.transform).gameObject;
        list.emptyElement = Ui<DoozyUI.UIElement>("Empty", list.transform);
        var row = EngineLoop.CreatePrefab("Mail", typeof(RectTransform), typeof(GUIData_Mail)).GetComponent<GUIData_Mail>();
        row.listElement = true;
        row.textTitle = Ui<TextMeshProUGUI>("Title", row.transform);
        row.textMessage = Ui<TextMeshProUGUI>("Message", row.transform);
        row.textRemainTime = Ui<TextMeshProUGUI>("RemainTime", row.transform);
        row.buttonTakeItem = Ui<Button>("TakeItem", row.transform);
        row.toggleSelect = Ui<Toggle>("Select", row.transform);
        list.prefabElement = row.gameObject;
    }
}
