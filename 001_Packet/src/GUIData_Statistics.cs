/*
 * Fills a list of stat rows (value text, next-value text, difference text, gauge) either from an
 * item bound through guiDataitem or, when none is bound, from the local main character's combined
 * stats. In item mode it listens to the item's OnChanged event and can show the next grade or next
 * level beside the current value. In character mode it listens to the character Statistic's
 * Changed event and to local-player spawns, and rebuilds the totals each time. OnEnable picks the
 * mode and subscribes, and OnDisable removes both subscriptions, so refreshes only happen while
 * the component is enabled. Outside code can call RefreshCompareStatistic to show an item's
 * current level against the level below it.
 */
using I2.Loc;
using Newtonsoft.Json;
using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class GUIData_Statistics : MonoBehaviour
{
    /// <summary>
    /// One stat row. type selects which Statistic value to read, the three texts show the current
    /// value, the next value and the difference, and element is the row object that gets shown or
    /// hidden.
    /// </summary>
    [System.Serializable]
    public class GUIElement
    {
        public Statistic.Type type;
        public TMPro.TextMeshProUGUI text;
        public TMPro.TextMeshProUGUI textNextLevel;
        public TMPro.TextMeshProUGUI textCompare;
        public Image gauge;
        public GameObject element;
    }
    public GUIElement[] elements;
    public GUIData_Item guiDataitem = null;
    public bool nextGradeUpData = false;
    public bool nextLevelUpData = false;
    public ItemEffect.ECharacterTiming timing;
    private bool isEnabled = false;
    private Statistic currStatistic = null;

    private int _levelUpDiff = 1;
    /// <summary>
    /// Setting a different value re-reads the next-level statistic at level plus this value, but
    /// only when an item is bound. Setting the same value does nothing. OnEnable resets the value
    /// to 1 when nextLevelUpData is set.
    /// </summary>
    public int levelUpDiff
    {
        set
        {
            if (_levelUpDiff == value)
                return;
            _levelUpDiff = value;
            if (guiDataitem != null)
                RefreshStatisticByGuiDataItem(guiDataitem);
        }
    }

    private void Start()
    {
        GameManager.OnLocalPlayerSpawn += GameManager_OnCharacterSpawn;
    }

    private void OnDestroy()
    {
        GameManager.OnLocalPlayerSpawn -= GameManager_OnCharacterSpawn;
    }

    /// <summary>
    /// Runs on every local-player spawn but acts only while enabled and in character mode. It moves
    /// the Changed subscription to the new character's Statistic and removes the old one first, so
    /// the handler is never attached twice.
    /// </summary>
    private void GameManager_OnCharacterSpawn(Character obj)
    {
        if (isEnabled == false)
            return;
        if (guiDataitem != null)
            return;
        if (GameManager.character != null)
        {
            if (currStatistic != null)
                currStatistic.Changed -= RefreshStatistic;
            currStatistic = GameManager.character.status.statistic;
            currStatistic.Changed += RefreshStatistic;
            RefreshStatistic();
        }
    }

    private void OnEnable()
    {
        isEnabled = true;
        if (nextLevelUpData)
            _levelUpDiff = 1;
        // Item mode takes precedence: with an item bound, the character statistic is not
        // subscribed at all.
        if (guiDataitem != null)
        {
            guiDataitem.OnChanged += RefreshStatisticByGuiDataItem;
            RefreshStatisticByGuiDataItem(guiDataitem);
        }
        else if (GameManager.character != null)
        {
            if (currStatistic != null)
                currStatistic.Changed -= RefreshStatistic;
            currStatistic = GameManager.character.status.statistic;
            currStatistic.Changed += RefreshStatistic;
            RefreshStatistic();
        }
    }

    private void OnDisable()
    {
        if (guiDataitem != null)
            guiDataitem.OnChanged -= RefreshStatisticByGuiDataItem;
        if (currStatistic != null)
            currStatistic.Changed -= RefreshStatistic;
        currStatistic = null;
        isEnabled = false;
    }

    private void RefreshStatistic()
    {
        if (guiDataitem != null)
        {
            RefreshStatisticByGuiDataItem(guiDataitem);
        }
        else
        {
            // 로컬 케릭만 갱신하기 위해 캐릭터 데이터 조회하는 코드로 대체
            Statistic statistic = GetStatisticMainCharacter(Starter.API.Game.MainCharacterItem);
            foreach (var elem in elements)
            {
                // With no main character item the statistic is null, so every row shows 0.
                float curr = 0;
                if (statistic != null)
                {
                    curr = statistic.GetStatus(elem.type);
                }
                if (elem.text != null)
                {
                    elem.text.text = string.Format("{0}", curr);
                }
                if (elem.gauge != null)
                {
                    // In character mode every gauge is drawn full.
                    elem.gauge.fillAmount = 1f;
                }
            }
            // The total is a new Statistic created for this call, so it is destroyed once the rows
            // are written.
            if (statistic != null)
                statistic.Destroy();
        }
    }

    private void RefreshStatisticByGuiDataItem(GUIData_Item guiDataitem_)
    {
        if (guiDataitem_.ItemInfo == null)
            return;
        // Without an inventory entry, as when an item is shown from its definition only, level and
        // grade default to 1.
        int level = guiDataitem_.inventory_item != null ? guiDataitem_.inventory_item.Level : 1;
        int grade = guiDataitem_.inventory_item != null ? guiDataitem_.inventory_item.Grade : 1;
        var statistic = guiDataitem_.ItemInfo.GetStatistic(level, grade, timing);
        Statistic nextStatistic = null;

        if (nextGradeUpData)
            nextStatistic = guiDataitem_.ItemInfo.GetStatistic(level, grade + 1, timing);
        // If both flags are set, this assignment replaces the next-grade statistic, so the next
        // level wins.
        if (nextLevelUpData)
            nextStatistic = guiDataitem_.ItemInfo.GetStatistic(level + _levelUpDiff, grade, timing);

        if (nextStatistic == null) // 다음스테이지가 없는 경우, 0으로 설정
            nextStatistic = new Statistic();

        foreach (var elem in elements)
        {
            // Rows without a root object are skipped, because every branch below toggles that
            // object.
            if (elem == null || elem.element == null)
                continue;
            var curr = statistic.GetStatus(elem.type);
            if (elem.text != null)
            {
                elem.text.text = string.Format("{0}", curr);
                // Outside compare mode, rows whose stat is zero or below are hidden.
                elem.element.gameObject.SetActive(curr > 0);
            }

            // In compare mode the row's visibility is reset: it shows only when the next value is
            // larger. For example, 100 now and 120 next shows "120" and "(+20)" and stays visible,
            // while an equal or smaller next value hides the row.
            if (nextLevelUpData || nextGradeUpData)
            {
                var next = nextStatistic.GetStatus(elem.type);
                if (elem.textNextLevel != null)
                {
                    elem.textNextLevel.text = string.Format("{0}", next);
                }
                if (elem.textCompare != null)
                {
                    elem.textCompare.text = string.Format("(+{0})", next - curr);
                }
                elem.element.gameObject.SetActive(curr < next);
            }
        }
    }

    // 현재 아이템을 착용했을때, 스탯이 얼마나 증가되는지 확인하기 위한 함수
    // 쓰이는 곳: 조각가루 합성 창, 아이템 상세 설명 창
    public bool RefreshCompareStatistic(InventoryItem invenItem_, ItemEffect.ECharacterTiming timing = ItemEffect.ECharacterTiming.Start)
    {
        // "bf" holds the item at the current level and "af" holds the item at level - 1. The UI
        // shows the level - 1 value as the old value and the current one as the new value. For
        // example, 100 at Lv4 and 120 at Lv5 give "100 → 120 (+20)".
        Statistic bfStatistic = new Statistic();
        bfStatistic.Add(invenItem_.iteminfo.GetStatistic(invenItem_.Level, invenItem_.Grade, timing), true);
        Statistic afStatistic = invenItem_.iteminfo.GetStatistic(invenItem_.Level - 1, invenItem_.Grade, timing);

        bool isChange = false;
        // isChange is OR-ed across rows, so the result is true if any row wrote at least one text.
        for (int i = 0; i < elements.Length; ++i)
        {
            float previusValue = afStatistic.GetStatus(elements[i].type);
            float currentValue = bfStatistic.GetStatus(elements[i].type);

            isChange |= RefreshCompareStatistic(i, currentValue, previusValue);
        }
        bfStatistic.Destroy();
        return isChange;
    }

    // 예전 스탯과 현재 비교해서 UI 갱신
    public bool RefreshCompareStatistic(int index, float currentValue, float previusValue)
    {
        bool isChange = false;
        // An index past the element array leaves the UI untouched and returns false.
        if (elements.Length <= index)
        {
            return isChange;
        }

        // This holds when previusValue is 0, so a stat the lower level did not have hides the row
        // and reports no change. For example, 0 then 50 gives 50 == 50 - 0.
        if (currentValue == currentValue - previusValue)
        {
            elements[index].element.gameObject.SetActive(false);
            return isChange;
        }

        // The plain text gets the older value and textNextLevel gets the newer one, matching the
        // old → new layout.
        if (elements[index].text != null)
        {
            elements[index].text.text = string.Format("{0}", previusValue);
            isChange = true;
        }
        if (elements[index].textNextLevel != null)
        {
            elements[index].textNextLevel.text = string.Format("{0}", currentValue);
            isChange = true;
        }
        if (elements[index].textCompare != null)
        {
            elements[index].textCompare.text = string.Format("(+{0})", currentValue - previusValue);
            isChange = true;
        }
        // Rows whose value stayed the same or dropped are hidden even though their texts were
        // written.
        elements[index].element.gameObject.SetActive(previusValue < currentValue);

        return isChange;
    }
    
    /// <summary>
    /// Sums a character item's base Start stats with each item in that character's saved equipment
    /// slots at the given timing. Returns null for a missing item or item info; otherwise returns a
    /// new Statistic that the caller owns.
    /// </summary>
    private Statistic GetStatistic(InventoryItem item_, ItemEffect.ECharacterTiming timing = ItemEffect.ECharacterTiming.Start)
    {
        if (item_ == null || item_.iteminfo == null)
            return null;

        var chracterItem = Starter.API.Inventory.GetCharacterItem(item_.iteminfo.character_guid);

        Statistic statistic = new Statistic();
        statistic.Add(chracterItem.GetStatistic(ItemEffect.ECharacterTiming.Start), true);

        var charSaveData = GameSaveData.instance.GetCharacter(item_.uid);
        if (charSaveData != null)
        {
            foreach (var itemSlot in charSaveData.equipment.Equipments)
            {
                if (itemSlot.item == null)
                    continue;
                statistic.Add(itemSlot.item.GetStatistic(timing), true);
            }
        }
        return statistic;
    }

    //기존에 컬렉션 데이터들도 합산 하지만 장비가 다른 케릭터에 착용되면 cpstats 갱신이 풀리므로, 어쩔 수 없이 GetCharacterItem로 가지고 오도록 수정함.
    private Statistic GetStatisticMainCharacter(InventoryItem item_, ItemEffect.ECharacterTiming timing = ItemEffect.ECharacterTiming.Start)
    {
        // Builds the main character's total from three parts: the character item's base Start
        // stats, the group equipment at Equip timing, and every achievement statistic at Start
        // timing. A null item or item info yields null.
        if (item_ == null || item_.iteminfo == null)
            return null;

        var chracterItem = Starter.API.Inventory.GetCharacterItem(item_.iteminfo.character_guid);
        Statistic statistic = new Statistic();
        statistic.Add(chracterItem.GetStatistic(ItemEffect.ECharacterTiming.Start), true);

        // 사도 장비
        if (GameSaveData.instance.playerData.groupEquipment != null)
        {
            foreach (var itemSlot in GameSaveData.instance.playerData.groupEquipment.Equipments)
            {
                if (itemSlot.item == null)
                    continue;
                // Slots holding character-type items are left out, so only equipment adds to the
                // base.
                if (itemSlot.item.iteminfo.type == ItemInfo.ItemType.Character) // 캐릭터 아이템 무시
                    continue;
                statistic.Add(itemSlot.item.GetStatistic(ItemEffect.ECharacterTiming.Equip), true);
            }
        }

        // Achievement 컬렉션 추가
        var achilist = GameSaveData.instance.playerData.inventory.GetAchievementStatistics();
        for (int i = 0; i < achilist.Count; i++)
        {
            var elem = achilist[i];
            if (elem == null)
                continue;
            statistic.Add(elem.GetStatistic(ItemEffect.ECharacterTiming.Start), true);
        }

        return statistic;
    }

    /// <summary>
    /// Forwards to RefreshStatistic using the same parameterless signature as the Changed handler.
    /// </summary>
    private void Statistic_Changed()
    {
        RefreshStatistic();
    }
}
