/*
 * Drives an item level-up screen with one main item slot and a list of material slots, both filled
 * from selection events raised by GameManager. After each slot change, the code totals the
 * experience the materials give, using the absorb entry that matches the main item's equip slot.
 * It then counts the levels that experience would gain, works out a gold price, and stores the
 * projected rate in resultExpRate. Update eases currentAnimExpRate toward that rate each frame,
 * showing its whole part as "+N" levels and its fraction on the experience gauge. AbsorbItem sends
 * the main item and the filled materials to the game server, and OnDisable releases every slot
 * through GameManager.
 */
using Nettention.Proud;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GUI_Inventory : MonoBehaviour
{
    public static long levelUpItemUID;

    public GUIData_Item levelUPItem;
    public List<GUIData_Item> levelUpMaterials;
    public static bool isVisible = false;
    public GUIData_Item LockButton;

    /// <summary>
    /// Fraction of the remaining gap the animated rate closes each frame; 0.05 closes 5% per
    /// Update.
    /// </summary>
    public float expAnimInpValue = 0.05f;

    public TMPro.TextMeshProUGUI itemLevel;
    public TMPro.TextMeshProUGUI addLevel;
    public GUIData_Statistics levelUpStatistics;

    public GUI_Tab itemList;

    /// <summary>
    /// Both rates are whole levels gained plus a gauge fraction, so 2.4 means two levels and a 40%
    /// gauge. A currentAnimExpRate of 0 makes Update seed it from the main item's own experience.
    /// </summary>
    private double currentAnimExpRate = 0;
    private double resultExpRate = 0;

    private void Start()
    {
        
    }

    private void OnDestroy()
    {
       
    }

    private void OnEnable()
    {
        isVisible = true;
        GameManager.OnSelectedMaterialItem += GameManager_OnSelectedMaterialItem;
        GameManager.OnRemoveMaterialItem += GameManager_OnRemoveMaterialItem;

        // The inventory hooks are added only when the inventory exists, matching the same check in
        // OnDisable so that removal pairs with addition.
        if (Starter.API.Inventory.inventory != null)
        {
            Starter.API.Inventory.inventory.Changed += RefreshMaterialItems;
            GameManager.OnChangeItemBySelectedItem += RefreshMaterialItems;
        }
        addLevel.text = string.Empty;
        currentAnimExpRate = 0;

        RefreshMaterialItems();
    }


    private void OnDisable()
    {
        GameManager.OnSelectedMaterialItem -= GameManager_OnSelectedMaterialItem;
        GameManager.OnRemoveMaterialItem -= GameManager_OnRemoveMaterialItem;

        if (Starter.API.Inventory.inventory != null)
        {
            Starter.API.Inventory.inventory.Changed -= RefreshMaterialItems;
            GameManager.OnChangeItemBySelectedItem -= RefreshMaterialItems;
        }
    
        // Handlers were removed above, so any events raised by these releases no longer reach this
        // component.
        if (levelUPItem.inventory_item != null)
        {
            GameManager.instance.RemoveMaterialItem(levelUPItem.inventoryItemUid);
            levelUPItem.SetInventoryItem(null);
            levelUPItem.gameObject.SetActive(false);
        }

        levelUpMaterials.ForEach(item => {
            GameManager.instance.RemoveMaterialItem(item.inventoryItemUid);

            item.gameObject.SetActive(false);
            item.SetInventoryItem(null);
        });

        isVisible = false;
        addLevel.text = string.Empty;
        currentAnimExpRate = 0;
        resultExpRate = 0;

    }

    private void Update()
    {
        if( levelUPItem == null || levelUPItem.inventory_item == null) { return; }

        // Seeding sets the rate to current_exp / levelup_exp, or 1 when levelup_exp is 0; for
        // example, 30 of 120 gives a fill of 0.25. If current_exp is 0 the seed stays 0 and this
        // branch runs again next frame.
        if(currentAnimExpRate == 0)
        {
            double current = levelUPItem.inventory_item.current_exp;
            double max = levelUPItem.inventory_item.levelup_exp;

            currentAnimExpRate = max == 0 ? 1 : current / max;

            if (addLevel != null) { addLevel.text = string.Format("+{0}", 0); }
            if (levelUPItem.expGauge.gauge != null) 
            {
                levelUPItem.expGauge.gauge.GetComponent<UnityEngine.UI.Image>().fillAmount = (float)currentAnimExpRate;
            }

            if (levelUPItem.expGauge.value != null) { levelUPItem.expGauge.value.text = string.Format(levelUPItem.expGauge.format, current, max, currentAnimExpRate * 100); }
        }

        if (currentAnimExpRate != resultExpRate)
        {

            double current = levelUPItem.inventory_item.current_exp;

            double max = levelUPItem.inventory_item.levelup_exp;

            // Exponential easing: moving from 0.25 toward 2.0 with a factor of 0.05 gives 0.25 +
            // 1.75 × 0.05 = 0.3375, and the steps shrink as the gap closes.
            currentAnimExpRate += (resultExpRate - currentAnimExpRate) * expAnimInpValue;
            // Snaps to the target within 0.001 so that the inequality above becomes false and the
            // animation stops.
            if (Mathf.Abs((float)(resultExpRate - currentAnimExpRate)) < 0.001)
            {
                currentAnimExpRate = resultExpRate;
            }

            // At a rate of 2.3 the label reads "+2" and the gauge is 30% full.
            int floor = (int)currentAnimExpRate;
            double exp = currentAnimExpRate - floor;

            if (levelUpStatistics != null) { levelUpStatistics.levelUpDiff = floor; }
            if (addLevel != null) { addLevel.text = string.Format( "+{0}", floor); }

            if (levelUPItem.expGauge.gauge != null) 
            {
                levelUPItem.expGauge.gauge.GetComponent<UnityEngine.UI.Image>().fillAmount = (float)exp;
            }
            // The shown experience is the fraction times the main item's own levelup_exp,
            // truncated, so 0.3 of 120 shows 36.
            if (levelUPItem.expGauge.value != null) { levelUPItem.expGauge.value.text = string.Format(levelUPItem.expGauge.format, (int)(max * exp), max, exp * 100); }
        }
    }
    /// <summary>
    /// The first selection made while the main slot is empty becomes the main item, and later
    /// selections are tried as materials. upgradeInProgress_ is not read.
    /// </summary>
    private void GameManager_OnSelectedMaterialItem(long inventorytemUID_,bool upgradeInProgress_)
    {
        if (levelUPItem != null && levelUPItem.inventory_item == null)
        {
            InventoryItem inventory_item = Starter.API.Inventory.inventory.Get(inventorytemUID_);
            levelUPItem.SetInventoryItem( inventory_item);
            levelUPItem.gameObject.SetActive(true);

            RefreshExpAndPrice();
        }
        else
        // upgrade Item이 아닌 경우
        {
            if (levelUpMaterials == null) { return; }

            // A material is refused if it is the main item or already in a slot, or if no slot is
            // free (uid 0 marks a free slot). It is also refused if it is equipped on a character
            // or group, if no absorb entry lists the main item's equip slot, or if that entry has
            // no experience list for its item_guid.
            if (levelUPItem.inventoryItemUid == inventorytemUID_) { return; }



            List<GUIData_Item> slotItem = levelUpMaterials.FindAll(item => { return item.inventoryItemUid == inventorytemUID_; });

            if (slotItem.Count != 0) { return; }

            GUIData_Item emptySlot = levelUpMaterials.Find(item => { return item.inventoryItemUid == 0; });

            if (emptySlot == null) { return; }

            // 장착중인 아이템인가? 장착중이면 넘기는 것은 리턴 
            // 캐릭터 전용 그룹에 장착중인지 여부
            bool isCharacterUse = GameManager.instance.IsEquipByInvenUID(inventorytemUID_, ItemSlotInfo.SlotPosition.Character);

            // 그룹에 장착중인지 여부
            bool isGroupUse = GameManager.instance.IsEquipByInvenUID(inventorytemUID_, ItemSlotInfo.SlotPosition.Group);

            if (isCharacterUse || isGroupUse)
            {
                return;
            }

            InventoryItem sourceItem = Starter.API.Inventory.inventory.Get(inventorytemUID_);

            // This is the same lookup that RefreshExpAndPrice uses, so an accepted material counts
            // toward the total there.
            ItemAbsorbInfo absorbInfo = ItemManager.instance.absorbInfos.Find(r => r.dest_slottypes.Exists(s => s == levelUPItem.inventory_item.iteminfo.equipSlot));

            if (absorbInfo == null)
            {
                return;
            }

            List<double> expList = absorbInfo.GetExp(sourceItem.item_guid);

            if (expList == null || expList.Count == 0) { return; }

            // 슬롯 진입 연출
            SelectMark(inventorytemUID_);


            emptySlot.SetInventoryItem(sourceItem);
            emptySlot.gameObject.SetActive(true);

            RefreshExpAndPrice();
        }
    }

    /// <summary>
    /// Highlights the matching entry in the shown tab's item list; a missing tab, body, list
    /// component or entry ends the method with no effect.
    /// </summary>
    private void SelectMark(long inventorytemUID_)
    {
        if (itemList == null) { return; }
        GameObject activeBody = itemList.GetActiveBody();
        if (activeBody == null) { return; }
        GUI_ItemList guiItemList = activeBody.GetComponent<GUI_ItemList>();
        if (guiItemList == null) { return; }

        GUIData_Item[] items = CommonUtil.Transform(guiItemList.guiElements, r => r.GetComponentInChildren<GUIData_Item>());

        GUIData_Item item = CommonUtil.Find(items, r => r != null && r.inventoryItemUid == inventorytemUID_);

        if (item != null)
        {
            item.Selected = true;
        }
    }

    /// <summary>
    /// Clears the main slot or any material slot holding this uid, then recomputes; clearing the
    /// main slot leaves the materials in place.
    /// </summary>
    private void GameManager_OnRemoveMaterialItem(long inventorytemUID_)
    {
        if (levelUPItem.inventoryItemUid == inventorytemUID_)
        {
            if (levelUPItem == null || levelUPItem.inventory_item == null ) { return; }
            levelUPItem.SetInventoryItem(null);
            levelUPItem.gameObject.SetActive(false);
        }
        else
        {
            if (levelUpMaterials == null) { return; }
            levelUpMaterials.ForEach(item => {

                if (item.inventoryItemUid == inventorytemUID_)
                {
                    item.SetInventoryItem(null);
                    item.gameObject.SetActive(false);
                }
            });
        }

        RefreshExpAndPrice();
    }

    private void RefreshMaterialItems()
    {
        float waitTime = 0;

        foreach (var item in levelUpMaterials)
        {
            if (item.inventoryItemUid == 0) { continue; }

            // The pre-increment staggers filled slots 0.3 s, 0.6 s, 0.9 s and so on apart.
            StartCoroutine(CoRefreshMaterialItem(item, 0.3f * ++waitTime ));

        }
        // Runs immediately on the current slot contents, because the coroutines reassign slots
        // later without recomputing.
        RefreshExpAndPrice();
    }

    /// <summary>
    /// The item is looked up before waiting; after the delay the slot plays its effect, then after
    /// 0.5 s more it is reassigned and hidden if the lookup found nothing.
    /// </summary>
    IEnumerator CoRefreshMaterialItem(GUIData_Item material_,float time_ )
    {
        if (material_.inventoryItemUid == 0) { yield break;  }

        var nventory_item = Starter.API.Inventory.inventory.Get(material_.inventoryItemUid);
        yield return new WaitForSeconds(time_);
        material_.PlayEffet();
        yield return new WaitForSeconds(0.5f);
        material_.SetInventoryItem(nventory_item);
        material_.gameObject.SetActive(nventory_item != null);

    }
    /// <summary>
    /// Returns without changes when there is no main item or no absorb entry matches its equip
    /// slot.
    /// </summary>
    private void RefreshExpAndPrice()
    {
        InventoryItem main = levelUPItem.inventory_item;

        if (levelUPItem == null || main == null) { return; }

        var absorbInfo = ItemManager.instance.absorbInfos.Find(r => r.dest_slottypes.Exists(s => s == main.iteminfo.equipSlot));

        if(absorbInfo == null ) { return; }

        double exp = 0;
        levelUpMaterials.ForEach(r => {

            if( r.inventory_item != null)
            {
                var expList = absorbInfo.GetExp(r.inventory_item.item_guid);
                if (expList != null && expList.Count > 0)
                {

                    // Experience is read from list index Level − 1, so level 1 reads index 0.
                    // Higher levels add a 1.1^(Level − 1) multiple, so an entry of 10 at level 3
                    // becomes 10 + 10 × 1.21 = 22.1.
                    double temp = expList[r.inventory_item.Level - 1];

                    // 흡수 대상 아이템이 레벨 1 이 아니면 잠재 능력치 표시 공식에 의해 곱해주어야함. 
                    if (r.inventory_item.Level != 1)
                        temp += temp * System.Math.Pow(1.1, r.inventory_item.Level - 1 );

                    exp += temp;
                }
            }
        
        
        });

        List<GUIData_Item> usedItems = levelUpMaterials.FindAll(item => item.inventory_item != null);

        // max is kept as the item's current levelup_exp when no level is gained.
        double nextExp = main.current_exp + exp;
        double max = main.levelup_exp;

        // 레벨업 횟수
        int levelCount = 0;
        // Each pass spends one level's levelup_exp at the same grade. For example, 50 current plus
        // 200 against costs of 100 then 150 leaves 0 after two passes, with levelCount at 2.
        int nextLevel = main.Level + 1;
        var levelInfo = main.iteminfo.GetLevelInfo(nextLevel, main.Grade);
        if (levelInfo != null)
        {
            while ( nextExp >= levelInfo.levelup_exp )
            {
                nextExp -= levelInfo.levelup_exp;

                ++nextLevel;
                levelInfo = main.iteminfo.GetLevelInfo( nextLevel, main.Grade);

                // When the table has no next level, nextExp and max become 1 for a full gauge, and
                // that step does not raise levelCount.
                if (levelInfo == null)
                {
                    nextExp = 1;
                    max = 1;
                    break;
                }
                max = levelInfo.levelup_exp;

                ++levelCount;
            }
        }

        if (itemLevel != null) { itemLevel.text = string.Format("LV {0}", main.Level); }
        // A max of 0 counts as a full gauge; the example above gives 0/max + 2 = 2.0.
        resultExpRate = ( max == 0 ? 1.0f :  nextExp / max ) + levelCount  ;
        // The price is ten gold per whole experience point, truncated before multiplying, so 22.1
        // experience costs 220.
        RefreshPrice((int)exp * 10);
    }

    void RefreshPrice(int price )
    {
        levelUPItem.Price      = string.Format("{0}", price);
        LockButton.Price       = string.Format("{0}", price);

        bool isMaxLevel = levelUPItem.inventory_item.Level >= levelUPItem.inventory_item.MaxLevel;

        // LockButton shows when gold is short, the price is 0 or less, or the main item is at
        // MaxLevel.
        LockButton.gameObject.SetActive(GameManager.Gold < price || price <= 0 || isMaxLevel);
    }

    /// <summary>
    /// Sends a reliable absorb request with the filled material uids, or sends nothing when the
    /// main slot is empty; the local slots are left unchanged.
    /// </summary>
    public void AbsorbItem()
    {
        List<long> source_itemuids = new List<long>();
        levelUpMaterials.ForEach(item => {
            if (item.inventory_item != null)
            {
                source_itemuids.Add(item.inventoryItemUid);
            }
        });

        if (levelUPItem.inventory_item == null) { return; }

        Starter.Servers.GameServer.Proxy.Req_AbsorbItem(HostID.HostID_Server, RmiContext.ReliableSend, levelUPItem.inventory_item.uid, source_itemuids);
    }
}
