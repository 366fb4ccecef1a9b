/*
 * Tests for the game's UI components, run under xUnit. Each test builds GameObjects by hand and
 * fills serialized fields by reflection, the way inspector data would. It then drives the
 * components with item data, a filter or game events, and checks the visible result. The
 * constructor resets EngineLoop and installs fresh singletons, which the components read.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using I2.Loc;
using TMPro;
using UnityEngine;
using Object = UnityEngine.Object;
using UnityEngine.Events;
using UnityEngine.UI;
using Xunit;

public class UiTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this runs before every test and keeps items,
    /// attendance, save data and the GameManager from leaking between tests. The catalogue holds
    /// one guid for each of three item types, and later tests look these guids up.
    /// </summary>
    public UiTests()
    {
        EngineLoop.Reset();
        var items = ScriptableObject.CreateInstance<ItemManager>();
        items.iteminfos.Add(Info("sword", ItemInfo.ItemType.Equipment));
        items.iteminfos.Add(Info("potion", ItemInfo.ItemType.ChargingPotion));
        items.iteminfos.Add(Info("hero", ItemInfo.ItemType.Character));
        ItemManager.instance = items;
        AttendanceManager.instance = ScriptableObject.CreateInstance<AttendanceManager>();
        GameSaveData.instance = new GameSaveData();
        new GameObject("GameManager").AddComponent<GameManager>();
    }

    // Gives the null serialized fields of a new component the values the engine's inspector data
    // would hold: empty arrays, strings and lists, new UnityEvents and [Serializable] classes.
    static void InspectorDefaults(object target, int depth = 0)
    {
        foreach (FieldInfo f in target.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
        {
            Type t = f.FieldType;
            bool serialized = (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && !f.IsNotSerialized;
            // Engine Object references are left null, as an unassigned inspector slot would be.
            // Interfaces have no type to build, and fields that are already set keep their values.
            if (!serialized || f.GetValue(target) != null || typeof(Object).IsAssignableFrom(t) || t.IsInterface) continue;
            object value = null;
            // Only concrete [Serializable] classes with a parameterless constructor are built.
            // Among generic types, only List<T> and UnityEvent types qualify, so any other field
            // type stays null.
            if (t == typeof(string)) value = "";
            else if (t.IsArray) value = Array.CreateInstance(t.GetElementType(), 0);
            else if (t.IsClass && !t.IsAbstract && t.IsSerializable && t.GetConstructor(Type.EmptyTypes) != null
                && (!t.IsGenericType || t.GetGenericTypeDefinition() == typeof(List<>) || typeof(UnityEventBase).IsAssignableFrom(t)))
                value = Activator.CreateInstance(t);
            if (value == null) continue;
            f.SetValue(target, value);
            // Strings and arrays have no fields to fill. Depth 0 fills the target, and objects
            // made there are filled at depth 1 and 2; objects made at depth 2 keep their null
            // fields.
            if (depth < 2 && !(value is string) && !t.IsArray) InspectorDefaults(value, depth + 1);
        }
    }

    static ItemInfo Info(string guid, ItemInfo.ItemType type)
    {
        var info = new ItemInfo { guid = guid, id = guid, type = type, active = true };
        InspectorDefaults(info);
        return info;
    }

    /// <summary>
    /// Unity defers Awake and OnEnable while the object is inactive. Deactivating first means those
    /// callbacks only see fields after InspectorDefaults has filled them. The previous active state
    /// is then restored, so an object that started inactive stays inactive.
    /// </summary>
    static T Add<T>(GameObject go) where T : Component
    {
        bool active = go.activeSelf;
        go.SetActive(false);
        T component = go.AddComponent<T>();
        InspectorDefaults(component);
        go.SetActive(active);
        return component;
    }

    /// <summary>
    /// The child is named after the component type, and Add gives it inspector defaults like any
    /// other component.
    /// </summary>
    static T Child<T>(GameObject parent) where T : Component
    {
        var go = new GameObject(typeof(T).Name);
        go.transform.SetParent(parent.transform);
        return Add<T>(go);
    }

    [Fact]
    public void ItemWidgetShowsNameGradeAndCountOfAnInventoryItem()
    {
        // Merges an English row so that the key for the sword's name resolves to "Long Sword" when
        // the widget looks it up.
        LocalizationManager.Sources[0].Import_CSV(null, "Key,Type,Desc,English\nItem/Name/sword,Text,,Long Sword\n", eSpreadsheetUpdateMode.Merge);
        var edges = new List<Sprite> { new Sprite(), new Sprite(), new Sprite() };
        var widget = Add<GUIData_Item>(new GameObject("item"));
        widget.textName = Child<TextMeshProUGUI>(widget.gameObject);
        widget.textCount = Child<TextMeshProUGUI>(widget.gameObject);
        widget.gradeEdge = Child<Image>(widget.gameObject);
        widget.gradeData = new GameObject("grades");
        // Three grade sprites. The sword has Grade 2, and the assertion below expects it to show
        // edges[1].
        Add<GUIData_ItemGrade>(widget.gradeData).gradeEdge = edges;

        var change = new ItemChangeData();
        change.inventoryItems.Add(new InventoryItem("hero", 1) { uid = 1 });
        change.inventoryItems.Add(new InventoryItem("sword", 4) { uid = 9, Grade = 2 });
        // The sword goes into the inventory with uid 9, count 4 and Grade 2, and is read back
        // below by that uid.
        Starter.API.Inventory.ApplyItemChange(change);

        widget.SetInventoryItem(Starter.API.Inventory.inventory.Get(9));

        Assert.Equal("Long Sword", widget.textName.text);
        Assert.Same(edges[1], widget.gradeEdge.sprite);
        Assert.Equal("4", widget.textCount.text);
    }

    [Fact]
    public void ItemTypeFilterShowsOnlyRowsOfItsType()
    {
        var list = new GameObject("list");
        var group = Add<GUI_FilterGroup>(list);
        var filter = new GameObject("filter");
        Add<GUIFilter_ItemType>(filter).typeFilter = ItemInfo.ItemType.Equipment;
        var rows = new Dictionary<string, GameObject>();
        foreach (string guid in new[] { "sword", "potion" })
        {
            var row = rows[guid] = new GameObject(guid);
            row.SetActive(false);
            row.transform.SetParent(list.transform);
            var data = Add<GUIData_Item>(row);
            var element = Add<GUI_FilterElement>(row);
            element.Show.AddListener(() => element.SetActiveOnlyNeed(true));
            element.Hide.AddListener(() => element.SetActiveOnlyNeed(false));
            row.SetActive(true);
            data.SetItemInfo(ItemManager.instance.GetItemInfoByGuid(guid));
        }

        // The filter is set to Equipment, so of the catalogue's types only the sword row should
        // stay active.
        group.ApplyFilter(filter);

        Assert.True(rows["sword"].activeSelf);
        Assert.False(rows["potion"].activeSelf);
    }

    class WindowProbe : MonoBehaviour
    {
        /// <summary>
        /// Counts calls to CloseWindow, which nothing in this file calls directly. The test reads
        /// it to see which window root was closed.
        /// </summary>
        public int closed;
        void CloseWindow() { closed++; }
    }

    [Fact]
    public void SceneManagerOpensAWindowOnItsEventAndClosesTheCurrentOne()
    {
        var probes = new Dictionary<string, WindowProbe>();
        // Each scene the manager loads gets a root with a probe, stored by scene name so the test
        // can check that window's active state and close count.
        EngineLoop.SceneBuilder = scene =>
        {
            var root = new GameObject(scene.name + "Root");
            probes[scene.name] = root.AddComponent<WindowProbe>();
        };
        GUISceneManager manager = null;
        EngineLoop.BuildDeferred(() =>
        {
            manager = new GameObject("GUISceneManager").AddComponent<GUISceneManager>();
            manager.sceneList = new List<GUISceneData> { new GUISceneData { sceneName = "Shop" }, new GUISceneData { sceneName = "Mail" } };
        });

        DoozyUI.UIManager.SendGameEvent("OpenWindow_Shop");
        // RunUntil pumps EngineLoop until the condition holds and returns false if it never does.
        // Opening Mail after Shop stacks Mail on top.
        Assert.True(EngineLoop.RunUntil(() => manager.GetActiveWindowName() == "Shop"));
        DoozyUI.UIManager.SendGameEvent("OpenWindow_Mail");
        Assert.True(EngineLoop.RunUntil(() => manager.GetActiveWindowName() == "Mail"));

        // A plain CloseWindow acts on the top window, Mail. Shop becomes the active window again,
        // stays active and receives no close.
        DoozyUI.UIManager.SendGameEvent("CloseWindow");

        Assert.Equal("Shop", manager.GetActiveWindowName());
        Assert.Equal(1, probes["Mail"].closed);
        Assert.Equal(0, probes["Shop"].closed);
        Assert.True(probes["Shop"].gameObject.activeSelf);

        // Mail over Shop again; reopening Shop brings it to the top and hides Mail, and closing
        // Shop by name shows Mail again.
        DoozyUI.UIManager.SendGameEvent("OpenWindow_Mail");
        Assert.True(EngineLoop.RunUntil(() => manager.GetActiveWindowName() == "Mail"));
        DoozyUI.UIManager.SendGameEvent("OpenWindow_Shop");
        Assert.True(EngineLoop.RunUntil(() => manager.GetActiveWindowName() == "Shop"));
        Assert.True(probes["Shop"].gameObject.activeSelf);
        Assert.False(probes["Mail"].gameObject.activeSelf);
        DoozyUI.UIManager.SendGameEvent("CloseWindow_Shop");
        Assert.Equal("Mail", manager.GetActiveWindowName());
        Assert.True(probes["Mail"].gameObject.activeSelf);
        // Cleared so later scene loads stop building probes into this test's dictionary.
        EngineLoop.SceneBuilder = null;
    }
}
