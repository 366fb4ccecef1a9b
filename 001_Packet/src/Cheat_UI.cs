/*
 * Draws an on-screen debug panel and turns button presses into developer requests to the game
 * server, sent through the Proud RMI proxy, or into direct edits of local save and player data.
 * OnGUI draws gold and jewel labels and a column of category buttons, and the state field picks
 * which single sub-panel is drawn beside them. The item catalog and inventory panels share the
 * static Send helpers, which pack guid, count, level, grade or exp into Dev_Req_AddItem,
 * Dev_Req_SetItem or Dev_Req_RemoveItem. Unity calls OnGUI several times per frame, so the panel
 * choice, scroll offsets and slot filter live in fields between calls. Restart, GotoTestStage,
 * ResetContents and AddAllCharacters are public entry points that the panel itself does not call.
 */
using Nettention.Proud;
using Starter.Servers;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UniRx;
using UniRx.Triggers;
using System.Linq;
using Starter;
using API = Starter.API;
using System.Diagnostics;
using System;

using Debug = UnityEngine.Debug;
using Stopwatch = System.Diagnostics.Stopwatch;

public class Cheat_UI : MonoBehaviour
{
    public enum State
    {
        None,
        Gold,
        Item,
        Data,
        GuideUI,
        Inventory,
        CheatKey,
    }

    /// <summary>
    /// Selected sub-panel. None draws only the labels and category buttons.
    /// </summary>
    State state = State.None;
    /// <summary>
    /// Item type listed by the catalog panel. It starts at Instant and changes only when a type
    /// button is pressed.
    /// </summary>
    ItemInfo.ItemType eItemType = ItemInfo.ItemType.Instant;

    Vector2 slottype_scroll;

    /// <summary>
    /// Equip slot names whose owned items the inventory grid shows. It starts empty, so the grid
    /// stays empty until slots are ticked or All is pressed.
    /// </summary>
    HashSet<string> selected_slottype = new HashSet<string>();
    /// <summary>
    /// Scroll offset shared by the item catalog and the inventory grid, so switching between the
    /// two keeps the same offset.
    /// </summary>
    Vector2 scroll_Item;

    Vector2 scroll_CheatKey;

    void Start()
    {
    }
    void Update()
    {        
    }
    public void OnGUI()
    {
        // Layout is written for a 1366x768 reference screen and this matrix stretches it. For
        // example, a 2732x1536 screen gives scale (2, 2), so the 200-wide button column draws 400
        // pixels wide.
        Vector2 scale = new Vector2(Screen.width / 1366f, Screen.height / 768f);
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(scale.x, scale.y, 1));

        // Outside the editor, the shared GUI.skin gets 20-point fonts and 20-unit scrollbars and
        // buttons, which are then scaled by the matrix above.
        if(Application.isEditor == false)
        {
            GUI.skin.button.fontSize = 20;
            GUI.skin.label.fontSize = 20;

            GUI.skin.horizontalScrollbar.fixedHeight = 20;
            GUI.skin.horizontalScrollbar.fixedWidth = 20;

            GUI.skin.horizontalScrollbarLeftButton.fixedHeight = 20;
            GUI.skin.horizontalScrollbarLeftButton.fixedWidth = 20;
            GUI.skin.horizontalScrollbarRightButton.fixedHeight = 20;
            GUI.skin.horizontalScrollbarRightButton.fixedWidth = 20;
            GUI.skin.verticalScrollbar.fixedHeight = 20;
            GUI.skin.verticalScrollbar.fixedWidth = 20;
            GUI.skin.verticalScrollbarUpButton.fixedHeight = 20;
            GUI.skin.verticalScrollbarUpButton.fixedWidth = 20;
            GUI.skin.verticalScrollbarDownButton.fixedHeight = 20;
            GUI.skin.verticalScrollbarDownButton.fixedWidth = 20;
        }

        GUILayout.BeginVertical();
        GUILayout.BeginHorizontal();
        GUILayout.Label(string.Format("Gold : {0}", GameManager.Gold));
        GUILayout.Label(string.Format("Jewel : {0}", GameManager.Jewel));
        GUILayout.EndHorizontal();

        GUILayout.BeginHorizontal();

        GUILayout.BeginVertical(GUILayout.Width(200));
        if (GUILayout.Button("Gold & Jewel"))
        {
            // Each button toggles. Pressing the open category again goes back to None, and
            // pressing a different one switches straight to it.
            state = state == State.Gold ? State.None : State.Gold;
        }

        if (GUILayout.Button("Item"))
        {
            state = state == State.Item ? State.None : State.Item;
        }

        if (GUILayout.Button("Data"))
        {
            state = state == State.Data ? State.None : State.Data;
        }

        if (GUILayout.Button("GuideUI"))
        {
            state = state == State.GuideUI ? State.None : State.GuideUI;
        }

        if (GUILayout.Button("Inventory"))
        {
            state = state == State.Inventory ? State.None : State.Inventory;
        }

        if (GUILayout.Button("CheatKey"))
        {
            state = state == State.CheatKey ? State.None : State.CheatKey;
        }

        GUILayout.EndVertical();

        GUILayout.BeginVertical();

        switch (state)
        {
            case State.Gold:
                OnGUI_Gold();
                break;
            case State.Item:
                {
                    GUILayout.BeginHorizontal();

                    GUILayout.BeginVertical();
                    // Shows every ItemType as a button except the six pet, NPC and farm types. The
                    // pick is stored in eItemType so it lasts across OnGUI calls.
                    foreach (ItemInfo.ItemType itype in Enum.GetValues(typeof(ItemInfo.ItemType)))
                    {
                        if (itype == ItemInfo.ItemType.Pet || itype == ItemInfo.ItemType.PetCard || itype == ItemInfo.ItemType.NPC || itype == ItemInfo.ItemType.FarmBuff || itype == ItemInfo.ItemType.FarmBuilding || itype == ItemInfo.ItemType.FarmJewel)
                            continue;
                        if (GUILayout.Button(itype.ToString()))
                            eItemType = itype;
                    }

                    GUILayout.EndVertical();
                    OnGUI_Item(eItemType);
                    GUILayout.EndHorizontal();
                }
                break;
            case State.Data:
                OnGUI_Data();
                break;
            case State.GuideUI:
                OnGUI_GuideUI();
                break;
            case State.Inventory:
                OnGUI_Inventory();
                break;
            case State.CheatKey:
                OnGUI_CheatKey();
                break;
        }

        GUILayout.EndVertical();
        GUILayout.EndHorizontal();

        GUILayout.EndVertical();
    }

    /// <summary>
    /// Inventory view: a scrollable list of slot-type toggles on the left and a four-wide grid of
    /// matching owned items on the right.
    /// </summary>
    void OnGUI_Inventory()
    {
        GUILayout.BeginHorizontal();

        GUILayout.BeginVertical();
        slottype_scroll = GUILayout.BeginScrollView(slottype_scroll);

        // Rebuilt on every call from the equip slot types, with duplicate names collapsed by the
        // set.
        HashSet<string> slot_type = new HashSet<string>(ItemManager.instance.equipSlotTypes.ConvertAll(r => r.type));

        //모두선택
        if (GUILayout.Button("All"))
        {
            // Replaces the selection with this call's freshly built set, which holds every slot
            // name.
            selected_slottype = slot_type;
        }

        //모두해제
        if (GUILayout.Button("None"))
        {
            selected_slottype.Clear();
        }

        //슬롯 타입
        foreach (var slot in slot_type)
        {
            // The toggle shows current membership, and its return value is written back, so a
            // click adds or removes that slot for the next draw.
            var toggle = GUILayout.Toggle(selected_slottype.Contains(slot), slot);
            if (toggle)
                selected_slottype.Add(slot);
            else
                selected_slottype.Remove(slot);
        }
        GUILayout.EndScrollView();
        GUILayout.EndVertical();

        GUILayout.BeginVertical();

        scroll_Item = GUILayout.BeginScrollView(scroll_Item);
        {
            int horizCount = 4;

            // Lists only owned items whose equipSlot is in the selection. An empty selection gives
            // an empty grid.
            List<InventoryItem> invenItems = API.Inventory.inventory.items.FindAll(r => selected_slottype.Contains(r.iteminfo.equipSlot));

            int totalCount = invenItems.Count;
            // The row count is a ceiling division. For example, 9 items at 4 per row gives 2 + 1 =
            // 3 rows, and the break below ends the last row after its single item.
            for (int x = 0, xMax = (totalCount / horizCount) + (((totalCount % horizCount) > 0) ? 1 : 0); x < xMax; x++)
            {
                GUILayout.BeginHorizontal();

                for (int i = 0; i < horizCount; i++)
                {
                    int index = (x * horizCount) + i;

                    if (index >= invenItems.Count)
                        break;

                    InventoryItem invenItem = invenItems[index];
                    GUILayout.BeginVertical("Box");

                    GUILayout.Label(string.Format("{0} (Lv.{1})", invenItem.iteminfo.Name, invenItem.Level));

                    if (invenItem.Image != null)
                        GUILayout.Label(invenItem.Image.texture, GUILayout.Width(80), GUILayout.Height(80));
                    else
                        GUILayout.Label(new Texture(), GUILayout.Width(80), GUILayout.Height(80));

                    // The label shows owned count over the count of the first level-up cost whose
                    // item resolves and is not Gold. It stays 0 at max level, without level info
                    // or prices, or when no such cost exists.
                    int requireCount = 0;
                    if (invenItem.MaxLevel > invenItem.Level && invenItem.level_info != null && invenItem.level_info.prices.Count > 0)
                    {
                        var request_levelup_price = invenItem.levelup_prices.Find(r =>
                        {
                            ItemInfo itemInfo = ItemManager.instance.GetItemInfoByGuid(r.item_guid);
                            return itemInfo == null ? false : (itemInfo.id != "Gold");
                        });

                        if(request_levelup_price != null)
                            requireCount = request_levelup_price.count;
                    }

                    GUILayout.Label(string.Format("{0}/{1}", invenItem.Count, requireCount));

                    // Requests level + 1. SendItemLevelUp drops the request if that passes
                    // MaxLevel.
                    if (GUILayout.Button("LevelUp"))
                        SendItemLevelUp(invenItem, (byte)(invenItem.Level + 1));

                    if (GUILayout.Button("GradeUp"))
                        SendItemGradeUp(invenItem, (byte)(invenItem.Grade + 1));

                    // Sends one tenth of levelup_exp. For example, a levelup_exp of 500 gives 50.
                    if (GUILayout.Button("Add Exp 10%"))
                        SendItemExp(invenItem, invenItem.levelup_exp * 0.1);

                    if (GUILayout.Button("Remove"))
                        GameServer.Proxy.Dev_Req_RemoveItem(HostID.HostID_Server, RmiContext.ReliableSend, invenItem.uid);

                    GUILayout.EndVertical();
                }
                GUILayout.EndHorizontal();
            }
        }
        GUILayout.EndScrollView();

        GUILayout.EndVertical();

        GUILayout.EndHorizontal();
    }

    void OnGUI_Data()
    {
        GUILayout.BeginVertical();

        if (GUILayout.Button("Remove Stage Clear Data"))
        {
            // Clears the locally held clear records only. This handler sends no server request.
            GameSaveData.instance.dungeonClearDatas.Clear();
        }

        if (GUILayout.Button("Set All Stage Cleared"))
        {
            foreach(var dungeon in DungeonData.instance.dungeons)
            {
                // Writes a clear record for every dungeon with 1 star and clear_time 180, through
                // SetDungeonClearData.
                DungeonClearData clearData = new DungeonClearData();
                clearData.dungeon_guid = dungeon.guid;
                clearData.star_count = 1;
                clearData.clear_time = 180;
                GameSaveData.instance.SetDungeonClearData(clearData);
            }
        }

        if (GUILayout.Button("Reset Achievement Data"))
        {
            // Resets the first QuestAcceptor found in the scene, and does nothing when none
            // exists.
            var acceptor = FindObjectOfType<QuestAcceptor>();
            if (acceptor != null)
                acceptor.Reset();
        }

        if (GUILayout.Button("Set All Achievement Done"))
        {
        }
        if (GUILayout.Button("Attendance Day Shift"))
        {
            // Calls Shift once for every attendance state, keyed by its attendanceGuid.
            foreach(var state in API.Attendance.States)
            {
                API.Attendance.Shift(state.attendanceGuid);
            }
        }

        GUILayout.EndVertical();
    }

    void OnGUI_GuideUI()
    {
        GUILayout.BeginVertical();

        foreach(GuideObject guideData in DialogManager.instance.dialogDataManager.guides)
        {
            if(GUILayout.Button(guideData.name))
            {
                // Fires the BackProcess game event before opening the chosen guide by its guid.
                DoozyUI.UIManager.SendGameEvent("BackProcess");
                Guide_UI.ShowByGuid(guideData.guid);
            }
        }

        GUILayout.EndVertical();
    }

    /// <summary>
    /// Catalog view of every ItemInfo of the chosen type, four per row, with add and upgrade
    /// buttons chosen by type and ownership.
    /// </summary>
    void OnGUI_Item(ItemInfo.ItemType eitemTyp)
    {
        GUILayout.BeginVertical();        

        // The scroll area is 400x320 in the editor and 800x600 in builds, both in the 1366x768
        // reference units.
        if (Application.isEditor)
            scroll_Item = GUILayout.BeginScrollView(scroll_Item, GUILayout.Width(400), GUILayout.Height(320));
        else
            scroll_Item = GUILayout.BeginScrollView(scroll_Item, GUILayout.Width(800), GUILayout.Height(600));

        {
            int horizCount = 4;

            ItemManager itemManager = ItemManager.instance;
            // For the Character type, the list is narrowed further to items in the "character"
            // equip slot.
            List<ItemInfo> itemInfos = itemManager.Iteminfos.FindAll(r => r.type == eitemTyp);
            if(eitemTyp == ItemInfo.ItemType.Character)
                itemInfos = itemInfos.FindAll(r => r.equipSlot == "character");

            int totalCount = itemInfos.Count;
            for (int x = 0, xMax = (totalCount / horizCount) + (((totalCount % horizCount) > 0) ? 1 : 0); x < xMax; x++)
            {
                GUILayout.BeginHorizontal();

                for (int i = 0; i < horizCount; i++)
                {
                    int index = (x * horizCount) + i;

                    if (index >= itemInfos.Count)
                        break;

                    ItemInfo itemInfo = itemInfos[index];
                    GUILayout.BeginVertical("Box");

                    GUILayout.Label(itemInfo.Name);

                    if (itemInfo.image != null)
                        GUILayout.Label(itemInfo.image.texture, GUILayout.Width(80), GUILayout.Height(80));
                    else
                        GUILayout.Label(new Texture(), GUILayout.Width(80), GUILayout.Height(80));

                    // Looks up ownership by item guid. Null means the item is not owned, which
                    // shows "0/0" and hides the upgrade and remove buttons.
                    InventoryItem invenItem = API.Inventory.inventory.GetByItemGuid(itemInfo.guid);
                    if (invenItem != null)
                    {
                        int requireCount = 0;
                        if (invenItem.MaxLevel > invenItem.Level && invenItem.level_info != null && invenItem.level_info.prices.Count > 0)
                        {
                            var request_levelup_price = invenItem.levelup_prices.Find(r =>
                            {
                                ItemInfo invenitemInfo = ItemManager.instance.GetItemInfoByGuid(r.item_guid);
                                return invenitemInfo == null ? false : (invenitemInfo.id != "Gold");
                            });

                            if(request_levelup_price != null)
                                requireCount = request_levelup_price.count;
                        }
                        GUILayout.Label(string.Format("{0}/{1}", invenItem.Count, requireCount));
                    }
                    else
                    {
                        GUILayout.Label("0/0");
                    }

                    // Group, Skill and Achievement items never get Add buttons. Character and
                    // Proficiency items get them only while the item is not yet owned.
                    bool bCanAdd = true;
                    switch (itemInfo.type)
                    {
                        case ItemInfo.ItemType.Group:
                        case ItemInfo.ItemType.Skill:
                        case ItemInfo.ItemType.Achievement:
                            bCanAdd = false;
                            break;
                    }

                    if (invenItem != null)
                    {
                        switch (itemInfo.type)
                        {
                            case ItemInfo.ItemType.Character:
                            case ItemInfo.ItemType.Proficiency:
                                bCanAdd = false;
                                break;
                        }
                    }

                    if (bCanAdd)
                    {
                        if (GUILayout.Button("Add"))
                            SendItemAdd(itemInfo.guid, 1);

                        // Stackable items also get +10 and +100 add buttons next to the single
                        // add.
                        if (itemInfo.stackable)
                        {
                            if (GUILayout.Button("Add + 10"))
                                SendItemAdd(itemInfo.guid, 10);

                            if (GUILayout.Button("Add + 100"))
                                SendItemAdd(itemInfo.guid, 100);
                        }
                    }

                    if (invenItem != null)
                    {
                        if (GUILayout.Button("LevelUp"))
                            SendItemLevelUp(invenItem, (byte)(invenItem.Level + 1));

                        if (GUILayout.Button("GradeUp"))
                            SendItemGradeUp(invenItem, (byte)(invenItem.Grade + 1));

                        if (GUILayout.Button("Add Exp 10%"))
                            SendItemExp(invenItem, invenItem.levelup_exp * 0.1);

                        if (GUILayout.Button("Remove"))
                            SendItemRemove(invenItem);
                    }

                    GUILayout.EndVertical();
                }
                GUILayout.EndHorizontal();
            }
        }

        GUILayout.EndScrollView();

        GUILayout.EndVertical();
    }
    /// <summary>
    /// Sends a reliable request to remove the inventory entry identified by its uid.
    /// </summary>
    public static void SendItemRemove(InventoryItem invenItem)
    {
        GameServer.Proxy.Dev_Req_RemoveItem(HostID.HostID_Server, RmiContext.ReliableSend, invenItem.uid);
    }

    void OnGUI_Gold()
    {
        GUILayout.BeginHorizontal();
        GUILayout.BeginVertical();

        // Every gold button sends its amount as an add of that count. The 0 button sends a count
        // of 0 through the same add request.
        if (GUILayout.Button("Make 0 Gold"))
            SendItemSimplePacket("Gold", 0);

        if (GUILayout.Button("1000 Gold"))
            SendItemSimplePacket("Gold", 1000);

        if (GUILayout.Button("10000 Gold"))
            SendItemSimplePacket("Gold", 10000);

        if (GUILayout.Button("100000 Gold"))
            SendItemSimplePacket("Gold", 100000);

        if (GUILayout.Button("1000000 Gold"))
            SendItemSimplePacket("Gold", 1000000);

        if (GUILayout.Button("10000000 Gold"))
            SendItemSimplePacket("Gold", 10000000);

        GUILayout.EndVertical();
        GUILayout.BeginVertical();

        // Jewel is split across three item ids, and each button sends its share to each of them.
        // For example, "3000 Jewel" sends 1000 each to Jewel_Cash, Jewel_Service and Jewel_Free.
        if (GUILayout.Button("Make 0 Jewel"))
        {
            SendItemSimplePacket("Jewel_Cash", 0);
            SendItemSimplePacket("Jewel_Service", 0);
            SendItemSimplePacket("Jewel_Free", 0);
        }

        if (GUILayout.Button("3000 Jewel"))
        {
            SendItemSimplePacket("Jewel_Cash", 1000);
            SendItemSimplePacket("Jewel_Service", 1000);
            SendItemSimplePacket("Jewel_Free", 1000);
        }

        if (GUILayout.Button("30000 Jewel"))
        {
            SendItemSimplePacket("Jewel_Cash", 10000);
            SendItemSimplePacket("Jewel_Service", 10000);
            SendItemSimplePacket("Jewel_Free", 10000);
        }

        if (GUILayout.Button("300000 Jewel"))
        {
            SendItemSimplePacket("Jewel_Cash", 100000);
            SendItemSimplePacket("Jewel_Service", 100000);
            SendItemSimplePacket("Jewel_Free", 100000);
        }

        if (GUILayout.Button("3000000 Jewel"))
        {
            SendItemSimplePacket("Jewel_Cash", 1000000);
            SendItemSimplePacket("Jewel_Service", 1000000);
            SendItemSimplePacket("Jewel_Free", 1000000);
        }

        if (GUILayout.Button("30000000 Jewel"))
        {
            SendItemSimplePacket("Jewel_Cash", 10000000);
            SendItemSimplePacket("Jewel_Service", 10000000);
            SendItemSimplePacket("Jewel_Free", 10000000);
        }

        GUILayout.EndVertical();
        GUILayout.EndHorizontal();
    }

    void OnGUI_CheatKey()
    {
        GUILayout.BeginHorizontal();
        GUILayout.BeginVertical();

        scroll_CheatKey = GUILayout.BeginScrollView(scroll_CheatKey, GUILayout.Width(400), GUILayout.Height(320));
        {
            if (GUILayout.Button("Die"))
            {
                // Health is set to 0 first, and then DieSync(false) is called on the same status.
                GameSaveData.instance.playerData.character.status.CurrentHealth = 0;
                GameSaveData.instance.playerData.character.status.DieSync(false);
            }

            if (GUILayout.Button("HPDecrease"))
            {
                // Halves current health, so 100 becomes 50.
                GameSaveData.instance.playerData.character.status.CurrentHealth = GameSaveData.instance.playerData.character.status.CurrentHealth / 2;
            }

        }
        GUILayout.EndScrollView();

        GUILayout.EndVertical();
        GUILayout.EndHorizontal();

    }

    /// <summary>
    /// Turns a readable item id into its ItemInfo and sends an add by guid. The guid is read
    /// without a null check, so the id must name a known item.
    /// </summary>
    public static void SendItemSimplePacket(string id_, int count_)
    {
        ItemInfo itemInfo = ItemManager.instance.GetItemInfo(id_);
        SendItemAdd(itemInfo.guid, count_);
    }

    public static void SendItemAdd(string itemguid, int count)
    {
        // The request carries only guid and count.
        ItemSimple itemSimple = new ItemSimple();
        itemSimple.item_guid = itemguid;
        itemSimple.count = count;

        GameServer.Proxy.Dev_Req_AddItem(HostID.HostID_Server, RmiContext.ReliableSend, itemSimple);
    }

    public static void SendItemLevelUp(InventoryItem item, byte level)
    {
        // A level above MaxLevel is dropped without sending. Otherwise the current grade is kept
        // and exp is sent as 0.
        if(level > item.MaxLevel)
        {
            return;
        }

        GameServer.Proxy.Dev_Req_SetItem(HostID.HostID_Server, RmiContext.ReliableSend, item.uid, level, item.Grade, 0);
    }

    public static void SendItemGradeUp(InventoryItem item, byte grade)
    {
        // A grade above iteminfo.MaxGrade is dropped. Otherwise the level is kept and exp is sent
        // as 0.
        if(grade > item.iteminfo.MaxGrade)
        {
            return;
        }

        GameServer.Proxy.Dev_Req_SetItem(HostID.HostID_Server, RmiContext.ReliableSend, item.uid, item.Level, grade, 0);
    }

    public static void SendItemExp(InventoryItem item, double exp)
    {
        // Keeps the current level and grade and passes the given exp value unchanged.
        GameServer.Proxy.Dev_Req_SetItem(HostID.HostID_Server, RmiContext.ReliableSend, item.uid, item.Level, item.Grade, exp);
    }

    public void Restart()
    {
        // Closes all windows, then asks the server to clear tutorial progress and all quests, then
        // moves to the start stage of the default dungeon.
        GUISceneManager.instance.CloseAllWindow();

        GameServer.Proxy.Dev_Req_ClearTutorialProgress(HostID.HostID_Server, RmiContext.ReliableSend);
        GameServer.Proxy.Dev_Req_ClearAllQuest(HostID.HostID_Server, RmiContext.ReliableSend);

        Dungeon dungeon = DungeonData.instance.defaultDungeon;
        EnemyGroup enemyGroup = dungeon.enemyPattern.startStage;

        DungeonAddress dungeonAddress = new DungeonAddress(dungeon.guid, enemyGroup.guid);
        GameManager.instance.MoveTo(dungeonAddress);
    }

    public void GotoTestStage()
    {
        var address = new DungeonAddress("48c6dd3b-9d9b-44f4-9bab-94cfec24b20f", "1c8d9e8a-50b1-46eb-b842-df5daa35f7a4");//testdungeon
        GameManager.instance.MoveTo(address);
    }

    public void ResetContents()
    {
        // Sends the current server time along with a true flag.
        GameServer.Proxy.Req_ResetContents(HostID.HostID_Server, RmiContext.ReliableSend, ServerTime.Time, true);
    }

    public void AddAllCharacters()
    {
        // Same filter as the Character catalog: Character items in the "character" equip slot.
        List<ItemInfo> itemInfos = ItemManager.instance.Iteminfos.FindAll(r => r.type == ItemInfo.ItemType.Character && r.equipSlot == "character");

        for (int i = 0; i < itemInfos.Count; i++)
        {
            var itemInfo = itemInfos[i];
            var invenItem = API.Inventory.inventory.GetByItemGuid(itemInfo.guid);

            // A character that is not owned is added with count 1 at grade 5.
            if (invenItem == null)
            {
                ItemSimple itemSimple = new ItemSimple();
                itemSimple.item_guid = itemInfo.guid;
                itemSimple.count = 1;
                itemSimple.grade = 5;

                GameServer.Proxy.Dev_Req_AddItem(HostID.HostID_Server, RmiContext.ReliableSend, itemSimple);
            }
            else
            {
                // An owned character below grade 5 is raised to 5, keeping its level, with exp
                // sent as 0. Characters at grade 5 or above are left as they are.
                if (invenItem.Grade < 5)
                {
                    GameServer.Proxy.Dev_Req_SetItem(HostID.HostID_Server, RmiContext.ReliableSend, invenItem.uid, invenItem.Level, 5, 0);
                }
            }
        }
    }
}
