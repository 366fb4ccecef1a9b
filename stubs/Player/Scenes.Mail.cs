// Stand-in for the game's mail window scene (stubs/, not the engine's scenes): its root objects with the
// components and inspector links the mail code reads.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;

public static partial class Scenes
{
    static readonly bool s_MailWindows = Window("GUI_Mail", BuildMailList);

    /// <summary>The mail list (opened by the event OpenWindow_GUI_Mail): a row per mail, and the element shown when there is none;
    /// the mail view (the element "Mail", shown by the event ShowMail and hidden by ShowMailList) with the mail a row selects.</summary>
    static void BuildMailList()
    {
        var list = Root<GUI_MailList>("GUI_MailList");
        list.root = Ui<RectTransform>("Mails", list.transform).gameObject;
        list.emptyElement = Ui<DoozyUI.UIElement>("Empty", list.transform);
        var row = EngineLoop.CreatePrefab("Mail", typeof(RectTransform), typeof(GUIData_Mail)).GetComponent<GUIData_Mail>();
        row.listElement = true;
        MailTexts(row, "Mail");
        row.toggleSelect = Ui<Toggle>("Select", row.transform);
        list.prefabElement = row.gameObject;

        var view = Ui<GUIData_Mail>("MailView", list.transform);
        MailTexts(view, "View");
        var element = view.gameObject.AddComponent<DoozyUI.UIElement>();
        element.elementName = "Mail";
        element.Hide(true);
        OnGameEvent(element, "ShowMail", () => element.Show(true));
        OnGameEvent(element, "ShowMailList", () => element.Hide(true));
    }

    /// <summary>What the scene does on a game event it listens for, while its object lives.</summary>
    static void OnGameEvent(Component owner, string name, Action action)
    {
        Action<string> onEvent = null;
        onEvent = gameEvent =>
        {
            if (owner == null)
                DoozyUI.UIManager.OnGameEventMessage -= onEvent;
            else if (gameEvent == name)
                action();
        };
        DoozyUI.UIManager.OnGameEventMessage += onEvent;
    }

    /// <summary>A mail's (a row's or the view's, their objects' names starting with the prefix) title, message, time left, the item it holds (name and count) and its take button.</summary>
    static void MailTexts(GUIData_Mail mail, string prefix)
    {
        mail.textTitle = Ui<TextMeshProUGUI>(prefix + "Title", mail.transform);
        mail.textMessage = Ui<TextMeshProUGUI>(prefix + "Message", mail.transform);
        mail.textRemainTime = Ui<TextMeshProUGUI>(prefix + "RemainTime", mail.transform);
        mail.buttonTakeItem = Ui<Button>(prefix + "TakeItem", mail.transform);
        mail.item = Serialized(Ui<GUIData_Item>(prefix + "Item", mail.transform));
        mail.item.textName = Ui<TextMeshProUGUI>(prefix + "ItemName", mail.item.transform);
        mail.item.textCount = Ui<TextMeshProUGUI>(prefix + "ItemCount", mail.item.transform);
    }

    /// <summary>The component's inspector values as the engine loads them: every serialized array, list, event or
    /// plain serializable class the scene leaves empty is an empty one, not null.</summary>
    static T Serialized<T>(T component) where T : Component
    {
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            Type type = field.FieldType;
            if ((!field.IsPublic && !field.IsDefined(typeof(SerializeField))) || field.IsInitOnly || field.GetValue(component) != null
                || typeof(UnityEngine.Object).IsAssignableFrom(type) || type == typeof(string))
                continue;
            if (type.IsArray)
                field.SetValue(component, Array.CreateInstance(type.GetElementType(), 0));
            else if ((type.IsDefined(typeof(SerializableAttribute), false) || typeof(UnityEventBase).IsAssignableFrom(type)) && type.IsClass && type.GetConstructor(Type.EmptyTypes) != null)
                field.SetValue(component, Activator.CreateInstance(type));
        }
        return component;
    }
}
