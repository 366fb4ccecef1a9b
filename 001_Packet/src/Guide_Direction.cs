/*
 * Points the player toward quest goals. Pooled door markers sit on the next door or portal on the
 * path to each unfinished epic-quest target, and left/right edge indicators show when such a door
 * is off screen. Pooled arrows around the character point to quest units that are out of view.
 * Quest and stage events rebuild the door list through FindGuideObject and AddGuideDoor, quest
 * unit events attach or detach arrows, and Update places both every frame. Dialogs and the guide
 * UI hide the doors through SetDeactive until their end events set active again.
 */
using System.Collections.Generic;
using UnityEngine;
using Sirenix.OdinInspector;
using I2.Loc;
using UniRx;

public class Guide_Direction : MonoBehaviour
{
    /// <summary>
    /// Edge indicators shown while a guided door lies past the right or left viewport edge; they
    /// are hidden in Start, on non-PVP stage start and by SetDeactive.
    /// </summary>
    public GameObject RightDirection;
    public GameObject LeftDirection;
    /// <summary>
    /// Template for door markers; when it is null no door pool is created.
    /// </summary>
    public GameObject GuideDoor_Prefab;
    /// <summary>
    /// Arrow template for the Subject category; requireDirection and completeDirection serve
    /// Request and Complete, as mapped in GetCategoryArrowPool.
    /// </summary>
    public GameObject UnitDirection;
    public GameObject requireDirection;
    public GameObject completeDirection;
    /// <summary>
    /// Looked up by tag in Start; Update falls back to UnityUtil.mainCamera while it is still null.
    /// </summary>
    Camera mainCamera;

    GameObjectPool guideDoorObjectPool;
    GameObjectPool unitDirectionPool;

    GameObjectPool requireDirectionPool;
    GameObjectPool completeDirectionPool;

    /// <summary>
    /// Assigned in Awake by whichever instance wakes last.
    /// </summary>
    static Guide_Direction _instance = null;
    public static Guide_Direction instance
    {
        get
        {
            return _instance;
        }
    }

    /// <summary>
    /// Radius in screen pixels of the circle around the character's screen position on which quest
    /// arrows are placed.
    /// </summary>
    public float arrowDistance = 50f;

    private void Awake()
    {
        _instance = this;
    }

    // Use this for initialization
    void Start()
    {
        RightDirection.SetActive(false);
        LeftDirection.SetActive(false);

        // Each template is hidden before it becomes a pool source, so the scene copy itself never
        // shows.
        if (GuideDoor_Prefab != null)
        {
            GuideDoor_Prefab.SetActive(false);
            guideDoorObjectPool = new GameObjectPool(GuideDoor_Prefab, 2, gameObject, true);
        }

        if (UnitDirection != null)
        {
            UnitDirection.SetActive(false);

            unitDirectionPool = new GameObjectPool(UnitDirection, 20, gameObject, true);
        }

        if (requireDirection != null)
        {
            requireDirection.SetActive(false);

            requireDirectionPool = new GameObjectPool(requireDirection, 2, gameObject, true);
        }

        if (completeDirection != null)
        {
            completeDirection.SetActive(false);
            
            completeDirectionPool = new GameObjectPool(completeDirection, 2, gameObject, true);
        }

        // With no object tagged MainCamera this stays null and Update retries each frame.
        GameObject mainCameraObject = GameObject.FindGameObjectWithTag("MainCamera");
        mainCamera = mainCameraObject != null ? mainCameraObject.GetComponent<Camera>() : null;


        // These six subscriptions last for the object's lifetime and are removed in OnDestroy; the
        // quest-change and stage-start ones follow OnEnable and OnDisable instead.
        GameManager.OnShowDialog += GameManager_OnShowDialog;
        GameManager.OnEndDialog += GameManager_OnEndDialog;
        Guide_UI.OnShow += Guide_UI_OnShow;
        Guide_UI.OnEnd += Guide_UI_OnEnd;
        QuestAcceptor.OnStartGuideUnit += QuestAcceptor_OnStartGuideUnit;
        QuestAcceptor.OnStopGuideUnit += QuestAcceptor_OnStopGuideUnit;
    }

    private void OnDestroy()
    {
        GameManager.OnShowDialog -= GameManager_OnShowDialog;
        GameManager.OnEndDialog -= GameManager_OnEndDialog;
        Guide_UI.OnShow -= Guide_UI_OnShow;
        Guide_UI.OnEnd -= Guide_UI_OnEnd;
        QuestAcceptor.OnStartGuideUnit -= QuestAcceptor_OnStartGuideUnit;
        QuestAcceptor.OnStopGuideUnit -= QuestAcceptor_OnStopGuideUnit;

        // Live markers were popped out of the pool, so they are destroyed here before each pool's
        // Destory is called.
        foreach (GuideDoor guideDoor in GuideDoorList)
        {
            GameObject.Destroy(guideDoor.guideObject);
        }

        if (guideDoorObjectPool != null)
        {
            guideDoorObjectPool.Destory();
        }

        if (unitDirectionPool != null)
        {
            unitDirectionPool.Destory();
        }

        if (requireDirectionPool != null)
        {
            requireDirectionPool.Destory();
        }

        if (completeDirectionPool != null)
        {
            completeDirectionPool.Destory();
        }
    }

    /// <summary>
    /// A dialog hides the edge indicators and door markers and stops Update until OnEndDialog sets
    /// active again.
    /// </summary>
    void GameManager_OnShowDialog(string str)
    {
        SetDeactive();
    }

    /// <summary>
    /// Only the flag is restored; markers reappear when the next Update runs UpdateDoorDirection.
    /// </summary>
    void GameManager_OnEndDialog()
    {
        active = true;
    }

    void Guide_UI_OnShow(GuideObject guide)
    {
        SetDeactive();
    }

    void Guide_UI_OnEnd()
    {
        active = true;
    }   

    /// <summary>
    /// Quest arrows keep their current state; they just stop being moved while active is false.
    /// </summary>
    void SetDeactive()
    {
        active = false;
        RightDirection.SetActive(false);
        LeftDirection.SetActive(false);
        
        foreach(var guideDoor in GuideDoorList)
        {
            guideDoor.guideObject.SetActive(false);
        }
    }

    void Update()
    {
        if (!active) return;
        // Without a camera nothing can be projected, so the frame is skipped.
        if (mainCamera == null)
        {
            mainCamera = UnityUtil.mainCamera;
        }
        if (mainCamera == null) return;
        
        UpdateDoorDirection();        
        UpdateArrowDirection();
    }

    void UpdateArrowDirection()
    {
        if (GameManager.character == null) return;

        Vector3 characterPos = GameManager.character.position;
        // Units destroyed elsewhere compare equal to null in Unity; their arrows are skipped here
        // and handled after the loop, because the list cannot change while foreach enumerates it.
        bool isExistWrongDestroyedArrow = false;
        foreach (var arrowData in arrowDatas)
        {
            if(arrowData.unit == null)
            {
                isExistWrongDestroyedArrow = true;
                continue;
            }

            Vector3 objPos = arrowData.unit.transform.position;
            // The point one unit above the unit's pivot is tested; the arrow shows only when it
            // leaves the 0..1 viewport square, e.g. viewport x 1.2 shows it.
            Vector3 viewportPoint = mainCamera.WorldToViewportPoint(objPos + Vector3.up);
            if (viewportPoint.x >= 0 && viewportPoint.x <= 1f && viewportPoint.y >= 0 && viewportPoint.y <= 1f)
            {
                arrowData.arrow.SetActive(false);
                continue;
            }

            arrowData.arrow.SetActive(true);            

            // Vector2.Angle is unsigned, 0 to 180 degrees from the right axis, so the sign comes
            // from height: a target below the character gets a negative angle. Example: direction
            // (0, -1) gives 90, negated to -90, pointing the arrow down.
            Vector3 directionVector = (objPos - characterPos).normalized;
            float angle = Vector2.Angle(directionVector, Vector2.right);
            Quaternion rotation = Quaternion.Euler(0f,0f, characterPos.y > objPos.y ? -angle : angle);
            // Subtracting half the camera's pixel size makes the screen centre zero for
            // anchoredPosition. Example on 1920x1080 with the character at (960, 540) and the
            // target to the right: (50, 0) - (960, 540) + (960, 540) gives (50, 0).
            Vector3 radius = rotation * Vector3.right * arrowDistance;
            radius -= (Vector3)(mainCamera.pixelRect.size / 2f);

            Vector3 arrowScreenPosition = mainCamera.WorldToScreenPoint(characterPos) + radius;
            RectTransform arrowRectTransform = arrowData.arrow.GetComponent<RectTransform>();
            arrowRectTransform.anchoredPosition = arrowScreenPosition;
            arrowRectTransform.rotation = rotation;
        }

        if(isExistWrongDestroyedArrow)
        {
            // Each arrow of a destroyed unit goes back to the pool it came from before its entry
            // is dropped.
            for (int i = 0; i < arrowDatas.Count; i ++)
            {
                var arrowData = arrowDatas[i];
                if (arrowData.unit == null)
                {
                    arrowData.pool.Push(arrowData.arrow);
                    arrowDatas.Remove(arrowData);
                }
            }
        }
    }

    /// <summary>
    /// Markers take each door's position directly. The edge indicators are shared, so with several
    /// doors the last valid one in the list decides them.
    /// </summary>
    void UpdateDoorDirection()
    {
        foreach (var guideDoor in GuideDoorList)
        {
            // An entry whose door lost its play instance hides its marker but stays in the list
            // until the next rebuild.
            if (!guideDoor.IsValid())
            {
                if (guideDoor.guideObject.activeSelf)
                {
                    guideDoor.guideObject.SetActive(false);
                }
                continue;
            }

            Vector3 guidePos = guideDoor.GetPosition();
            Vector3 viewportPoint = mainCamera.WorldToViewportPoint(guidePos);
            // Only x is tested, so a door above or below the view is still treated as horizontally
            // on screen.
            bool isExistRight = viewportPoint.x > 1f;
            if (isExistRight != RightDirection.activeSelf)
            {
                RightDirection.SetActive(isExistRight);
            }
            bool isExistLeft = viewportPoint.x < 0f;
            if (isExistLeft != LeftDirection.activeSelf)
            {
                LeftDirection.SetActive(isExistLeft);
            }
            if (viewportPoint.x >= 0 && viewportPoint.x <= 1f)
            {
                if (!guideDoor.guideObject.activeSelf)
                {
                    guideDoor.guideObject.SetActive(true);
                }
                guideDoor.guideObject.transform.position = guidePos;
                // Left mirrors the right-facing art horizontally; up and down rotate it by 90
                // degrees either way. Portal entries report eRight.
                switch (guideDoor.GetDirection())
                {                    
                    case EDoorDirection.eLeft:
                        guideDoor.guideObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
                        guideDoor.guideObject.transform.localScale = new Vector3(-1f, 1f, 1f);
                        break;
                    case EDoorDirection.eRight:
                        guideDoor.guideObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
                        guideDoor.guideObject.transform.localScale = new Vector3(1f, 1f, 1f);
                        break;
                    case EDoorDirection.eUp:
                        guideDoor.guideObject.transform.localRotation = Quaternion.Euler(0, 0, 90f);
                        guideDoor.guideObject.transform.localScale = new Vector3(1f, 1f, 1f);
                        break;
                    case EDoorDirection.eDown:
                        guideDoor.guideObject.transform.localRotation = Quaternion.Euler(0, 0, -90f);
                        guideDoor.guideObject.transform.localScale = new Vector3(1f, 1f, 1f);
                        break;
                }
            }
           
        }
    }

    /// <summary>
    /// Because these follow enable state, door lists are not rebuilt while the component is
    /// disabled.
    /// </summary>
    private void OnEnable()
    {
        QuestAcceptor.OnChanged += QuestAcceptor_OnChanged;
        GameManager.OnDungeonStageStart += GameManager_OnDungeonStageStart;
    }

    private void OnDisable()
    {
        QuestAcceptor.OnChanged -= QuestAcceptor_OnChanged;
        GameManager.OnDungeonStageStart -= GameManager_OnDungeonStageStart;
    }

    /// <summary>
    /// Any other category returns null, and AttachArrow then adds nothing; a pool is also null when
    /// its template was unset.
    /// </summary>
    GameObjectPool GetCategoryArrowPool(QuestAcceptor.UnitCategory category)
    {
        switch(category)
        {
            case QuestAcceptor.UnitCategory.Request:
                return requireDirectionPool;
            case QuestAcceptor.UnitCategory.Complete:
                return completeDirectionPool;
            case QuestAcceptor.UnitCategory.Subject:
                return unitDirectionPool;
            default:
                return null;
        }
    }

    /// <summary>
    /// Detaching first keeps a unit from gathering a second arrow when it is guided again.
    /// </summary>
    private void QuestAcceptor_OnStartGuideUnit(Unit unit, QuestAcceptor.UnitCategory category, QuestInfo questInfo)
    {
        DetachArrow(unit);
        AttachArrow(unit, category, questInfo);
    }

    private void QuestAcceptor_OnStopGuideUnit(Unit unit, QuestAcceptor.UnitCategory category)
    {
        DetachArrow(unit);
    }

    private void AttachArrow(Unit unit, QuestAcceptor.UnitCategory category, QuestInfo questInfo)
    {
        GameObjectPool objPool = GetCategoryArrowPool(category);
        if (objPool == null) return;

        GuideArrowData arrowData = new GuideArrowData();
        arrowData.unit = unit;
        arrowData.arrow = objPool.Pop();
        arrowData.pool = objPool;
        // If the arrow carries a GUIData_Quest, it receives the quest info.
        GUIData_Quest guiData_quest = arrowData.arrow.GetComponent<GUIData_Quest>();
        if (guiData_quest != null)
        {
            guiData_quest.questInfo = questInfo;
        
        }
        arrowDatas.Add(arrowData);
    }

    private void DetachArrow(Unit unit)
    {
        // Matches by reference and takes only the first entry; a unit without an arrow is a no-op.
        GuideArrowData result = arrowDatas.Find(r => r.unit == unit);
        if (result == null) return;

        result.pool.Push(result.arrow);
        arrowDatas.Remove(result);
    }

    private void QuestAcceptor_OnChanged(QuestAcceptor quest)
    {
        FindGuideObject();
    }

    private void GameManager_OnDungeonStageStart(DungeonAddress address)
    {
        // PVP stages get no door guidance, and the edge indicators are left as they were.
        if (GameManager.instance.IsCurrentStagePVP(address)) return;

        RightDirection.SetActive(false);
        LeftDirection.SetActive(false);

        FindGuideObject();
    }

    /// <summary>
    /// Rebuilds the door markers from scratch. If there is no local game instance, the old markers
    /// are pooled and the list is left empty.
    /// </summary>
    private void FindGuideObject()
    {
        // Markers return to the pool before any early return below, so a failed lookup still
        // leaves an empty list.
        foreach (GuideDoor data in GuideDoorList)
        {
            guideDoorObjectPool.Push(data.guideObject);
        }

        GuideDoorList.Clear();

        GamePlayInstance instance = GamePlayInstanceManager.instance.GetLocalInstance();
        if (instance == null) return;

       
        // The using block disposes the query result on every exit, early returns included.
        using (var result = instance.unitManager.FindUnitsByType<NPC_Door>())
        {
            List<Unit> doors = result.units;
            if (doors == null) return;
            if (QuestAcceptor.instance == null) return;

            foreach (var state in QuestAcceptor.instance.questStateData.QuestStates)
            {
                // Only Epic quests are guided. A completed quest points to its completion trigger;
                // an unfinished one points to each unfinished sub-quest, so one quest can add
                // several doors.
                if (state.questInfo.eQuestType != EQuestType.Epic) continue;

                if (QuestAcceptor.instance.IsComplete(state))
                {
                    DungeonAddress addr = GetAddressFromKey(state.questInfo.completeTrigger);
                    if (addr == null || !addr.IsValid()) continue;

                    AddGuideDoor(doors, addr);
                }
                else
                {
                    foreach (SubQuestState subQuest in state.subQuests)
                    {
                        // Example: a sub-quest at 3 of 3 is skipped, one at 2 of 3 is guided.
                        if (subQuest.count >= subQuest.subQuestInfo.count) continue;

                        DungeonAddress addr = GetAddressFromKey(subQuest.trigger);
                        if (addr == null || !addr.IsValid()) continue;

                        AddGuideDoor(doors, addr);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Asks the dungeon data for the next door from the current stage toward address. A portal hop
    /// is allowed only while an active NPC_PortalBinder exists. The result is stored as that portal
    /// or the matching NPC_Door.
    /// </summary>
    void AddGuideDoor(List<Unit> doors, DungeonAddress address)
    {
        // A target in the current stage needs no door.
        if (GameManager.CurrentStageGuid == address.StageGuid) return;

        DungeonAddress portalAddress = null;
        NPC_PortalBinder portalBinder = null;
        GamePlayInstance instance = GamePlayInstanceManager.instance.GetLocalInstance();
        if (instance != null)
        {
            portalBinder = instance.unitManager.FindUnitByType<NPC_PortalBinder>();
            if (portalBinder != null && portalBinder.gameObject.activeSelf)
            {
                portalAddress = GameSaveData.instance.groupAddressData.portalAddress;
            }
        }

        DungeonData dungeonData = Starter.API.Dungeon.info;
        DungeonAddress current = new DungeonAddress(GameManager.CurrentDungeonGuid, GameManager.CurrentStageGuid);
        DoorData doorData = dungeonData.FindPath_NextDoor(current, address, portalAddress);

        if (doorData == null || doorData.target == null) return;

        if (doorData.portal)
        {
            GuideDoor guideDoor = new GuideDoor();
            guideDoor.doorData = null;
            guideDoor.portalObject = portalBinder.gameObject;
            guideDoor.guideObject = guideDoorObjectPool.Pop();
            guideDoor.guideObject.SetActive(false);
            GuideDoorList.Add(guideDoor);
        }
        else
        {

            NPC_Door doorUnit = null;
            // Looks for a door still in a play instance whose target GUID matches the path step;
            // doorUnit is reset after each miss, so it is non-null only on a match.
            for (int i = 0; i < doors.Count; i++)
            {
                doorUnit = doors[i] as NPC_Door;
                if (doorUnit == null) return;

                if (doorUnit.playInstance != null && doorUnit.target.ObjectGuid == doorData.target.ObjectGuid)
                {
                    break;
                }

                doorUnit = null;
            }

            if (doorUnit != null)
            {
                GuideDoor guideDoor = new GuideDoor();
                guideDoor.doorData = doorUnit;
                guideDoor.guideObject = guideDoorObjectPool.Pop();
                // Markers start hidden; UpdateDoorDirection shows them.
                guideDoor.guideObject.SetActive(false);

                GuideDoorList.Add(guideDoor);
            }
        }
    }

    /// <summary>
    /// Only these six trigger types yield an address; any other type returns null and that entry is
    /// skipped.
    /// </summary>
    DungeonAddress GetAddressFromKey(QuestTriggerKey key)
    {
        if (key.type != EQuestTrigger.Talk &&
            key.type != EQuestTrigger.EnterStage &&
            key.type != EQuestTrigger.KillMonster &&
            key.type != EQuestTrigger.KillBossMonster &&
            key.type != EQuestTrigger.CollectItem &&
            key.type != EQuestTrigger.HasItem)
            return null;

        return key.address;
    }

    /// <summary>
    /// Links a guided unit to its popped arrow and the pool that takes it back.
    /// </summary>
    public class GuideArrowData
    {
        public Unit unit;
        public GameObject arrow;
        public GameObjectPool pool;
    }

    /// <summary>
    /// One guidance target, either a door unit or a portal object, plus the marker drawn for it.
    /// </summary>
    private class GuideDoor
    {
        public NPC_Door doorData;
        public GameObject portalObject;
        public GameObject guideObject;

        /// <summary>
        /// A portal object is valid by itself; a door only while it still has a play instance.
        /// </summary>
        public bool IsValid()
        {
            return (doorData != null && doorData.playInstance != null) || portalObject != null;
        }

        public Vector3 GetPosition()
        {
            // The portal is checked first; Vector3.zero is the result when neither is usable.
            if(portalObject != null)
            {
                return portalObject.transform.localPosition;
            }

            if(doorData != null && doorData.playInstance != null)
            {
                return doorData.GetMoveTarget();
            }

            return Vector3.zero;
        }

        public EDoorDirection GetDirection()
        {
            if(doorData != null)
            {
                return doorData.doorDirection;
            }

            return EDoorDirection.eRight;
        }
    }

    private List<GuideDoor> GuideDoorList = new List<GuideDoor>();

    private List<GuideArrowData> arrowDatas = new List<GuideArrowData>();

    /// <summary>
    /// Cleared when a dialog or the guide UI opens and set again when they end; while false, Update
    /// does nothing.
    /// </summary>
    bool active = true;
}
