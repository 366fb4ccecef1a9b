/*
 * Shows player-facing notices through four paths: a static queue of banner strings, shown one at a
 * time by a coroutine; pooled quest-progress lines; a message box for error events; and stat or
 * skill-damage comparisons after an item levels up. OnEnable attaches the game and quest event
 * handlers and starts the queue coroutine, and OnDisable detaches them and stops it. The queue is
 * static, so messages passed to Show while no instance is enabled wait until one is. ShowMessage
 * pops from the pool that Awake builds only in client mode when a prefab is set.
 */
using DoozyUI;
using I2.Loc;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using Starter.API.UI;
using UnityEngine;
using UnityEngine.Events;

public class GUI_Notification : MonoBehaviour {
    [System.Serializable]
    public class Notification {
        public TextMeshProUGUI message;
        public UnityEngine.Events.UnityEvent eventStart;
        public float time;
    }
    [System.Serializable]
    public class StatIncreaseNoticeInfo {
        public TextMeshProUGUI message;
        public GUIData_Statistics statistics;
        public UnityEngine.Events.UnityEvent eventStart;
        public bool IsNull() {
            return statistics == null || eventStart == null;
        }
    }
    [System.Serializable]
    public class SkillDamageNoticeInfo {
        public TextMeshProUGUI message;
        public TextMeshProUGUI previus;
        public TextMeshProUGUI current;
        public TextMeshProUGUI modifiedValue;
        public UnityEngine.Events.UnityEvent eventStart;
    }
    public Notification normal; 
    public Transform questStatePanel; 
    public GameObject questStateElement; 
    public GameObjectPool questStateElementPool; 
    public GameObject errorMessage; 
    public StatIncreaseNoticeInfo statIncreaseNotice; 
    public SkillDamageNoticeInfo skillDamageNoticeInfo; 

    /// <summary>
    /// Shared by every instance. The message being displayed stays at the head until its time is
    /// up, so it still counts for the duplicate check in Show.
    /// </summary>
    static Queue<string> queNormalNotification = new Queue<string>();

    public static void Show( string message ) { 
        // A message already waiting or on screen is dropped. For example, two moves to the same
        // stage while its name is still displayed give a single banner.
        if (queNormalNotification.Contains(message)) return;
        queNormalNotification.Enqueue(message);
    }

    void Awake() { 
        if (GameManager.clientmode == GameManager.ClientMode.Client && questStateElement != null) {
            // The pool is only built here. In other client modes, or with no prefab, the field
            // keeps whatever the inspector assigned, and ShowMessage uses it either way.
            questStateElementPool = new GameObjectPool(questStateElement, 3, gameObject, true);
        }
    }

    void OnDestroy(){
        if (questStateElementPool != null) {
            questStateElementPool.Destory();
        }
    }
    void Start () { }

    void OnEnable() {
        GameManager.OnPlayerGradeUp += CharacterItem_OnGradeUpCallback;
        GameManager.OnPlayerLevelUp += CharacterItem_OnGradeUpCallback;
        GameManager.OnItemLevelUp += GameManager_OnItemLevelUp;

        QuestAcceptor.OnSubQuestChanged += QuestAcceptor_OnSubQuestChanged;
        QuestAcceptor.OnSubQuestComplete += QuestAcceptor_OnSubQuestComplete;

        GameManager.OnMoveTo += GameManager_OnMoveTo;
        GameManager.OnErrorMessage += GameManager_OnErrorMessage;

        // Restarted on every enable. OnDisable's StopAllCoroutines ends the previous loop, and it
        // also ends any pending QuestStateShowing waits.
        StartCoroutine(ProcessQueue());
    }
    void OnDisable() {
        GameManager.OnPlayerGradeUp -= CharacterItem_OnGradeUpCallback;
        GameManager.OnPlayerLevelUp -= CharacterItem_OnGradeUpCallback;
        GameManager.OnItemLevelUp -= GameManager_OnItemLevelUp;

        QuestAcceptor.OnSubQuestChanged -= QuestAcceptor_OnSubQuestChanged;
        QuestAcceptor.OnSubQuestComplete -= QuestAcceptor_OnSubQuestComplete;

        GameManager.OnMoveTo -= GameManager_OnMoveTo;
        GameManager.OnErrorMessage -= GameManager_OnErrorMessage;
        StopAllCoroutines();
    }
    /// <summary>
    /// Peek, wait, then Dequeue keeps the message at the head for normal.time seconds, which is why
    /// Show's Contains check also rejects the one on screen. The wait uses real time, so a time
    /// scale of zero does not stall it. If normal.message is null, each message still takes its
    /// full slot and is then dropped without being shown.
    /// </summary>
    IEnumerator ProcessQueue() {
        while (true) {
            yield return new WaitWhile(() => { return queNormalNotification.Count == 0; });
            if (normal.message != null) {
                normal.message.text = queNormalNotification.Peek();
                normal.eventStart.Invoke();
            }
            yield return new WaitForSecondsRealtime(normal.time);
            queNormalNotification.Dequeue();
        }
    }

    /// <summary>
    /// Attached to both the grade-up and level-up events, but it does nothing.
    /// </summary>
    private void CharacterItem_OnGradeUpCallback(Character arg1, int arg2) {
    }
    private void GameManager_OnItemLevelUp(InventoryItem item_, int level_) {
        if (item_ == null) return;
        // Character items produce no notice. CompareStatistic only acts on the Item and Skill
        // types.
        if (item_.iteminfo.type == ItemInfo.ItemType.Character) return;
        CompareStatistic(item_, level_);
    }
    private void GameManager_OnMoveTo(DungeonAddress address_) {
        // Looks up the dungeon and then its stage by guid. If either lookup fails, no banner is
        // queued.
        var dungeon = DungeonData.instance.dungeons.Find(r => { return r.guid == address_.DungeonGuid; });
        if (dungeon == null) return;
        var stage = dungeon.enemyPattern.stages.Find(r => { return r.guid == address_.StageGuid; });
        if (stage == null) return;
        Show(stage.Name);
    }
    private void QuestAcceptor_OnSubQuestComplete(QuestState questState, SubQuestState subQuestState) {
        // Achievement and Chapter quests, and quests with showProgressUI off, get no completion
        // banner.
        if (questState.questInfo.eQuestType == EQuestType.Achievement || questState.questInfo.eQuestType == EQuestType.Chapter) return;
        if (!questState.questInfo.showProgressUI) return;
        Show(string.Format(ScriptLocalization.Get("SubQuestComplete"), subQuestState.subQuestInfo.Name));
    }
    private void QuestAcceptor_OnSubQuestChanged(QuestState _state, SubQuestState _subQuestState) {
        if (_state.questInfo.eQuestType == EQuestType.Achievement || _state.questInfo.eQuestType == EQuestType.Chapter) return;
        if (!_state.questInfo.showProgressUI) return;
        // Builds name, current count and required count. For example, 3 of 10 gives "Name(3/10)".
        // This line goes to the pooled panel, not the banner queue.
        ShowMessage(string.Format("{0}({1}/{2})", _subQuestState.subQuestInfo.Name, _subQuestState.count, _subQuestState.subQuestInfo.count));
    }
    public void ShowMessage(string message) { 
        GameObject o = questStateElementPool.Pop();
        // Passing false for worldPositionStays lets the element take the panel's layout instead of
        // keeping its old world position.
        o.transform.SetParent(questStatePanel, false);
        TextMeshProUGUI t = o.GetComponent<TextMeshProUGUI>();
        t.text = message;
        UIElement u = t.GetComponent<UIElement>();
        o.SetActive(true);
        u.Show(true);
        u.ReplayInAnimations();
        // Returns the element to the pool after 1.5 seconds of scaled time, unlike the real-time
        // banner wait.
        StartCoroutine(QuestStateShowing(o));
    }

    IEnumerator QuestStateShowing(GameObject obj) {
        yield return new WaitForSeconds(1.5f);
        questStateElementPool.Push(obj);
    }


    /// <summary>
    /// OnEnable does not attach this handler.
    /// </summary>
    void GameManager_ChangeCharacter() {
        Show(string.Format(ScriptLocalization.Get("ReaderChanged")));
    }

    void GameManager_OnErrorMessage(string errorMessage_) {
        MessageBox.ShowOK(ScriptLocalization.Get("Notice"), errorMessage_);
    }

    private void CompareStatistic(InventoryItem item_, int level_) {
        // IsNull checks only statistics and eventStart, so message must also be assigned for the
        // Item path.
        if (statIncreaseNotice.IsNull()) return;
        if (item_.iteminfo.type == ItemInfo.ItemType.Item) {
            statIncreaseNotice.message.text = string.Format("{0} Lv.{1}", item_.iteminfo.Name, level_);
            // The animation starts only when the comparison reports true. The message text is set
            // either way.
            if (statIncreaseNotice.statistics.RefreshCompareStatistic(item_, ItemEffect.ECharacterTiming.Equip)) {
                statIncreaseNotice.eventStart.Invoke();
            }
        }

        if (item_.iteminfo.type == ItemInfo.ItemType.Skill) {
            skillDamageNoticeInfo.message.text = string.Format("{0} Lv.{1}", item_.iteminfo.Name, level_);
            // v2 is the damage at the item's current level, and v1 is computed for one level lower
            // at the same grade. For example, 100 then 120 shows previous "100", current "120" and
            // "(+20)".
            float v2 = item_.GetDamage(ItemEffect.EDamageTiming.Started);
            float v1 = item_.iteminfo.GetDamage(item_.Level - 1, item_.Grade, ItemEffect.EDamageTiming.Started);
            // Exact float comparison. When the damage is unchanged, no skill notice appears.
            if (v1 == v2) return;
            if (skillDamageNoticeInfo.previus != null) {
                skillDamageNoticeInfo.previus.text = string.Format("{0:G}", v1);
            }
            if (skillDamageNoticeInfo.current != null) {
                skillDamageNoticeInfo.current.text = string.Format("{0:G}", v2);
            }
            if (skillDamageNoticeInfo.modifiedValue != null) {
                skillDamageNoticeInfo.modifiedValue.text = string.Format("(+{0:G})", (v2 - v1));
            }
            if (skillDamageNoticeInfo.eventStart != null) {
                skillDamageNoticeInfo.eventStart.Invoke();
            }

        }
    }
}
