/*
 * Works out which notification flags apply to the player's items and characters, and keeps them up
 * to date. It covers craftable recipes, obtainable characters, item level-ups, better unequipped
 * sockets, accessories and cards, skills that can be learned or levelled, and grade-ups. Once the
 * player's group uid is known, it subscribes to inventory and equipment changes. Each change calls
 * Refresh, which restarts the CoRefresh coroutine. CoRefresh spreads its checks over several
 * frames. It writes guid-keyed flags one at a time through SetItemFlag and builds a fresh
 * uid-keyed dictionary that ReplaceInventoryItemFlag swaps in while raising OnChangeNotify for
 * each difference. At the end it updates the aggregate flags and raises OnChangeNotifySimple.
 * Price checks recurse: a missing material still counts as affordable when it can itself be
 * manufactured from what the player holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ItemNotifyCache : MonoBehaviour
{
    /// <summary>
    /// Set by the most recent Awake; an older instance's GameObject is destroyed, so the newest
    /// component wins.
    /// </summary>
    public static ItemNotifyCache instance;

    /// <summary>
    /// Arguments are inventory uid, item guid and new flags; uid-keyed changes pass an empty guid,
    /// and guid-keyed changes pass uid 0.
    /// </summary>
    public static event Action<long, string, NotifyType> OnChangeNotify;
    /// <summary>
    /// Raised only when the aggregate flags computed by a refresh differ from the previous
    /// aggregate.
    /// </summary>
    public static event Action OnChangeNotifySimple;

    /// <summary>
    /// Keyed by inventory item uid and replaced as a whole at the end of each refresh.
    /// </summary>
    private Dictionary<long, NotifyType> inventoryItemNotify = new Dictionary<long, NotifyType>();
    /// <summary>
    /// Keyed by item guid and updated entry by entry; entries are set to None rather than removed.
    /// </summary>
    private Dictionary<string, NotifyType> itemNotify = new Dictionary<string, NotifyType>();

    /// <summary>
    /// OR of Manufacture flags per manufacture type, rebuilt from empty at the start of each
    /// refresh.
    /// </summary>
    private Dictionary<ItemInfo.ManufactureType, NotifyType> notifyByManufacture = new Dictionary<ItemInfo.ManufactureType, NotifyType>();

    // 장착 슬롯
    private static List<string> AccEquipSlotName = new List<string>() { "item_necklace", "item_Earring", "item_Ring1" };
    /// <summary>
    /// A skill whose equipSlot matches one of these names gets the passive variants of the skill
    /// flags.
    /// </summary>
    private static List<string> PassiveEquipSlotName = new List<string>() { "passive1", "passive2", "passive3", "passive4", "passive5" };
    /// <summary>
    /// Static and refilled from the slot table in SetCardSlotName, so it holds whatever the latest
    /// Start found.
    /// </summary>
    private static List<string> CardEquipSlotName = new List<string>() { };

    /// <summary>
    /// Non-null while a refresh coroutine is pending or running; cleared when CoRefresh finishes.
    /// </summary>
    private Coroutine refreshCoroutine = null;
    /// <summary>
    /// False until the running CoRefresh has waited its first frame; Refresh uses it to merge
    /// requests.
    /// </summary>
    private bool startedRefresh = false;
    /// <summary>
    /// Aggregate of every flag found by the last completed refresh; returned by GetTotalNotify.
    /// </summary>
    private NotifyType allType = NotifyType.None;

    /// <summary>
    /// Zero means the player data is not ready yet.
    /// </summary>
    private long groupuid = 0;

    private void Awake()
    {
        if (instance != null)
            Destroy(instance.gameObject);

        instance = this;

        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        // Fills the card slot names before any refresh reads them.
        SetCardSlotName();

        groupuid = 0;
        if(GameSaveData.instance != null)
        {
            groupuid = GameSaveData.instance.playerData.groupuid;
        }

        // Without a group uid the cache is not started; the coroutine polls until one appears.
        if (groupuid == 0)
        {
            StartCoroutine(WaitForGroupData());
        }
        else
            StartCache();
    }

    //기본 카드 슬롯 이름 세팅
    private void SetCardSlotName()
    {
        CardEquipSlotName.Clear();
        // Takes every slot type whose name contains "card_".
        var itemSlotList = ItemManager.instance.equipSlotTypes.FindAll(r => r.name.Contains("card_") == true);
        foreach (var item in itemSlotList)
        {
            CardEquipSlotName.Add(item.name);
        }
    }

    IEnumerator WaitForGroupData()
    {
        // Polls once a second. If GameSaveData.instance goes null, the loop ends and StartCache
        // returns without subscribing.
        while (GameSaveData.instance != null && GameSaveData.instance.playerData.groupuid == 0)
        {
            yield return new WaitForSeconds(1);
        }

        StartCache();
    }

    private void StartCache()
    {
        if (GameSaveData.instance == null)
            return;

        // Both handlers are removed again in OnDestroy; Refresh builds the first set of flags
        // right away.
        GameSaveData.instance.playerData.inventory.Changed += Inventory_Changed;
        GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;
        Refresh();
    }

    private void OnDestroy()
    {
        // When the save data is already gone, nothing is unsubscribed.
        if (GameSaveData.instance == null)
            return;

        GameSaveData.instance.playerData.inventory.Changed -= Inventory_Changed;
        GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;
    }

    private void Inventory_Changed()
    {
        Refresh();
    }

    private void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
    {
        // Equipment updates for the Group slot position do not trigger a refresh.
        if (arg2.SlotPosition == ItemSlotInfo.SlotPosition.Group)
            return;

        Refresh();
    }

    /// <summary>
    /// 체크 코루틴을 재가동시킨다.
    /// </summary>
    private void Refresh()
    {
        // If a refresh has not yet passed its first frame wait, it will read the newest state
        // anyway, so this request is dropped. For example, three inventory changes in one frame
        // lead to a single pass. Once a pass is under way, it is stopped and started over.
        if (refreshCoroutine != null)
        {
            if (startedRefresh == false)
                return;

            StopCoroutine(refreshCoroutine);
        }

        refreshCoroutine = StartCoroutine(CoRefresh());
    }

    /// <summary>
    /// 인벤토리 아이템에 대한 플래그 가져옴.
    /// </summary>
    public NotifyType GetInventoryItemFlag(long uid)
    {
        NotifyType flags = NotifyType.None;
        // An unknown uid leaves the enum's zero value.
        inventoryItemNotify.TryGetValue(uid, out flags);

        return flags;
    }

    private void ReplaceInventoryItemFlag(Dictionary<long, NotifyType> flags)
    {
        // Swapped in before any event fires, so handlers calling GetInventoryItemFlag already see
        // the new flags.
        var oldFlags = inventoryItemNotify;
        inventoryItemNotify = flags;

        // First pass: raise an event for each uid whose flags changed, or that is new with
        // non-zero flags.
        foreach (var pair in flags)
        {
            NotifyType oldFlag;
            if (oldFlags.TryGetValue(pair.Key, out oldFlag))
            {
                if (pair.Value == oldFlag)
                {
                    continue;
                }
            }
            else
            {
                if (pair.Value == 0)
                    continue;
            }

            OnChangeNotify?.Invoke(pair.Key, string.Empty, pair.Value);
        }

        // Second pass: uids that had non-zero flags and are missing from the new set are reported
        // as None.
        foreach (var pair in oldFlags)
        {
            if (pair.Value == 0)
                continue;

            NotifyType newFlag;
            if (flags.TryGetValue(pair.Key, out newFlag))
            {
            }
            else
            {
                OnChangeNotify?.Invoke(pair.Key, string.Empty, NotifyType.None);
            }
        }
    }

    public NotifyType GetItemFlag(string guid)
    {
        NotifyType flags = NotifyType.None;
        itemNotify.TryGetValue(guid, out flags);

        return flags;
    }

    /// <summary>
    /// Raises OnChangeNotify only on a real change; a new guid with None is not stored and not
    /// reported.
    /// </summary>
    private void SetItemFlag(string guid, NotifyType flag)
    {
        NotifyType old;
        if (itemNotify.TryGetValue(guid, out old))
        {
            if (old == flag)
                return;

            itemNotify[guid] = flag;
        }
        else
        {
            if (flag == NotifyType.None)
                return;

            itemNotify.Add(guid, flag);
        }

        OnChangeNotify?.Invoke(0, guid, flag);
    }

    /// <summary>
    /// Flags accumulate with OR, so several craftable recipes of one type leave a single combined
    /// value.
    /// </summary>
    private void SetNotifyPerManufactureType(ItemInfo.ManufactureType manufactureType, NotifyType flag)
    {
        NotifyType old;
        if (notifyByManufacture.TryGetValue(manufactureType, out old))
        {
            notifyByManufacture[manufactureType] = old | flag;
        }
        else
        {
            notifyByManufacture.Add(manufactureType, flag);
        }
    }

    public NotifyType GetNotifyPerManufactureType(ItemInfo.ManufactureType manufactureType)
    {
        NotifyType notifyType = NotifyType.None;
        notifyByManufacture.TryGetValue(manufactureType, out notifyType);

        return notifyType;
    }
    /// <summary>
    /// 어떤 플래그들이 있는지 가져온다.
    /// </summary>
    public NotifyType GetTotalNotify()
    {
        return allType;
    }

    private IEnumerator CoRefresh()
    {
        // Requests that arrive before the next frame are absorbed by this pass; see Refresh.
        startedRefresh = false;
        yield return null;
        startedRefresh = true;

        // 뭔가 깜빡일때를 이유로 글로벌 플래그를 따로 만들어 옮겨둠.
        NotifyType all = NotifyType.None;

        // Cleared at once, so GetNotifyPerManufactureType returns partial results while a refresh
        // is in progress.
        notifyByManufacture.Clear();

        PlayerData playerData = GameSaveData.instance.playerData;

        // 제조시설
        List<ItemInfo> makeableAccItems = new List<ItemInfo>();
        // Each craftable recipe of type Equipment is also kept in makeableAccItems, to compare
        // against equipped accessories later.
        var manufactureList = ItemManager.instance.GetManufactureItemList();
        for (int i = 0; i < manufactureList.Count; ++i)
        {
            var manufacture = manufactureList[i];
            if (CheckManufacture(manufacture))
            {
                SetItemFlag(manufacture.guid, NotifyType.Manufacture);

                all |= NotifyType.Manufacture;
                SetNotifyPerManufactureType(manufacture.manufactureType, NotifyType.Manufacture);

                if (manufacture.type == ItemInfo.ItemType.Equipment)
                {
                    makeableAccItems.Add(manufacture);
                }
            }
            else
            {
                SetItemFlag(manufacture.guid, NotifyType.None);
            }
        }

        // Yields a frame between stages to spread the work.
        yield return null;

        // 인벤토리
        Dictionary<long, NotifyType> newInvenNotify = new Dictionary<long, NotifyType>();
        List<ItemInfo> characterList = ItemManager.instance.GetCharacterItemList();

        // 장착되지 않은 소켓 아이템 리스트
        List<InventoryItem> socketItemList = playerData.inventory.items.FindAll(r =>
        {
            var info = r.iteminfo;

            if (info.type != ItemInfo.ItemType.Socket)
                return false;

            foreach (var pair in playerData.itemEquipments)
            {
                if (pair.Value.Equipments.Exists(q => q.inventory_item_uid == r.uid) == true)
                {
                    return false;
                }
            }

            return true;
        });

        // 장착할 수 있는 악세 리스트
        List<InventoryItem> accItemList = playerData.inventory.items.FindAll(r =>
        {
            var info = r.iteminfo;

            if (info.type != ItemInfo.ItemType.Equipment)
                return false;

            if (info.EquipSlotInfo == null)
                return false;

            if (AccEquipSlotName.Exists(q => q == info.EquipSlotInfo.name) == false)
                return false;

            foreach (var pair in playerData.characters)
            {
                if (pair.Value.equipment.Equipments.Exists(q => q.inventory_item_uid == r.uid) == true)
                {
                    return false;
                }
            }

            return true;
        });

        //장착할 수 있는 카드 리스트
        List<InventoryItem> cardItemList = playerData.inventory.items.FindAll(r =>
        {
            var info = r.iteminfo;

            if (info.type != ItemInfo.ItemType.Card)
                return false;

            if (info.EquipSlotInfo == null)
                return false;

            if (CardEquipSlotName.Exists(q => q == info.EquipSlotInfo.name) == false)
                return false;

            foreach (var pair in playerData.characters)
            {
                if (pair.Value.equipment.Equipments.Exists(q => q.inventory_item_uid == r.uid) == true)
                {
                    return false;
                }
            }

            return true;
        });

        yield return null;

        for (int i = 0; i < characterList.Count; ++i)//캐릭터 조사
        {
            var characterInfo = characterList[i];

            // A character counts as owned when the inventory holds an item with that character's
            // guid.
            var charItem = playerData.inventory.GetByItemGuid(characterInfo.guid);
            if (charItem != null)//플레이어가 보유하고 있을 경우(레벨업,장비착용 체크)
            {
                long charuid = charItem.uid;
                var character = playerData.GetCharacter(charuid);

                NotifyType charNotify = NotifyType.None;

                //장비 조사
                character.equipment.Equipments.ForEach(itemEquipment =>
                {
                    NotifyType newNotify = NotifyType.None;

                    // 악세 착용건 확인
                    if (AccEquipSlotName.Exists(q => q == itemEquipment.slotname) == true)
                    {
                        if (CheckManufactureUpgradeAcc(itemEquipment.slotname, itemEquipment.item, makeableAccItems))
                        {
                            newNotify |= NotifyType.ManufactureUpgradeAcc;
                            charNotify |= NotifyType.ManufactureUpgradeAcc;
                        }

                        if (CheckEquipUpgradeAcc(itemEquipment.slotname, itemEquipment.item, accItemList))
                        {
                            newNotify |= NotifyType.CharacterEquipAcc;
                            charNotify |= NotifyType.CharacterEquipAcc;
                        }
                    }

                    //아이템이 있을 경우(레벨업,소켓 체크)
                    if (itemEquipment.item != null && itemEquipment.item.iteminfo.type == ItemInfo.ItemType.Equipment)
                    {
                        if (CheckEquipUpgradeSocket(itemEquipment.item, socketItemList))
                        {
                            newNotify |= NotifyType.ItemEquipSocket;
                            charNotify |= NotifyType.ItemEquipSocket;
                        }

                        // 레벨업 가능
                        if (charItem.Level >= itemEquipment.item.levelup_limitLevel)
                        {
                            if (CommonUtil.IsEmpty(itemEquipment.item.levelup_prices) == false)
                            {
                                if (CheckPriceWithManufacture(itemEquipment.item.levelup_prices))
                                {
                                    newNotify |= NotifyType.ItemLevelUp;
                                    charNotify |= NotifyType.ItemLevelUp;
                                }
                            }
                        }

                        // Dictionary.Add throws if this uid was already added. Card flags found
                        // below join newNotify after this entry is stored, so they reach only
                        // charNotify and all.
                        newInvenNotify.Add(itemEquipment.item.uid, newNotify);
                    }

                    if (CardEquipSlotName.Exists(q => q == itemEquipment.slotname) == true)
                    {
                        //카드 착용 가능한지 조사
                        if (CheckEquipmentCard(itemEquipment.slotname, itemEquipment.item, cardItemList))
                        {
                            newNotify |= NotifyType.CharacterEquipCard;
                            charNotify |= NotifyType.CharacterEquipCard;
                        }
                    }

                    all |= newNotify;
                });

                // 스킬. equipment에서 가지고 있지 않으면서 여기서 체크. 레벨.
                // 스킬 중 패시브랑 일반이 갈림.
                var skills = ItemManager.instance.GetCharacterSkillList(charItem.item_guid);
                // This continue also skips the grade-up check, the character's own entry and the
                // frame wait for this character.
                if (skills == null)
                    continue;

                foreach (var skill in skills)
                {
                    if (skill.EquipSlotInfo == null)
                        continue;

                    // 분류.
                    string tryGet = PassiveEquipSlotName.Find(r => r == skill.equipSlot);

                    var skilItem = playerData.inventory.GetByItemGuid(skill.guid);

                    if (skilItem == null)
                    {
                        // 없는 경우. 개방레벨을 체크한다. 아이템으로 만들 수 있는지만 체크한다.
                        if (CheckSkill(skill, 1, charItem.Level, charItem.Grade))
                        {
                            NotifyType newNotify = (tryGet == null) ? NotifyType.SkillLearn : NotifyType.SkillLearn_Passive;

                            // The stored guid flag is SkillLearn even for passive skills; only
                            // charNotify and all receive the passive variant.
                            SetItemFlag(skill.guid, NotifyType.SkillLearn);
                            charNotify |= newNotify;
                            all |= newNotify;
                        }
                        else
                        {
                            SetItemFlag(skill.guid, NotifyType.None);
                        }
                    }
                    else
                    {
                        // For owned skills, the guid entry is cleared and any level-up flag is
                        // stored under the skill item's uid instead.
                        SetItemFlag(skill.guid, NotifyType.None);

                        // 있는 경우.
                        if (CheckSkill(skill, skilItem.Level + 1, charItem.Level, charItem.Grade))
                        {
                            NotifyType newNotify = (tryGet == null) ? NotifyType.SkillLevelUp : NotifyType.SkillLevelUp_Passive;

                            newInvenNotify.Add(skilItem.uid, newNotify);
                            charNotify |= newNotify;
                            all |= newNotify;
                        }
                    }
                }

                // An empty gradeup_prices list counts as not affordable, so no grade-up flag is
                // set.
                if (CheckPriceWithManufacture(charItem.gradeup_prices))
                {
                    charNotify |= NotifyType.CharacterGradeUp;
                    all |= NotifyType.CharacterGradeUp;
                }

                if (charNotify != NotifyType.None)
                {
                    newInvenNotify.Add(charuid, charNotify);
                }

                // Waits one frame after each owned character.
                yield return null;

                continue;
            }
            else
            {
                // 보유하고 있지 않을 경우 (획득 가능 체크)
                if (CheckPriceWithManufacture(characterInfo.prices))
                {
                    SetItemFlag(characterInfo.guid, NotifyType.CharacterSpawn);
                    all |= NotifyType.CharacterSpawn;
                }
                else
                {
                    SetItemFlag(characterInfo.guid, NotifyType.None);
                }
            }
        }

        // The uid-keyed flags change only here, after all characters are done, so readers never
        // see a half-built set.
        ReplaceInventoryItemFlag(newInvenNotify);

        if (all != allType)
        {
            allType = all;
            OnChangeNotifySimple?.Invoke();
        }

        // Lets the next Refresh start a new pass instead of being absorbed.
        refreshCoroutine = null;
    }

    /// <summary>
    /// Returns true at the first unequipped card for this slot that fits an empty slot or beats the
    /// equipped card on level or grade. For example, equipped level 3 grade 2 against a candidate
    /// of level 2 grade 3 returns true because of the grade.
    /// </summary>
    private bool CheckEquipmentCard(string slotName, InventoryItem currCardItem,List<InventoryItem> cardItems)
    {
        PlayerData playerData = GameSaveData.instance.playerData;

        foreach (var card in cardItems)
        {
            if (card.iteminfo.EquipSlotInfo == null)
                continue;

            if (card.iteminfo.EquipSlotInfo.name != slotName)
                continue;

            if (currCardItem == null)//착용중인 카드가 없을 때
                return true;

            if (currCardItem.Level < card.Level || currCardItem.Grade < card.Grade)//보유한 카드가 강화되어있을 때
                return true;
        }

        return false;
    }

    private bool CheckEquipUpgradeSocket(InventoryItem item,List<InventoryItem> socketItems)
    {
        PlayerData playerData = GameSaveData.instance.playerData;

        // Only sockets that are both unlocked and defined are checked; SocketCount 2 with three
        // defined sockets checks the first two.
        int count = Mathf.Min(item.SocketCount, item.iteminfo.sockets.Count);
        if (count <= 0)
            return false;

        EquipmentContainer ec;
        // With no container for this item, every socket is treated as empty.
        playerData.itemEquipments.TryGetValue(item.uid, out ec);

        for (int i = 0; i < count; ++i)
        {
            ItemSocketInfo socketInfo = item.iteminfo.sockets[i];

            InventoryItem currentSocketItem = null;
            if (ec != null)
            {
                currentSocketItem = ec.GetEquipmentBySlotName(socketInfo.slotname);
            }

            // Any unequipped socket item of the matching type counts if the socket is empty or the
            // candidate has higher combat power.
            foreach(var socket in socketItems)
            {
                if(socket.iteminfo.socketType == socketInfo.type)
                {
                    if (currentSocketItem == null)
                        return true;

                    if (currentSocketItem.iteminfo.CalcCombatPower() < socket.iteminfo.CalcCombatPower())
                        return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Compares combat power from the statistics at Start timing; an empty slot with any fitting
    /// candidate returns true.
    /// </summary>
    private bool CheckEquipUpgradeAcc(string slotName, InventoryItem currAccItem ,List<InventoryItem> accItems)
    {
        PlayerData playerData = GameSaveData.instance.playerData;

        foreach (var item in accItems)
        {
            if (item.iteminfo.EquipSlotInfo == null)
                continue;

            if (item.iteminfo.EquipSlotInfo.name != slotName)
                continue;

            if (currAccItem == null)//착용중인 악세가 없을 때
                return true;

            if (currAccItem.GetStatistic(ItemEffect.ECharacterTiming.Start).CalcCombatPower() < item.GetStatistic(ItemEffect.ECharacterTiming.Start).CalcCombatPower())//보유한 악세가 더 더 더 쎌 때
                return true;
        }

        return false;
    }

    /// <summary>
    /// Compares the equipped accessory against the recipe's base item info, not against a crafted
    /// item instance.
    /// </summary>
    private bool CheckManufactureUpgradeAcc(string slotName, InventoryItem currAccItem, List<ItemInfo> accItems)
    {
        PlayerData playerData = GameSaveData.instance.playerData;

        foreach (var item in accItems)
        {
            if (item.EquipSlotInfo == null)
                continue;

            if (item.EquipSlotInfo.name != slotName)
                continue;

            if (currAccItem == null)//착용중인 악세가 없을 때
                return true;

            if (currAccItem.GetStatistic(ItemEffect.ECharacterTiming.Start).CalcCombatPower() < item.CalcCombatPower())//제조 가능한 악세가 더 쎌 때
                return true;
        }

        return false;
    }

    /// <summary>
    /// skillLevel is the level to reach, and it must be below max_level. With max_level 5, an owned
    /// skill at level 4 targets 5 and fails.
    /// </summary>
    private bool CheckSkill(ItemInfo skill, int skillLevel, int characterLevel, int characterGrade)
    {
        PlayerData playerData = GameSaveData.instance.playerData;

        if (skillLevel >= skill.max_level)
            return false;

        var levelInfo = skill.GetLevelInfo(skillLevel, 1);
        if (levelInfo == null)
            return false;

        if (characterLevel < levelInfo.needLevel)
            return false;

        if (characterGrade < levelInfo.needGrade)
            return false;

        return CheckPriceWithManufacture(levelInfo.prices);
    }

    /// <summary>
    /// Requires the level-1 info, an owned condition item with enough Exp, and then prices
    /// multiplied by count.
    /// </summary>
    private bool CheckManufacture(ItemInfo manufacture, int count = 1)
    {
        PlayerData playerData = GameSaveData.instance.playerData;

        var levelInfo = manufacture.GetLevelInfo(1, 1);
        if (levelInfo == null)
            return false;

        var endingManufacture = playerData.inventory.GetByItemGuid(levelInfo.itemCondition_Guid);
        if (endingManufacture == null)
            return false;

        if (endingManufacture.Exp < levelInfo.itemCondition_Exp)
            return false;

        return CheckPriceWithManufacture(manufacture.prices, count);
    }

    /// <summary>
    /// Counts only non-equipped copies. If short, it checks whether the deficit can be crafted. For
    /// example, price 3 with count 2 needs 6; holding 4 gives needCount 2, and CheckManufacture
    /// then checks that recipe's prices times 2.
    /// </summary>
    public bool CheckPriceWithManufacture(Price price, int count = 1)
    {
        // Zero or negative counts are treated as 1.
        if (count <= 0)
            count = 1;

        PlayerData playerData = GameSaveData.instance.playerData;

        int has = playerData.GetPriceItemCountNonEquiped(price.item_guid);
        if (has >= price.count * count)
            return true;

        if (price.iteminfo == null || price.iteminfo.IsManufactureType() == false)
            return false;

        int needCount = (price.count * count) - has;

        return CheckManufacture(price.iteminfo, needCount);
    }

    /// <summary>
    /// Every price in the list must pass; an empty list returns false.
    /// </summary>
    private bool CheckPriceWithManufacture(List<Price> prices, int count = 1)
    {
        if (CommonUtil.IsEmpty(prices))
            return false;

        foreach (var price in prices)
        {
            if (CheckPriceWithManufacture(price, count) == false)
                return false;
        }

        return true;
    }
}
