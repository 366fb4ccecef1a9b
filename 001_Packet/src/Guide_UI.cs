/*
 * Runs a step-by-step tutorial overlay. Show and ShowByGuid find a GuideObject and raise the
 * static OnShow event; each live Guide_UI instance then flattens the guide's sets into one step
 * list and starts the GuideProcessor coroutine. For each step the coroutine resolves a target
 * object, waits for it to become active, highlights it and waits until CurrGuideData is set to
 * null, which is the signal that ends a step. Every frame, Update slides a cut-out mask (four
 * background rects, a touch frame and a hidden button) toward the target. When the list is done,
 * End raises OnEnd, and that resets the shared state.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using TagId = System.Int32;
using UnityEngine;
using UnityEngine.UI;
using Newtonsoft.Json;
using Sirenix.OdinInspector;
using UniRx;
using CodeStage.AntiCheat.ObscuredTypes;
using TMPro;
using DoozyUI;
using HideInInspector = UnityEngine.HideInInspector;
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable CS0472


public class Guide_UI : MonoBehaviour
{
    /// <summary>
    /// Static events, so a single Show call reaches every instance that subscribed in Awake.
    /// </summary>
    public static event Action<GuideObject> OnShow;
    public static event Action OnEnd;

    public GameObject guideButton_Hidden;
    public GameObject guideTouch;
    public GameObject blockInput;
    public Vector2 MaskExtSize = new Vector2(20, 20);

    public RectTransform backgroundMask;
    public RectTransform backgroundUp;
    public RectTransform backgroundLeft;
    public RectTransform backgroundRight;
    public RectTransform backgroundDown;

    GameObject CurrTargetObj;
    GuideInfo _currGuideData;

    Animator touchAnimator;
    RectTransform touchTransform;
    Vector2 lastMaskPos;
    Vector2 lastMaskSize;
    Canvas canvas;

    Button guideButton;
    RectTransform guideButtonTransform;

    List<GuideInfo> currGuideDataList = new List<GuideInfo>();

    Camera camera;
    bool active;
    bool speech;
    bool guideRegionMoving;
    /// <summary>
    /// Set by Show and ShowByGuid and cleared by End, whether or not any instance handles the
    /// events.
    /// </summary>
    public static bool isGuideActive = false;

    /// <summary>
    /// The first item added to the inventory since the listener was attached; GetGuidWithCachedItem
    /// uses its guid in place of an empty guid field in a step. It is cleared only in OnEndGuideUI.
    /// </summary>
    InventoryItem cachedItem;

    /// <summary>
    /// Set by a SetRelativeBy_GUIData_Item_SlotInfo step and cleared by ClearRelative or a new run;
    /// GetRelativePath uses the pair to redirect later paths under relativePathRoot to the chosen
    /// child.
    /// </summary>
    string relativePathRoot;
    string relativePathFinded;
    int currSpeechIndex;

    GuideInfo CurrGuideData
    {
        get
        {
            return _currGuideData;
        }
        set
        {
            _currGuideData = value;
        }
    }

    /// <summary>
    /// List.Find returns the first guide with that name. If none matches, the method only logs and
    /// returns, so no event is sent and isGuideActive is not changed.
    /// </summary>
    public static void Show(string guideName)
    {
        GuideObject guide = DialogManager.instance.dialogDataManager.guides.Find(r => r.name == guideName);
        if (guide == null)
        {
            Debug.LogErrorFormat("There is no guide that has the name of '{0}'", guideName);
            return;
        }

        UIManager.SendGameEvent("ShowGuideUI");

        if (OnShow != null)
        {
            OnShow(guide);
        }
        isGuideActive = true;

    }

    /// <summary>
    /// Same flow as Show, but it matches on guid.
    /// </summary>
    public static void ShowByGuid(string guideguid)
    {
        GuideObject guide = DialogManager.instance.dialogDataManager.guides.Find(r => r.guid == guideguid);
        if (guide == null)
        {
            Debug.LogErrorFormat("There is no guide that has the guid of '{0}'", guideguid);
            return;
        }
        Debug.Log("ShowGuideUI");
        UIManager.SendGameEvent("ShowGuideUI");
        if (OnShow != null)
        {
            OnShow(guide);
        }
        isGuideActive = true;
    }

    /// <summary>
    /// Called at the end of GuideProcessor and also in the middle of a step, when FindGuideButton
    /// cannot find an item button.
    /// </summary>
    public static void End()
    {
        UIManager.SendGameEvent("EndGuideUI");
        
        if (OnEnd != null)
            OnEnd();
        isGuideActive = false;
    }

    /// <summary>
    /// Resolved lazily from the parent canvas and cached; SetMaskPosition needs it only when the
    /// target's camera does not cover the full viewport.
    /// </summary>
    Camera uiCamera
    {
        get
        {
            if (_uiCamera == null)
            {
                var canvas = GetComponentInParent<Canvas>();
                _uiCamera = canvas.worldCamera;
            }
            return _uiCamera;
        }
    }
    /// <summary>
    /// Maps a step's guid to the object that step highlighted, so that later steps with
    /// rootObjectGuid can resolve their path beneath it. This class never removes entries, so they
    /// outlive the guide that stored them.
    /// </summary>
    Dictionary<string, GameObject> m_savedObjects = new Dictionary<string, GameObject>();
    Camera _uiCamera;

    /// <summary>
    /// With anchors and pivot at the bottom-left corner, anchoredPosition is an offset from the
    /// canvas's bottom-left corner, which the arithmetic in SetMaskRects relies on.
    /// </summary>
    private static void MakeAnchorPivotZero(RectTransform rect)
    {
        rect.anchorMax = Vector2.zero;
        rect.anchorMin = Vector2.zero;
        rect.pivot = Vector2.zero;
    }

    /// <summary>
    /// Subscribing to the static events here and unsubscribing in OnDestroy keeps the events from
    /// holding destroyed instances.
    /// </summary>
    private void Awake()
    {
        OnShow += OnShowGuideUI;
        OnEnd += OnEndGuideUI;
    }

    private void OnDestroy()
    {
        OnEnd -= OnEndGuideUI;
        OnShow -= OnShowGuideUI;
    }

    /// <summary>
    /// The list holds the same GuideInfo objects as the asset rather than clones, so targetObject
    /// is written into the shared steps. StopAllCoroutines cancels any earlier run, including a
    /// pending CheckDeactive, before the new run starts.
    /// </summary>
    void OnShowGuideUI(GuideObject guide)
    {
        Debug.Log("OnShowGuideUI");
        currGuideDataList.Clear();
        foreach (GuideInfoSet set in guide.sets)
        {
            currGuideDataList.AddRange(set.infos);
        }

        ResetTouch();
        currSpeechIndex = 0;

        StopAllCoroutines();
        StartCoroutine(GuideProcessor());

        SetTouchAnimState(true);
    }

    /// <summary>
    /// Zeroing lastMaskPos and lastMaskSize makes the next guide's highlight start its slide from
    /// the origin.
    /// </summary>
    void OnEndGuideUI()
    {
        currGuideDataList.Clear();
        Reset();

        lastMaskPos = Vector2.zero;
        lastMaskSize = Vector2.zero;

        cachedItem = null;
        Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;
    }
    private void OnEnable()
    {
        canvas = GetComponentInParent<Canvas>();

        if (canvas != null)
        {
            camera = canvas.worldCamera;
        }

        if (guideTouch != null)
        {
            touchAnimator = guideTouch.GetComponent<Animator>();
            touchTransform = guideTouch.GetComponent<RectTransform>();
        }

        if (guideButton_Hidden != null)
        {
            guideButton = guideButton_Hidden.GetComponent<Button>();
            guideButtonTransform = guideButton_Hidden.GetComponent<RectTransform>();
        }

        MakeAnchorPivotZero(touchTransform);
        MakeAnchorPivotZero(guideButtonTransform);
        MakeAnchorPivotZero(backgroundMask);
        MakeAnchorPivotZero(backgroundUp);
        MakeAnchorPivotZero(backgroundLeft);
        MakeAnchorPivotZero(backgroundRight);
        MakeAnchorPivotZero(backgroundDown);
    }

    private void OnDisable()
    {
        Reset();
        currGuideDataList.Clear();
    }

    void Guide_Speech_OnEnd()
    {
        Guide_Speech.OnEnd -= Guide_Speech_OnEnd;

        speech = false;
    }

    /// <summary>
    /// Returns true for the two steps that only change path redirection, which GuideProcessor then
    /// skips without highlighting, and false for every other type. For SetRelativeBy, the target is
    /// a container: the first child whose GUIData_Item slot type matches the item's equip slot
    /// becomes relativePathFinded, and the step's path becomes relativePathRoot.
    /// </summary>
    bool ProcessRelativePath(GuideInfo guide)
    {
        if (guide.type == GuideInfo.Type.ClearRelative)
        {
            relativePathRoot = null;
            relativePathFinded = null;
            return true;
        }
        if (guide.type == GuideInfo.Type.SetRelativeBy_GUIData_Item_SlotInfo)
        {
            if (guide.targetObject == null)
                return true;

            var guid = GetGuidWithCachedItem(guide.itemGuid);

            if (cachedItem != null && string.IsNullOrEmpty(guid))
                guid = cachedItem.item_guid;

            var info = ItemManager.instance.GetItemInfoByGuid(guid);
            if (info == null || info.EquipSlotInfo == null)
                return true;

            for (int i = 0; i < guide.targetObject.transform.childCount; i++)
            {
                var child = guide.targetObject.transform.GetChild(i);
                if (child == null)
                    continue;

                var data = child.GetComponentInChildren<GUIData_Item>(true);
                if (data.slotInfo == null)
                    continue;

                if (data.slotInfo.type == info.equipSlot)
                {
                    relativePathRoot = guide.path;
                    relativePathFinded = child.gameObject.GetPathInScene();
                    return true;
                }
            }

            return true;
        }
        return false;
    }

    /// <summary>
    /// The coroutine that drives a whole guide, one step at a time. It is stopped and restarted by
    /// each OnShowGuideUI.
    /// </summary>
    IEnumerator GuideProcessor()
    {
        Debug.Log("GuideProcessor");
        Reset();
        Guide_Speech.End();

        relativePathRoot = null;
        relativePathFinded = null;

        // Removing the handler before adding it keeps it registered only once, even if a previous
        // run did not reach OnEndGuideUI.
        Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;
        Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;

        if (blockInput != null)
            blockInput.SetActive(true);

        yield return new WaitForSeconds(0.3f);

        foreach (var guide in currGuideDataList)
        {
            // Runs for every step, including the path-control types, so that the SetRelativeBy
            // container is resolved before ProcessRelativePath reads targetObject.
            yield return StartCoroutine(SetTargetObject(guide));

            if (ProcessRelativePath(guide))
                continue;

            // A step that cannot be resolved ends the entire guide through the End call after the
            // loop.
            if (guide.targetObject == null)
            {
                Debug.LogErrorFormat("Guide target object is null. path : {0}", guide.path);
                break;
            }

            // Gives the target up to 1.5 s of real time to become active in the hierarchy, then
            // waits one more frame.
            yield return StartCoroutine(WaitForDeactive(guide.targetObject, 1.5f));
            yield return null;

            // An inactive target with no waitForActiveTime skips the step; otherwise the wait
            // runs, and the activity check below decides whether the step is kept.
            if (guide.targetObject.activeInHierarchy == false)
            {
                if (guide.waitForActiveTime <= 0)
                    continue;

                yield return StartCoroutine(WaitForTargetActive(guide.targetObject, guide.waitForActiveTime));
            }

            if (guide.targetObject.activeInHierarchy == false)
                continue;

            // CurrGuideData must be set first, because FindGuideButton reads it.
            CurrGuideData = guide;

            CurrTargetObj = FindGuideButton();
            // 저장해둔다.
            m_savedObjects[guide.guid] = CurrTargetObj;

            active = true;

            // WaitDeactive steps show no speech bubble.
            if (guide.type != GuideInfo.Type.WaitDeactive)
                Guide_Speech.Show(guide.description, true);

            yield return StartCoroutine(WaitForClick());

            Guide_Speech.End();
            // Clearing the step data and target stops Update from moving the mask between steps.
            Reset();

            yield return StartCoroutine(WaitUIAnimation(0.1f));

            // End, when called in the middle of a step, empties this list; breaking here stops the
            // loop once the guide has been ended.
            if (CommonUtil.IsEmpty(currGuideDataList))
                break;
        }

        Guide_Speech.End();
        End();
    }

    /// <summary>
    /// Keeps only the first item added; later additions are ignored until OnEndGuideUI clears
    /// cachedItem.
    /// </summary>
    void Inventory_OnAddItem(InventoryItem item, int count)
    {
        if (cachedItem != null)
            return;

        cachedItem = item;
    }

    /// <summary>
    /// Returns as soon as the target is active in the hierarchy. Otherwise it checks every 0.25 s
    /// of real time until the time runs out; with 1.5 s that is at most six waits.
    /// </summary>
    IEnumerator WaitForDeactive(GameObject target, float time)
    {
        float deltaTime = 0.25f;

        while (time > 0)
        {
            if (target.activeInHierarchy == true)
                break;

            yield return new WaitForSecondsRealtime(deltaTime);
            time -= deltaTime;
        }
    }

    /// <summary>
    /// With a target, it waits until CurrGuideData becomes null. ExecuteGuide, SetMaskPosition or
    /// CheckDeactive sets it to null. Without a target, it resumes on the first frame without a
    /// fresh left-button press.
    /// </summary>
    IEnumerator WaitForClick()
    {
        yield return new WaitWhile(() =>
        {
            if (CurrTargetObj != null)
                return CurrGuideData == null ? false : true;
            else
                return Input.GetMouseButtonDown(0);
        });
    }

    /// <summary>
    /// Counts down with unscaled frame time, so it also runs while timeScale is 0, and hides the
    /// mask each frame. GuideProcessor re-checks the target's activity afterward.
    /// </summary>
    IEnumerator WaitForTargetActive(GameObject target, float time)
    {
        float delay = time;

        while (delay > 0)
        {
            delay -= Time.unscaledDeltaTime;
            SetMaskVisible(false);

            yield return null;
        }
    }

    /// <summary>
    /// A non-empty guid is returned unchanged. An empty or null guid becomes the cached item's guid
    /// when an item is cached. Example: itemGuid "" after an item was picked up gives that item's
    /// guid. It is also applied to unit and character guids.
    /// </summary>
    string GetGuidWithCachedItem(string guid)
    {
        if (cachedItem == null)
            return guid;

        if (string.IsNullOrEmpty(guid))
            return cachedItem.item_guid;

        return guid;
    }

    /// <summary>
    /// Fills guide.targetObject in one of three ways: a Unit step goes from the character info to
    /// the unit by prefabID; a step with rootObjectGuid walks below a saved object; any other step
    /// looks up its path, after relative redirection.
    /// </summary>
    IEnumerator SetTargetObject(GuideInfo guide)
    {
        if(guide.type == GuideInfo.Type.Unit)
        {
            CharacterInfo tempinfo = Starter.API.Character.GetInfo(GetGuidWithCachedItem(guide.unitGuid));
            if(tempinfo != null)
            {
                Unit tempUnit = GameManager.character.unitManager.FindUnitByID(tempinfo.prefabID);
                if(tempUnit != null)
                {
                    guide.targetObject = tempUnit.gameObject;
                }
                else
                {
                    Debug.LogError("There is no unit to guide.");
                }
            }
            else
            {
                Debug.LogError("There is no charinfo to guide.");
            }


            yield break;
        }

        // Walks the path segments that come after the saved root's own depth. Example: root at
        // "Canvas/Popup" and path "Canvas/Popup/List/Button" give Find("List") and then
        // Find("Button").
        if (!string.IsNullOrEmpty(guide.rootObjectGuid))
        {
            // 게임 오브젝트 경로를 그냥 넘기지 않고 형태를 바꿔서 넘기는 일을 그만두기 위한 조치.
            GameObject root = null;
            if (m_savedObjects.TryGetValue(guide.rootObjectGuid, out root))
            {
                string resultPath = root.GetPathInScene();
                string[] rootSplit = resultPath.Split('/');
                string[] fullSplit = guide.path.Split('/');

                GameObject currentObject = root;
                for (int i = rootSplit.Length; i < fullSplit.Length; ++i)
                {
                    currentObject = currentObject.transform.Find(fullSplit[i]).gameObject;
                }

                guide.targetObject = currentObject;
            }
            else
            {
                Debug.LogErrorFormat("There is no saved guideObject. (guid:{0})", guide.rootObjectGuid);
                guide.targetObject = null;
            }
        }
        else
        {
            var relativePath = GetRelativePath(guide.path);
            guide.targetObject = UnityUtil.GetGameObjectFromPath(relativePath);
        }


        // Fallback: waits until scene loading ends and the scene named in the path is loaded,
        // pauses 0.3 s, then looks up the unredirected path.
        if (guide.targetObject == null)
        {
            yield return new WaitWhile(() =>
            {
                return GUISceneManager.instance.IsLoading();
            });

            yield return new WaitWhile(() =>
{
    return UnityUtil.IsSceneLoadFinish(guide.path) == false;
});

            yield return new WaitForSeconds(0.3f);

            guide.targetObject = UnityUtil.GetGameObjectFromPath(guide.path);
        }
    }

    /// <summary>
    /// Replaces the segment that follows relativePathRoot with relativePathFinded. Example: root
    /// "Canvas/Equip/Slots", found "Canvas/Equip/Slots/Slot3" and path
    /// "Canvas/Equip/Slots/Slot0/Icon" give "Canvas/Equip/Slots/Slot3/Icon". A path with no slash
    /// after that segment, or one outside the root, is returned unchanged.
    /// </summary>
    string GetRelativePath(string path)
    {
        if (string.IsNullOrEmpty(relativePathRoot))
            return path;

        if (string.IsNullOrEmpty(relativePathFinded))
            return path;

        if (path.StartsWith(relativePathRoot) == false)
            return path;

        if (path.Length == relativePathRoot.Length)
            return path;

        var nextSlash = path.IndexOf('/', relativePathRoot.Length + 1);
        if (nextSlash < 0 || nextSlash >= path.Length)
            return path;

        return relativePathFinded + path.Substring(nextSlash);
    }

    /// <summary>
    /// While the highlight is moving, the hidden button is not interactable, so a click counts only
    /// after the highlight settles. Resetting the opposite trigger keeps a stale trigger from
    /// firing later. Without an animator, nothing changes, including guideRegionMoving.
    /// </summary>
    void SetTouchAnimState(bool moveing)
    {
        if (touchAnimator == null)
            return;

        if (moveing)
        {
            touchAnimator.SetTrigger("Move_Start");
            touchAnimator.ResetTrigger("Move_End");
            guideButton.interactable = false;
        }
        else
        {
            touchAnimator.SetTrigger("Move_End");
            touchAnimator.ResetTrigger("Move_Start");
            guideButton.interactable = true;
        }

        guideRegionMoving = moveing;
    }

    /// <summary>
    /// Puts the touch frame at the world origin with zero size, which is where the next slide
    /// starts from.
    /// </summary>
    void ResetTouch()
    {
        lastMaskPos = new Vector2(0, 0);
        lastMaskSize = new Vector2(0, 0);
        touchTransform.transform.position = lastMaskPos;
        touchTransform.sizeDelta = lastMaskSize;
    }

    /// <summary>
    /// Runs every frame. If the target has become inactive, the step is ended by clearing
    /// CurrGuideData.
    /// </summary>
    void SetMaskPosition()
    {
        if (CurrTargetObj != null)
        {
            if (CurrTargetObj.activeInHierarchy == false)
            {
                CurrGuideData = null;
                return;
            }
        }

        if (CurrGuideData == null)
            return;

        if (CurrTargetObj == null)
        {
            return;
        }

        Vector2 size = Vector2.zero;
        Vector2 pos = Vector2.zero;

        if (CurrGuideData.type == GuideInfo.Type.Unit)
        {
            CharacterInfo tempinfo = Starter.API.Character.GetInfo(GetGuidWithCachedItem(CurrGuideData.unitGuid));
            if(tempinfo == null)
            {
                CurrGuideData = null;
                return;
            }
            // Units are in the world, so their position is projected through the main camera to
            // screen space and then into the UI camera. The offset is divided by 100, the size
            // comes from the step data, and there is no sliding.
            Vector2 clickPos = UIManager.GetUICamera.ScreenToWorldPoint(CameraTrace.mainCamera.WorldToScreenPoint(CurrTargetObj.transform.position));
            pos = clickPos + CurrGuideData.offset / 100f;
            size = CurrGuideData.size;
        }
        else
        {
            var rect = CurrTargetObj.GetComponent<RectTransform>();
            Vector3[] corners = new Vector3[4];
            rect.GetWorldCorners(corners);
            Vector3 clickPos = (corners[0] + corners[2]) / 2f;

            var targetCanvas = CurrTargetObj.GetComponentInParent<Canvas>();
            var targetCamera = targetCanvas.worldCamera;

            if (targetCamera != null && uiCamera != null)
            {
                // A camera whose viewport rect is not the full screen needs its viewport
                // coordinates remapped into that rect before converting through the UI camera.
                if (targetCamera.rect.xMin != 0 || targetCamera.rect.yMin != 0 || targetCamera.rect.xMax != 1 || targetCamera.rect.yMax != 1)
                {
                    Vector3 temp = targetCamera.WorldToViewportPoint(clickPos);
                    temp.x = targetCamera.rect.xMin + targetCamera.rect.width * temp.x;
                    temp.y = targetCamera.rect.yMin + targetCamera.rect.height * temp.y;
                    clickPos = uiCamera.ViewportToWorldPoint(temp);
                }
            }

            // Slides at 30 world units per second of unscaled time, so the highlight glides from
            // its last position instead of jumping.
            pos = Vector3.MoveTowards(lastMaskPos, clickPos, 30.0f * Time.unscaledDeltaTime);
            size = rect.rect.size;

            // Truncating the size to whole numbers helps the equality check below settle once the
            // mask has reached the target.
            size.x = (int)size.x;
            size.y = (int)size.y;
        }

        // An unchanged position and size mean the slide is finished, so the animation ends and the
        // button becomes clickable; any change restarts the moving state.
        if (lastMaskPos == pos && lastMaskSize == size)
        {
            if (guideRegionMoving)
                SetTouchAnimState(false);

            return;
        }
        else
        {
            if (!guideRegionMoving)
                SetTouchAnimState(true);
        }

        lastMaskPos = pos;
        lastMaskSize = size;

        SetMaskRects(size, pos);
    }

    /// <summary>
    /// Example with MaskExtSize 20x20: a 100x40 target gives a 120x60 hidden button and a 150x90
    /// touch frame and mask. Setting the world position and then subtracting half the size from
    /// anchoredPosition centers these bottom-left-pivoted rects on touchPos. For GuideObject steps,
    /// the hidden button covers the whole canvas instead.
    /// </summary>
    void SetMaskRects(Vector2 size, Vector2 touchPos)
    {
        size += MaskExtSize;

        RectTransform canvasRect = transform as RectTransform;
        var canvasSize = canvasRect.rect.size;

        if (CurrGuideData != null && CurrGuideData.type == GuideInfo.Type.GuideObject)
        {
            guideButtonTransform.position = Vector3.zero;
            guideButtonTransform.sizeDelta = canvasSize;
            guideButtonTransform.anchoredPosition -= canvasSize * 0.5f;
        }
        else
        {
            guideButtonTransform.position = touchPos;
            guideButtonTransform.sizeDelta = size;
            guideButtonTransform.anchoredPosition -= size * 0.5f;
        }

        var touchSize = size + new Vector2(30.0f, 30.0f);

        touchTransform.transform.position = touchPos;
        touchTransform.sizeDelta = touchSize;
        touchTransform.anchoredPosition -= touchSize * 0.5f;

        backgroundMask.transform.position = touchPos;
        backgroundMask.sizeDelta = touchSize;
        backgroundMask.anchoredPosition -= touchSize * 0.5f;

        var currAnchoredPos = touchTransform.anchoredPosition;

        // The four rects frame the hole: down spans the full width below it, up spans the full
        // width above it, and left and right fill its row. Example: canvas 1080x1920, touch at
        // (400,800) with size 150x90 gives up at y 890 with height 1030, down with height 800,
        // left with width 400, and right at x 550 with width 530.
        var half = canvasSize * 0.5f;
        var sizeHalf = touchSize * 0.5f;

        // up
        backgroundUp.anchoredPosition = new Vector2(0, currAnchoredPos.y + touchSize.y);
        backgroundUp.sizeDelta = new Vector2(canvasSize.x, canvasSize.y - currAnchoredPos.y - touchSize.y);

        // down
        backgroundDown.anchoredPosition = new Vector2(0, 0);
        backgroundDown.sizeDelta = new Vector2(canvasSize.x, currAnchoredPos.y);

        var rightSize = currAnchoredPos.x - sizeHalf.x;
        // left
        backgroundLeft.anchoredPosition = new Vector2(0, currAnchoredPos.y);
        backgroundLeft.sizeDelta = new Vector2(currAnchoredPos.x, touchSize.y);

        var leftSize = (canvasSize.x - currAnchoredPos.x - sizeHalf.x);
        // right
        backgroundRight.anchoredPosition = new Vector2(currAnchoredPos.x + touchSize.x, currAnchoredPos.y);
        backgroundRight.sizeDelta = new Vector2(canvasSize.x - currAnchoredPos.x - touchSize.x, touchSize.y);
    }

    /// <summary>
    /// With CurrGuideData null, SetMaskPosition does nothing until the next step sets it.
    /// </summary>
    void Reset()
    {
        CurrGuideData = null;
        CurrTargetObj = null;

        active = false;
    }

    /// <summary>
    /// Shows the mask and picks the object to highlight for the current step type. Types not
    /// handled below return null.
    /// </summary>
    GameObject FindGuideButton()
    {
        if (CurrGuideData == null)
            return null;

        bool itemExist = false;

        SetMaskVisible(true);

        GameObject ret = null;

        switch (CurrGuideData.type)
        {
            case GuideInfo.Type.Button:
            case GuideInfo.Type.GuideObject:
            case GuideInfo.Type.Unit:
                ret = CurrGuideData.targetObject;
                break;
            // The list is scrolled first so that the item is in view. If no button is found for
            // the item, the whole guide ends. A non-empty relativePath narrows the highlight to a
            // child of the item's object.
            case GuideInfo.Type.ItemUse:

                GUI_ItemList itemlist = CurrGuideData.targetObject.GetComponent<GUI_ItemList>();
                if (itemlist != null)
                {
                    SetScrollRectPosition(itemlist);

                    GameObject itemObj;
                    GUIData_Item data;

                    ret = itemlist.GetItemButton(GetGuidWithCachedItem(CurrGuideData.itemGuid), out itemExist, out itemObj, out data);
                    if (ret == null)
                    {
                        End();
                        return null;
                    }

                    if (!string.IsNullOrEmpty(CurrGuideData.relativePath))
                    {
                        ret = itemObj.transform.Find(CurrGuideData.relativePath).gameObject;
                    }
                }
                else
                {
                    var shopList = CurrGuideData.targetObject.GetComponent<GUI_ShopList>();
                    if (shopList != null)
                    {
                        ret = shopList.GetItemButton(GetGuidWithCachedItem(CurrGuideData.itemGuid), out itemExist, out var itemObj, out var data);
                        if (ret == null)
                        {
                            End();
                            return null;
                        }

                        if (!string.IsNullOrEmpty(CurrGuideData.relativePath))
                        {
                            ret = itemObj.transform.Find(CurrGuideData.relativePath).gameObject;
                        }
                    }
                }
                break;
            case GuideInfo.Type.Manufacture:

                var manufacture = CurrGuideData.targetObject.GetComponent<GUI_ItemList>();

                GameObject itemObj2;
                GUIData_Item data2;

                ret = manufacture.GetItemButton(GetGuidWithCachedItem(CurrGuideData.itemGuid), out itemExist, out itemObj2, out data2);

                if (itemExist == false)
                    currSpeechIndex--;

                break;
            case GuideInfo.Type.SelectCharacter:
                GUI_CharacterList character = CurrGuideData.targetObject.GetComponent<GUI_CharacterList>();
                ret = character.GetCharacterButton(GetGuidWithCachedItem(CurrGuideData.characterGuid));
                break;
            case GuideInfo.Type.SelectCharacterInGroup:
                var characterInGroup = CurrGuideData.targetObject.GetComponent<GUI_GroupManagement>();
                ret = characterInGroup.GetCharacterButton(GetGuidWithCachedItem(CurrGuideData.characterGuid));
                break;
            // The mask is hidden and CheckDeactive ends the step once the target deactivates.
            case GuideInfo.Type.WaitDeactive:
                ret = CurrGuideData.targetObject;
                SetMaskVisible(false);
                StartCoroutine(CheckDeactive());
                break;
        }
        return ret;
    }

    /// <summary>
    /// Counts only elements that have GUIData_Item up to the first match, then sets t = 1 -
    /// index/length. Example: 10 elements with the item at index 4 give t = 0.6. With no match, the
    /// index equals the number of elements with data, so t is 0 when all of them have data.
    /// </summary>
    void SetScrollRectPosition(GUI_ItemList guiItemList)
    {
        if (guiItemList == null || guiItemList.guiElements.Length <= 0)
            return;

        ScrollRect scrollRect = CurrGuideData.targetObject.GetComponentInParent<ScrollRect>();
        if (scrollRect != null)
        {
            var targetIndex = 0;
            foreach (var element in guiItemList.guiElements)
            {
                GUIData_Item guiItemData = element.GetComponent<GUIData_Item>();
                if (guiItemData == null)
                    continue;

                if (guiItemData.ItemInfo.guid == GetGuidWithCachedItem(CurrGuideData.itemGuid))
                    break;

                targetIndex++;
            }

            var t = 1 - (targetIndex / (float)guiItemList.guiElements.Length);

            if (scrollRect.vertical)
                scrollRect.verticalNormalizedPosition = t;

            if (scrollRect.horizontal)
                scrollRect.horizontalNormalizedPosition = t;
        }
    }

    IEnumerator WaitUIAnimation(float time)
    {
        active = false;

        yield return new WaitForSecondsRealtime(time);

        active = true;
    }

    /// <summary>
    /// After 0.5 s, input blocking is lifted so the player can use the target. While the step is
    /// unchanged, blocking returns when the element starts hiding. The loop ends when the target's
    /// own active flag turns off; blocking is then restored and CurrGuideData cleared, which ends
    /// the step.
    /// </summary>
    IEnumerator CheckDeactive()
    {
        yield return new WaitForSeconds(0.5f);
        
        if (blockInput != null)
            blockInput.SetActive(false);

        UIElement element = null;
        if (CurrTargetObj != null)
            element = CurrTargetObj.GetComponent<UIElement>();

        while (CurrGuideData != null && CurrGuideData.type == GuideInfo.Type.WaitDeactive && CurrTargetObj != null)
        {
            if (element != null && element.IsHiding() == true)
            {
                if (blockInput != null)
                    blockInput.SetActive(true);
            }

            if (CurrTargetObj.activeSelf == false)
                break;

            yield return null;
        }

        if (blockInput != null)
            blockInput.SetActive(true);

        CurrGuideData = null;
    }

    /// <summary>
    /// Drives the mask every frame for as long as a step is set.
    /// </summary>
    void Update()
    {
        SetMaskPosition();
    }

    /// <summary>
    /// Forwards a click on the highlight to the target: its Button's onClick when interactable, or
    /// else a GUI_SelectionElement in its children. GuideObject steps invoke nothing. CurrGuideData
    /// is cleared in every case, which ends WaitForClick even when nothing was invoked.
    /// </summary>
    public void ExecuteGuide()
    {
        if (CurrTargetObj != null && CurrTargetObj.activeInHierarchy)
        {
            if (CurrGuideData == null || CurrGuideData.type != GuideInfo.Type.GuideObject)
            {
                Button button = CurrTargetObj.GetComponent<Button>();
                if(button == null || button.interactable == true)
                {
                    // button이 있으면 button 에 onclick 실행
                    if (button != null)
                        button.onClick.Invoke();
                    else
                    {
                        //button 이 없으면 GUI
                        var element = CurrTargetObj.GetComponentInChildren<GUI_SelectionElement>();
                        if (element != null)
                            element.Select();

                    }
                }
               
            }
        }
        CurrGuideData = null;
    }

    /// <summary>
    /// The hidden button's active flag stands for all seven objects, which are always toggled
    /// together.
    /// </summary>
    void SetMaskVisible(bool show)
    {
        if (guideButton_Hidden.activeSelf == show)
            return;

        guideButton_Hidden.SetActive(show);
        guideTouch.SetActive(show);
        backgroundMask.gameObject.SetActive(show);
        backgroundUp.gameObject.SetActive(show);
        backgroundLeft.gameObject.SetActive(show);
        backgroundRight.gameObject.SetActive(show);
        backgroundDown.gameObject.SetActive(show);
    }
}
