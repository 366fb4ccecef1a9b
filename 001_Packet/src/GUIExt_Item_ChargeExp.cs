/*
 * Drives an experience-charging box: it shows how much experience the bound potion adds, sets a
 * button's interactable state, and sends charge requests to the game server. OnEnable hooks the
 * watched character item and, when autoLevelUp is nonzero, inventory add and remove events; every
 * handler calls RefreshUI, and OnDisable removes the hooks again. Charging happens three ways:
 * UseItem plans a multi-potion batch, UseOneItem spends one bound potion, and holding the pointer
 * runs CoUseItem, which repeats growing batches until release or until no experience remains below
 * the cap.
 */
using UnityEngine;
using System.Collections;
using TMPro;
using Nettention.Proud;
using Packet;
using System.Collections.Generic;
using Starter.Soag;
using Starter.Servers;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;

// <summary>
// 경험치 충전 박스
// </summary>
public class GUIExt_Item_ChargeExp : GUIExt_Item_Base, UnityEngine.EventSystems.IPointerDownHandler, UnityEngine.EventSystems.IPointerExitHandler, UnityEngine.EventSystems.IPointerUpHandler
{
    public TextMeshProUGUI textChargeValue;

    /// <summary>
    /// Levels the auto button aims to add. Nonzero turns on inventory tracking and button gating in
    /// RefreshUI; zero or less makes UseItem aim for MaxLevel.
    /// </summary>
    public int autoLevelUp;

    /// <summary>
    /// The levelled item being charged; its inventory_item supplies Level, MaxLevel, Grade, Exp and
    /// the uid sent to the server.
    /// </summary>
    public GUIData_Item characterItem;

    public Button button;

    /// <summary>
    /// Running hold-to-charge coroutine, or null; cleared by StopUseItem and by CoUseItem when it
    /// ends on its own.
    /// </summary>
    Coroutine coUseItem;

    /// <summary>
    /// Fired by RefreshUI when nothing can be charged: no character inventory item, or at the level
    /// cap.
    /// </summary>
    public UnityEvent MaxLevel;
    public UnityEvent NotMaxLevel;

    /// <summary>
    /// Kept so its level, exp and grade callbacks can be removed when characterItem changes or the
    /// box is disabled.
    /// </summary>
    InventoryItem charInvenItem;         //캐릭터에 걸려있는 인벤토리 아이템
    InventoryItem groupInvenItem;
    /// <summary>
    /// Set true once CoUseItem starts sending repeated batches; UseOneItem returns early while it
    /// is true. OnPointerDown, StopUseItem and the start of CoUseItem clear it.
    /// </summary>
    bool useItemState;

    void Start()
    {
    }

    private void Update()
    {
    }

    protected void OnEnable()
    {
        base.OnEnable();

        if (characterItem != null)
        {
            characterItem.OnChanged += CharacterItem_OnChanged;
        }

        // Runs even when characterItem is null, so the box still refreshes once on enable.
        CharacterItem_OnChanged(characterItem);

        if (autoLevelUp != 0)
        {
            GameSaveData.instance.playerData.inventory.OnAddItem += Inventory_OnAddItem;
            GameSaveData.instance.playerData.inventory.OnItemRemoved += Inventory_OnItemRemoved;
        }
    }


    protected void OnDisable()
    {
        if (autoLevelUp != 0)
        {
            GameSaveData.instance.playerData.inventory.OnAddItem -= Inventory_OnAddItem;
            GameSaveData.instance.playerData.inventory.OnItemRemoved -= Inventory_OnItemRemoved;
        }
        if (characterItem != null)
        {
            characterItem.OnChanged -= CharacterItem_OnChanged;
        }
        if (charInvenItem != null)
        {
            charInvenItem.OnLevelChangedCallback -= CharInvenItem_OnLevelChangedCallback;
            charInvenItem.OnExpChangedCallback -= CharInvenItem_OnExpChangedCallback;
            charInvenItem.OnGradeChangedCallback -= CharInvenItem_OnGradeChangedCallback;
        }
        // Cleared so the next CharacterItem_OnChanged has no stale item to unhook.
        charInvenItem = null;
        base.OnDisable();
    }

    private void CharInvenItem_OnLevelChangedCallback(InventoryItem item, int level)
    {
        RefreshUI();
    }

    private void CharInvenItem_OnGradeChangedCallback(InventoryItem item, int level)
    {
        RefreshUI();
    }

    private void CharInvenItem_OnExpChangedCallback(InventoryItem item, double currentExp, double MaxExp)
    {
        RefreshUI();
    }

    private void Inventory_OnItemRemoved(InventoryItem arg1, int arg2)
    {
        // Only experience potions affect the button, so other item types are ignored.
        if (arg1.iteminfo.type != ItemInfo.ItemType.ExpPotion)
        {
            return;
        }
        RefreshUI();
    }

    private void Inventory_OnAddItem(InventoryItem arg1, int arg2)
    {
        if (arg1.iteminfo.type != ItemInfo.ItemType.ExpPotion)
        {
            return;
        }
        RefreshUI();
    }


    /// <summary>
    /// Moves the level, exp and grade hooks from the previous inventory item to the new one, so
    /// callbacks never pile up on an item no longer shown, then redraws.
    /// </summary>
    private void CharacterItem_OnChanged(GUIData_Item obj)
    {
        if (charInvenItem != null)
        {
            charInvenItem.OnLevelChangedCallback -= CharInvenItem_OnLevelChangedCallback;
            charInvenItem.OnExpChangedCallback -= CharInvenItem_OnExpChangedCallback;
            charInvenItem.OnGradeChangedCallback -= CharInvenItem_OnGradeChangedCallback;
        }

        // obj is null when the box is enabled without characterItem; nothing is watched then.
        charInvenItem = obj != null ? obj.inventory_item : null;

        if (charInvenItem != null)
        {
            charInvenItem.OnLevelChangedCallback += CharInvenItem_OnLevelChangedCallback;
            charInvenItem.OnExpChangedCallback += CharInvenItem_OnExpChangedCallback;
            charInvenItem.OnGradeChangedCallback += CharInvenItem_OnGradeChangedCallback;
        }
        RefreshUI();
    }

    protected override void RefreshUI()
    {
        base.RefreshUI();

        int expPotionAddValue = 0;
        if (itemInfo != null)
        {
            expPotionAddValue = itemInfo.int_param;
        }
        if (textChargeValue != null)
            textChargeValue.text = string.Format("+{0}", expPotionAddValue);

        // Auto button order: disabled with no character inventory item, at the cap, or when fewer
        // than autoLevelUp levels remain; then, without bound itemdata it depends on the whole
        // potion stock, with it on holding one bound potion.
        if (autoLevelUp != 0 && characterItem != null && button != null)
        {
            var val = characterItem.inventory_item;

            if (val == null)
            {
                button.interactable = false;
            }
            else
            {
                byte maxlevel = val.MaxLevel;
                // Example: MaxLevel 30, Level 27, autoLevelUp 5 gives 3 < 5, so the full jump
                // cannot fit and the button is disabled.
                if (maxlevel <= val.Level)
                {
                    button.interactable = false;
                }
                else if (maxlevel - val.Level < autoLevelUp)
                {
                    button.interactable = false;
                }
                else if (itemdata == null)
                {
                    button.interactable = CheckEnableAutoLevelUp();
                }
                else
                {
                    button.interactable = inventoryItem != null && inventoryItem.Count > 0;
                }
            }
        }

        if (characterItem != null)
        {
            var val = characterItem.inventory_item;

            if (val == null)
            {
                if (MaxLevel != null)
                    MaxLevel.Invoke();

                return;
            }

            // GetEnableExpCharge returns 0 whenever Level >= MaxLevel, so reaching the cap always
            // fires MaxLevel.
            double enableExpCharge = GetEnableExpCharge();
            var maxlevel = val.MaxLevel;
            if (maxlevel <= val.Level)
            {
                if (enableExpCharge <= 0)
                {
                    if (MaxLevel != null)
                        MaxLevel.Invoke();
                    return;
                }
            }

            if (NotMaxLevel != null)
                NotMaxLevel.Invoke();
        }
        else
        {
            NotMaxLevel.Invoke();
        }


    }

    /// <summary>
    /// Starts holding only with a bound potion held at least once, a character item and experience
    /// left below the cap; an earlier coroutine is stopped first so only one runs.
    /// </summary>
    public void OnPointerDown(PointerEventData eventData)
    {
        useItemState = false;

        if (itemdata == null)
        {
            return;
        }

        if (CheckUseItem() == false)
        {
            return;
        }

        double enableExpCharge = GetEnableExpCharge();
        if (enableExpCharge <= 0)
        {
            return;
        }

        StopUseItem();
        coUseItem = StartCoroutine(CoUseItem());
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        StopUseItem();
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        StopUseItem();
    }


    /// <summary>
    /// Ends a hold and clears useItemState.
    /// </summary>
    void StopUseItem()
    {
        useItemState = false;
        if (coUseItem != null)
        {
            StopCoroutine(coUseItem);
            coUseItem = null;
        }
    }

    public void UseItem()
    {
        if (itemdata != null)
        {
            Debug.LogError("itemdata is null");
            return;
        }

        if (characterItem == null || characterItem.inventory_item == null)
        {
            Debug.LogError("Character Item is null. You must set 'CharacterItem' Field with GUIData_Item.");
            return;
        }

        InventoryItem val = characterItem.inventory_item;
        // At the cap no request is sent; characters get a different error code than other items.
        if (val.Level >= val.MaxLevel)
        {
            if (val.iteminfo.type != ItemInfo.ItemType.Character)
            {
                ServerBase.ShowErrorMessage(ErrorCode.ItemIsAlreadyMaxLevel, null);
            }
            else
            {
                ServerBase.ShowErrorMessage(ErrorCode.AlreadyMaxLevelCharacter, null);
            }
            return;
        }

        List<InventoryItem> potions = GameSaveData.instance.playerData.inventory.GetAllByItemType(ItemInfo.ItemType.ExpPotion);
        if (potions.Count == 0)
        {
            ServerBase.ShowErrorMessage(ErrorCode.NotEnoughItemCount, null);
            return;
        }

        // Example: Level 10, MaxLevel 30 and autoLevelUp 0 give levelUpCount 20.
        int levelUpCount = autoLevelUp;
        if (autoLevelUp <= 0)
        {
            levelUpCount = val.MaxLevel - val.Level;
        }

        double targetExp = val.iteminfo.GetExpSum(val.Level + levelUpCount, val.Grade);
        double needExp = targetExp - val.Exp;

        //효과가 큰 물약부터 사용
        potions.Sort((r, v) => v.iteminfo.int_param.CompareTo(r.iteminfo.int_param));

        List<ItemUseCount> itemUseCounts = new List<ItemUseCount>();
        // Greedy plan over potions sorted by int_param descending: each type takes enough units to
        // cover the remaining need, capped by its count. Example: need 250 with five 100-point
        // potions gives min(5, ceil(2.5)) = 3.
        for (int i = 0; i < potions.Count; i++)
        {
            InventoryItem potion = potions[i];
            int useCount = Mathf.Min(potion.Count, Mathf.CeilToInt((float)needExp / potion.iteminfo.int_param));
            if (useCount <= 0)
            {
                continue;
            }

            // If the last unit overshoots and the later, smaller potions together hold at least
            // one unit's worth, one unit is dropped. Example: three 100-point units overshoot 250;
            // two 50-point potions give restExp 100, so 2 units are used and one 50-point potion
            // closes the gap.
            if (needExp < potion.iteminfo.int_param * useCount)
            {
                int restExp = 0;
                for (int j = i + 1; j < potions.Count; j++)
                {
                    restExp += potions[j].iteminfo.int_param * potions[j].Count;
                }

                if (restExp >= potion.iteminfo.int_param)
                {
                    useCount--;
                }
            }

            if (useCount <= 0)
            {
                continue;
            }

            // needExp can drop below zero on overshoot, which ends the loop.
            needExp -= potion.iteminfo.int_param * useCount;

            ItemUseCount itemUse = new ItemUseCount();
            itemUse.itemuid = potion.uid;
            itemUse.count = useCount;
            itemUseCounts.Add(itemUse);

            if (needExp <= 0)
            {
                break;
            }
        }

        GameServer.Proxy.Req_UseItemChargeExp(HostID.HostID_Server, RmiContext.ReliableSend, val.uid, itemUseCounts);
    }

    /// <summary>
    /// Sums int_param times count over every held potion; autoLevelUp &lt;= 0 needs only a positive
    /// sum, otherwise the sum must cover the experience to Level + autoLevelUp. Example: need 900
    /// with 100×5 + 500×1 = 1000 gives true.
    /// </summary>
    bool CheckEnableAutoLevelUp()
    {
        if (characterItem == null || characterItem.inventory_item == null)
        {
            return false;
        }

        List<InventoryItem> items = GameSaveData.instance.playerData.inventory.GetAllByItemType(ItemInfo.ItemType.ExpPotion);

        if (items.Count == 0)
        {
            return false;
        }

        int sumExpUp = 0;
        items.ForEach(r => sumExpUp += r.iteminfo.int_param * r.Count);
        if (sumExpUp <= 0)
        {
            return false;
        }

        if (autoLevelUp <= 0)
        {
            return true;
        }

        InventoryItem val = characterItem.inventory_item;
        double maxExp = val.iteminfo.GetExpSum(val.Level + autoLevelUp, val.Grade);
        double needExp = maxExp - val.Exp;

        if (needExp <= sumExpUp)
        {
            return true;
        }

        return false;
    }


    bool CheckUseItem()
    {
        if (inventoryItem == null || inventoryItem.Count <= 0)
        {
            return false;
        }
        if (characterItem == null || characterItem.inventory_item == null)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Experience still needed to reach MaxLevel at the current grade, or 0 without a character or
    /// at the cap. Example: GetExpSum 5000 and Exp 4200 give 800.
    /// </summary>
    double GetEnableExpCharge()
    {
        if (characterItem == null || characterItem.inventory_item == null)
        {
            return 0;
        }

        var val = characterItem.inventory_item;
        if (val.Level >= val.MaxLevel)
        {
            return 0;
        }

        byte maxlevel = val.MaxLevel;
        double maxExp = val.iteminfo.GetExpSum(maxlevel, val.Grade);
        double remainExp = maxExp - val.Exp;

        return remainExp;
    }

    // <summary>
    // 한번 클릭하였을 때 실행
    // </summary>
    public void UseOneItem()
    {
        if (useItemState)
        {
            return;
        }

        if (CheckUseItem() == false)
        {
            return;
        }

        double enableExpCharge = GetEnableExpCharge();
        if(enableExpCharge <= 0)
        {
            return;
        }

        List<ItemUseCount> itemUseCounts = new List<ItemUseCount>();
        ItemUseCount itemUse = new ItemUseCount();
        itemUse.itemuid = inventoryItem.uid;
        itemUse.count = 1;
        itemUseCounts.Add(itemUse);

        GameServer.Proxy.Req_UseItemChargeExp(HostID.HostID_Server, RmiContext.ReliableSend, characterItem.inventory_item.uid, itemUseCounts);
    }


    // <summary>
    // 버튼을 누르고 있을때
    // </summary>
    IEnumerator CoUseItem()
    {
        // The first batch goes out only after one frame and one second, so a shorter press sends
        // nothing from here.
        useItemState = false;
        yield return null;

        if (CheckUseItem() == false)
        {
            coUseItem = null;
            yield break;
        }

        double enableExpCharge = GetEnableExpCharge();
        if(enableExpCharge <= 0)
        {
            coUseItem = null;
            yield break;
        }

        List<ItemUseCount> itemUseCounts = new List<ItemUseCount>();
        ItemUseCount itemUse = new ItemUseCount();
        itemUse.itemuid = inventoryItem.uid;
        itemUse.count = 1;
        itemUseCounts.Add(itemUse);

        yield return new WaitForSeconds(1);

        // Batch size doubles every second batch up to 50: 10, 10, 20, 20, 40, 40, 50, 50.
        int useSpeed = 10;
        int nextSpeedUp = 2;

        while (true)
        {
            enableExpCharge = GetEnableExpCharge();
            if(CheckUseItem() == false || enableExpCharge <= 0)
            {
                coUseItem = null;
                yield break;
            }

            useItemState = true;
            int useCount = useSpeed;
            // Near the cap the batch shrinks to the units needed. Example: 350 left with 100-point
            // potions and useSpeed 20 gives ceil(3.5) = 4.
            if (enableExpCharge < itemInfo.int_param * useCount)
            {
                useCount = Mathf.CeilToInt((float)enableExpCharge / itemInfo.int_param);
            }
            itemUse.count = useCount;
            GameServer.Proxy.Req_UseItemChargeExp(HostID.HostID_Server, RmiContext.ReliableSend, characterItem.inventory_item.uid, itemUseCounts);
            
            yield return new WaitForSeconds(1);

            nextSpeedUp--;
            if (nextSpeedUp <= 0)
            {
                useSpeed *= 2;
                if (useSpeed > 50)
                    useSpeed = 50;
                nextSpeedUp = 2;
            }
        }
    }
}
