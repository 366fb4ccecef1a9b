/*
 * Shows how a crafting material for a target item can be obtained. It displays owned versus
 * required counts, lists open field stages whose monsters drop the material, and shows or hides
 * the quick-purchase, drop-stage and manufacture panels. The count text is recomputed whenever the
 * material item data changes or the inventory gains an item. The stage list and the panel toggles
 * are rebuilt on each enable. GotoHunt hands an auto-play request to the game manager, and
 * SelectItem opens the making scene for the material.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using Starter.Servers;
using UnityEngine.UI;

public class GUI_MaterialAcquisitionInfo : MonoBehaviour
{
    /// <summary>
    /// The item being made or levelled up. Its base prices, or its inventory item's level-up
    /// prices, define how much of the material is needed.
    /// </summary>
    public GUIData_Item targetItemData;
    /// <summary>
    /// The material being tracked. If no object is assigned, Awake takes the GUIData_Item on the
    /// same GameObject.
    /// </summary>
    public GUIData_Item materialItemdata;
    public TextMeshProUGUI count;
    public TextMeshProUGUI needCount;
    public GameObject quickPurchase;
    public GameObject itemDropStage;
    public GameObject manufacture;
    public ScrollRect contentPanel;
    public GameObject objElement;
    public GUI_NumberUpAndDown makeCount;

    /// <summary>
    /// Holds one entry per open stage address. targetMonsters gathers every drop-table character id
    /// found on that stage and can repeat an id when several drop entries name the same character.
    /// </summary>
    private class DropStageInfo
    {
        public int level;
        public DungeonAddress address;
        public List<string> targetMonsters = new List<string>();
    }

    private List<Price> prices = new List<Price>();
    /// <summary>
    /// Falls back to 1 when no number control is assigned, so the need equals a single price's
    /// count.
    /// </summary>
    private int makeCountNum
    {
        get
        {
            if (makeCount != null)
            {
                return makeCount.AddCount;
            }

            return 1;
        }
    }

    /// <summary>
    /// Subscribes to the handlers before the first count refresh. The inventory subscription is
    /// only made if an inventory exists at this moment. If no shop data is cached and the server is
    /// connected, it requests the shop list that SetQuickPurchering searches.
    /// </summary>
    private void Awake()
    {
        if (materialItemdata == null)
        {
            materialItemdata = GetComponent<GUIData_Item>();
        }
        materialItemdata.OnChanged += Itemdata_OnChanged;
        if (Starter.API.Inventory.inventory != null)
        {
            var inventory = Starter.API.Inventory.inventory;
            inventory.OnAddItem += Inventory_OnAddItem;
        }

        Itemdata_OnChanged(this.materialItemdata);

        if (CommonUtil.IsEmpty(GameSaveData.instance.shopdatas) &&
            GameServer.IsConnected)
        {
            GameServer.Proxy.Req_ShopItemList(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
        }
    }

    private void OnDestroy()
    {
        materialItemdata.OnChanged -= Itemdata_OnChanged;
        if (Starter.API.Inventory.inventory != null)
        {
            var inventory = Starter.API.Inventory.inventory;
            inventory.OnAddItem -= Inventory_OnAddItem;
        }
    }

    /// <summary>
    /// Hides all three panels first, then Refresh turns on only those that apply to the current
    /// material.
    /// </summary>
    void OnEnable()
    {
        if (quickPurchase != null)
        {
            quickPurchase.SetActive(false);
        }

        if (itemDropStage != null)
        {
            itemDropStage.SetActive(false);
        }

        if (manufacture != null)
        {
            manufacture.SetActive(false);
        }

        Itemdata_OnChanged(this.materialItemdata);
        Refresh();
    }

    private void OnDisable()
    {
        if (quickPurchase != null)
        {
            quickPurchase.SetActive(false);
        }

        if (itemDropStage != null)
        {
            itemDropStage.SetActive(false);
        }

        if (manufacture != null)
        {
            manufacture.SetActive(false);
        }
    }

    private void Refresh()
    {
        SetItemdropStage();
        SetQuickPurchering();
        EasyManufacture();
    }

    /// <summary>
    /// Ignores its argument and recomputes the counts from the fields, so it can also be called
    /// directly with the current data.
    /// </summary>
    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (materialItemdata == null ||
            materialItemdata.ItemInfo == null)
        {
            return;
        }

        SetItemData();
    }

    /// <summary>
    /// The added item and count are not inspected. Any inventory addition triggers a full recount
    /// of the material.
    /// </summary>
    private void Inventory_OnAddItem(InventoryItem invenItem, int count)
    {
        if (materialItemdata == null ||
            materialItemdata.ItemInfo == null)
        {
            return;
        }

        SetItemData();
    }

    /// <summary>
    /// Uses the level-up prices when the target is an existing inventory item, otherwise the item's
    /// base prices. Returns null if no entry's item guid equals the material guid.
    /// </summary>
    private Price GetPrice()
    {
        List<Price> prices = targetItemData.ItemInfo.prices;
        if (targetItemData.inventory_item != null)
        {
            prices = targetItemData.inventory_item.levelup_prices;
        }

        return prices.Find(r => r.iteminfo.guid == materialItemdata.itemGuid);
    }

    /// <summary>
    /// Example: a price count of 3 with a make count of 4 gives 12. With no matching price the need
    /// is 0.
    /// </summary>
    private int GetNeedCount()
    {
        Price price = GetPrice();
        if (price == null)
        {
            return 0;
        }
        int needCount = price.count * makeCountNum;
        return needCount;
    }

    /// <summary>
    /// The need text is cleared first, so every early return leaves it empty.
    /// </summary>
    private void SetItemData()
    {
        this.needCount.text = string.Empty;
        if (targetItemData == null ||
            targetItemData.ItemInfo == null)
        {
            return;
        }

        if (materialItemdata == null)
        {
            return;
        }

        // Example: owning 5 against a need of 12 shows "5 / 12", and the localized format receives
        // 7. Owning 15 leaves the need text empty.
        int needCount = GetNeedCount();

        InventoryItem item = Starter.API.Inventory.inventory.GetByItemGuid(materialItemdata.itemGuid);
        int myCount = item != null ? item.Count : 0;
        this.count.text = string.Format("{0} / {1}",myCount, needCount);

        string countformat = I2.Loc.ScriptLocalization.Get("NeedCountFormat");
        this.needCount.text = (needCount - myCount) > 0 ? string.Format(countformat, needCount - myCount) : string.Empty;
    }

    private void SetItemdropStage()
    {
        if (materialItemdata == null)
        {
            return;
        }

        // Set once any eligible field stage contains a dropping monster, even if that stage is not
        // open yet. The panel can therefore show with an empty list.
        bool existHasting = false;
        //먼저 어떤 아이템 드랍테이블에 있는지 확인하고
        //해당 아이템이 획득 가능한 오픈되어있는 던전이 있는지 체크
        //해당 몬스터가 있는 던전중에 오픈 한게 있으면 바운드 셋팅
        List<ItemDrop> itemdrops = RewardManager.dropSetting.GetDropListByItemGuid(materialItemdata.itemGuid, 0);

        List<DropStageInfo> traceAbles = new List<DropStageInfo>();
        foreach (ItemDrop item in itemdrops)
        {
            foreach (string characterguid in item.characterIDs)
            {
                foreach (var dungeon in DungeonData.instance.dungeons)
                {
                    if (dungeon.enemyPattern == null)
                    {
                        continue;
                    }
                    foreach (EnemyGroup stage in dungeon.enemyPattern.stages)
                    {
                        EnemyData enemyData = stage.FindEnemyDataByID(characterguid);
                        if (enemyData == null)
                        {
                            continue;
                        }
                        // Town, PvP, raid, guild and dungeon stages are excluded, as are stages
                        // without channels.
                        if (stage.townStage ||
                            stage.pvpStage ||
                            stage.raidStage ||
                            stage.guildStage ||
                            stage.dungeonStage ||
                            stage.useChannel == false)
                        {
                            continue;
                        }
                        existHasting = true;
                        DungeonAddress address = new DungeonAddress(dungeon.guid, stage.guid);
                        // Only stages listed in the save data's open stages become entries.
                        if (!GameSaveData.instance.openStages.Exists(r => r == address))
                        {
                            continue;
                        }

                        // Merges several dropping monsters on one stage into a single entry.
                        DropStageInfo dropstageinfo = traceAbles.Find(r => r.address == address);
                        if (dropstageinfo == null)
                        {
                            dropstageinfo = new DropStageInfo
                            {
                                level = stage.GetMonsterMaxLevel(),
                                address = address
                            };
                            traceAbles.Add(dropstageinfo);
                        }
                        dropstageinfo.targetMonsters.Add(characterguid);
                    }
                }
            }
        }

        // Orders the entries by ascending maximum monster level.
        traceAbles.Sort((l, r) =>
        {
            if (l.level == r.level)
                return 0;

            if (l.level < r.level)
                return -1;

            return 1;
        });

        int elementIndex = 0;
        // The layout group and size fitter are turned off while children are reused and turned
        // back on afterwards, so the layout is recomputed with the final set of children.
        LayoutGroup layoutGroup = null;
        ContentSizeFitter contentSizeFitter = null;

        if (this.contentPanel != null)
        {
            RectTransform uContent = this.contentPanel.content;
            if (uContent != null)
            {
                layoutGroup = uContent.GetComponent<LayoutGroup>();
                contentSizeFitter = uContent.GetComponent<ContentSizeFitter>();
                if (layoutGroup != null)
                {
                    layoutGroup.enabled = false;
                }
                if (contentSizeFitter != null)
                {
                    contentSizeFitter.enabled = false;
                }
            }
        }

        foreach (DropStageInfo info in traceAbles)
        {
            GameObject ele = null;
            if (this.contentPanel != null)
            {
                RectTransform uContent = this.contentPanel.content;
                // Existing children are reused by index. objElement is instantiated only when
                // there are more entries than children.
                if(elementIndex >= uContent.childCount)
                {
                    ele = Instantiate(objElement);
                    ele.transform.SetParent(uContent, false);
                }
                else
                {
                    ele = uContent.GetChild(elementIndex).gameObject;
                    ele.SetActive(true);
                }
            }

            if (ele != null)
            {
                GUI_StageInfo dropStageinfo = ele.GetComponent<GUI_StageInfo>();
                dropStageinfo.SetStageAddress(info.address);
                // Assigns the entry's list itself, not a copy.
                dropStageinfo.traceCharacterGuids = info.targetMonsters;
            }

            elementIndex++;
        }

        if (this.contentPanel != null)
        {
            RectTransform uContent = this.contentPanel.content;
            // Leftover children are hidden rather than destroyed, so a later rebuild can reuse
            // them.
            for ( int i = elementIndex; i < uContent.childCount; ++i )
            {
                uContent.GetChild(i).gameObject.SetActive(false);
            }

            // A value of 0 scrolls the view to the bottom.
            this.contentPanel.verticalNormalizedPosition = 0f;
            if (layoutGroup != null)
            {
                layoutGroup.enabled = true;
            }
            if (contentSizeFitter != null)
            {
                contentSizeFitter.enabled = true;
            }
        }

        if (itemDropStage != null)
        {
            itemDropStage.SetActive(existHasting);
        }
    }

    /// <summary>
    /// Shows the quick-purchase panel if any shop holds an item for this material that has at least
    /// one price. The result depends on the shop list already being present in the save data.
    /// </summary>
    private void SetQuickPurchering()
    {
        ShopData shopData = GameSaveData.instance.shopdatas.Find
            (
                r =>
                {
                    ShopItemData item = r.items.Find( shopItem => shopItem.Info != null &&
                                                                                    shopItem.Info.item != null &&
                                                                                    materialItemdata != null &&
                                                                                    shopItem.Info.item.item_guid == materialItemdata.itemGuid );
                    if (item == null)
                        return false;

                    if ( CommonUtil.IsEmpty(item.Info.prices) )
                        return false;

                    return true;
                }
            );

        if (quickPurchase != null)
        {
            quickPurchase.SetActive( shopData!= null ? true : false );
        }
    }

    /// <summary>
    /// Only changes the panel when the material data exists. Otherwise it stays hidden from
    /// OnEnable.
    /// </summary>
    private void EasyManufacture()
    {
        if(manufacture != null && materialItemdata != null && materialItemdata.ItemInfo != null)
        {
            bool isManufactureItem = materialItemdata.ItemInfo.IsManufactureType();
            manufacture.SetActive( isManufactureItem );
        }
    }

    /// <summary>
    /// After validating, stops any running auto hunt and builds a Manufacture auto-play request
    /// with the current make count and need. The request is stored in the player's save data before
    /// the character refreshes auto play and material chasing starts.
    /// </summary>
    public void GotoHunt(GUI_StageInfo stagedata)
    {
        if (targetItemData == null ||
            targetItemData.ItemInfo == null ||
            materialItemdata == null ||
            materialItemdata.ItemInfo == null)
        {
            Debug.LogError("Data is not setted");
            return;
        }
        if(GameManager.character == null)
        {
            return;
        }

        GameManager.instance.StopHuntAuto();

        DungeonAddress dungeonAddress = stagedata.GetStageAddress();

        AutoPlayData param = new AutoPlayData
        {
            type = AutoPlayType.Manufacture,
            itemuid = this.targetItemData.inventoryItemUid,
            makeItemguid = this.targetItemData.ItemInfo.guid,
            makeCount = makeCountNum,
            collectItemguid = this.materialItemdata.ItemInfo.guid,
            collectCount = GetNeedCount(),
            address = stagedata.GetStageAddress(),
            traceCharacterGuids = stagedata.traceCharacterGuids,
        };

        GameSaveData.instance.playerData.autoPlayData = param;
        GameManager.character.RefreshAutoPlay();
        GameManager.MaterialChasing(param);

        GUISceneManager.instance.CloseAllWindow();
    }

    /// <summary>
    /// Opens GUI_Making for the material, passing the current need as the count.
    /// </summary>
    public void SelectItem()
    {
        if (materialItemdata == null ||
            materialItemdata.ItemInfo == null)
        {
            Debug.LogError("Data is not setted");
            return;
        }
        GUISceneManager.instance.StartCommand(new GUI_CommandData { sceneName = "GUI_Making", guid = materialItemdata.itemGuid, count = GetNeedCount() });
    }
}
