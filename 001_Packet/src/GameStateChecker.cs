/*
 * Watches a unit condition set and raises the activate or deactivate UnityEvent when the result of
 * checking it changes. Start, or PostInit on pooled reuse, picks the conditions (from PVP data in
 * PVP mode), subscribes to the game events those conditions depend on and evaluates them once;
 * each of those events then reruns SetActivation. CheckCondition and SetConditionData treat
 * missing or invalid conditions as met, and a dedicated server evaluates nothing. OnDestroy and
 * OnDestroyPool unsubscribe and drop the conditions.
 */
using Starter;
using UnityEngine;
using UnityEngine.Events;

public class GameStateChecker : MonoBehaviour, IPoolObjectEvent
{
    public enum ContentsType
    {
        None,
        PVP
    }

    public ContentsType contentsType = ContentsType.None;
    public UnitConditionData conditiondata = null;

    /// <summary>
    /// Null means not yet evaluated, which lets the first Active or Deactive call fire its event in
    /// either direction; IsActive stays false until then.
    /// </summary>
    bool? activated = null;
    public bool IsActive
    {
        get { return (activated != null && activated.Value == true); }
    }

    public UnityEvent activate;
    public UnityEvent deactivate;

    #region IPoolObjectEvent function
    public void InitPlayObject()
    {
    }
    public void OnStartPool()
    {
    }
    public void PostInit()
    {
        Start();
    }
    #endregion

    // Use this for initialization
    void Start()
    {
        // Resetting here lets a pooled object fire its event again on its first evaluation. With
        // no valid conditions Start returns before evaluating, so no event fires and IsActive
        // stays false.
        activated = null;
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

        // In PVP mode the current PVP info's conditions replace whatever was assigned.
        if (contentsType == ContentsType.PVP && PVPDataManager.instance != null && PVPDataManager.instance.GetPVPdInfo() != null && PVPDataManager.instance.GetPVPdInfo().conditiondata != null)
        {
            conditiondata = PVPDataManager.instance.GetPVPdInfo().conditiondata;
        }

        if (conditiondata == null || conditiondata.IsValid == false)
            return;


        RegisterEvent();
        SetActivation();
    }

    public void OnDestroyPool()
    {
        OnDestroy();
    }
    /// <summary>
    /// Because the conditions are cleared, an object reused through PostInit only regains
    /// conditions from PVP data or a later SetConditionData call.
    /// </summary>
    void OnDestroy()
    {
        UnregisterEvent();
        conditiondata = null;
    }

    void RegisterEvent()
    {
        // Unsubscribing first keeps repeated registration from stacking handlers, so each event
        // runs SetActivation once.
        UnregisterEvent();
        if (conditiondata == null || conditiondata.IsValid == false)
            return;

        bool bSub_Item = false;
        bool bSub_Level = false;
        bool bSub_Quest = false;
        bool bSub_SystemOpen = false;
        // Only the sources the conditions need are subscribed; for example, one Level and one
        // HasItem condition subscribe to the current group item's level changes and to inventory
        // add and remove.
        for (int i = 0; i < conditiondata.conditions.Count; ++i)
        {
            GameStateCondition condition = conditiondata.conditions[i];
            switch (condition.category)
            {
                case GameStateCondition.Category.Quest_Acceptable:
                case GameStateCondition.Category.Quest_BeforeAcceptToCompleted:
                case GameStateCondition.Category.HasQuest:
                case GameStateCondition.Category.QuestCompleted:
                    bSub_Quest = true;
                    break;
                case GameStateCondition.Category.HasItem:
                    bSub_Item = true;
                    break;
                case GameStateCondition.Category.StageClear:
                    bSub_SystemOpen = true;
                    break;
                case GameStateCondition.Category.Level:
                    bSub_Level = true;
                    break;
            }
        }

        if (bSub_Level)
        {
            InventoryItem groupitem = Starter.API.Game.CurrentGroupItem;
            if (groupitem != null)
            {
                groupitem.OnLevelChangedCallback += GroupItem_OnLevelChangedCallback;
            }
        }
        if (bSub_Item)
        {
            if (Starter.API.Inventory.inventory != null)
            {
                Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;
                Starter.API.Inventory.inventory.OnItemRemoved += Inventory_OnItemRemoved;
            }
        }
        if (bSub_Quest)
        {
            if (QuestAcceptor.instance != null)
            {
                // These events are static but are only subscribed when a QuestAcceptor instance
                // exists.
                QuestAcceptor.OnQuestCompleted += QuestAcceptor_OnQuestCompleted;
                QuestAcceptor.OnQuestAccept += QuestAcceptor_OnQuestAccept;
            }
        }
        if (bSub_SystemOpen)
        {
            PartyDungeonProcessor.OnStageClear += PartyDungeonProcessor_OnStageClear;
        }
    }

    /// <summary>
    /// Removing a handler that was never added does nothing, so this can run before any
    /// registration.
    /// </summary>
    void UnregisterEvent()
    {
        InventoryItem groupitem = Starter.API.Game.CurrentGroupItem;
        if (groupitem != null)
        {
            groupitem.OnLevelChangedCallback -= GroupItem_OnLevelChangedCallback;
        }
        if (Starter.API.Inventory.inventory != null)
        {
            Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;
            Starter.API.Inventory.inventory.OnItemRemoved -= Inventory_OnItemRemoved;
        }
        QuestAcceptor.OnQuestAccept -= QuestAcceptor_OnQuestAccept;
        QuestAcceptor.OnQuestCompleted -= QuestAcceptor_OnQuestCompleted;
        PartyDungeonProcessor.OnStageClear -= PartyDungeonProcessor_OnStageClear;
    }

    public void SetConditionData(UnitConditionData data)
    {
        // Resetting activated first makes the matching event fire even if the state looks
        // unchanged; RegisterEvent afterwards subscribes nothing when the data is missing or
        // invalid.
        conditiondata = data;
        activated = null;

        if (conditiondata == null || conditiondata.IsValid == false)
        {
            Active();
        }
        else
        {
            SetActivation();
        }

        RegisterEvent();
    }

    void GroupItem_OnLevelChangedCallback(InventoryItem item, int level)
    {
        SetActivation();
    }
    void GameManager_OnPlayerLevelUp(Character arg1, int arg2)
    {
        SetActivation();
    }
    void QuestAcceptor_OnQuestAccept(QuestState obj)
    {
        SetActivation();
    }
    void QuestAcceptor_OnQuestCompleted(QuestState obj)
    {
        SetActivation();
    }
    void Inventory_OnItemRemoved(InventoryItem arg1, int arg2)
    {
        SetActivation();
    }
    void Inventory_OnAddItem(InventoryItem arg1, int arg2)
    {
        SetActivation();
    }
    void PartyDungeonProcessor_OnStageClear()
    {
        SetActivation();
    }

    void SetActivation()
    {
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

        if (CheckCondition(false))
        {
            Active();
        }
        else
        {
            Deactive();
        }
    }

    /// <summary>
    /// Fires only on a change from active or from the unevaluated state; for example Active,
    /// Active, Deactive invokes activate once and deactivate once. The state is recorded even when
    /// no event is assigned.
    /// </summary>
    public void Deactive()
    {
        if (deactivate != null)
        {
            if (activated == null || activated.Value == true)
            {
                deactivate.Invoke();
            }
        }

        activated = false;
    }
    public void Active()
    {
        if (activate != null)
        {
            if (activated == null || activated.Value == false)
            {
                activate.Invoke();
            }
        }

        activated = true;
    }

    public bool CheckCondition(bool showErrorMessage = false)
    {
        // Without a GameManager the check fails, without valid conditions it passes, and otherwise
        // GameManager decides, showing an error message when asked.
        if (GameManager.instance == null)
            return false;
        if (conditiondata == null || conditiondata.IsValid == false)
            return true;
        
            return GameManager.instance.CheckGameState(conditiondata, showErrorMessage);
    }

    public void ShowMessage()
    {
        // Runs the check only for its message side effect and discards the result.
        CheckCondition(true);
    }
}
