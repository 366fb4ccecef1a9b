/*
 * Shows an item's attack-range indicator while the player presses the item and drags off it, then
 * hands a drop to the indicator's DragToFieldHandler. Each time the item changes, a fresh copy of
 * the item's range prefab is created hidden, and its handler is cached. Pressing on a usable item
 * starts the DragStart coroutine, which runs once per frame until pointer-up. During the drag, the
 * indicator shows while the pointer is outside this element and hides when it returns. While
 * shown, the indicator is aimed at the nearest in-range unit. On release, a drop fires only if the
 * indicator is still visible.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// Start calls GetComponent for this type, so the attribute makes sure the component is present.
/// </summary>
[RequireComponent(typeof(GUIData_Item))]
public class GUI_RangeGuide : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler, IPointerEnterHandler
{
    /// <summary>
    /// These listeners are raised together with the handler calls: onDragStart from ShowRange,
    /// onDragUpdate on every aimed frame, onDragEnd from HideRange, and onDrop on a release with
    /// the indicator shown.
    /// </summary>
    public UnityEvent onDragStart;
    public UnityEvent onDragUpdate;
    public UnityEvent onDragEnd;
    public UnityEvent onDrop;

    /// <summary>
    /// startDrag stays true from pointer-down to pointer-up and keeps the DragStart loop alive.
    /// inside is true while the pointer is over this element.
    /// </summary>
    bool startDrag = false;
    bool inside = false;
    GUIData_Item guiItem;
    /// <summary>
    /// Holds the scene instance made from the item's prefab, not the asset itself, and this
    /// component destroys it on the next item change.
    /// </summary>
    GameObject rangePrefab;
    DragToFieldHandler handler;

    void Start()
    {
        guiItem = GetComponent<GUIData_Item>();
        guiItem.OnChanged += GuiItem_OnChanged;
        // Runs the change handler once by hand, so the item that is already assigned gets its
        // range instance.
        GuiItem_OnChanged(guiItem);
    }

    private void OnDestroy()
    {
        if (guiItem != null)
        {
            guiItem.OnChanged -= GuiItem_OnChanged;
        }
    }

    private void GuiItem_OnChanged(GUIData_Item gui)
    {
        // The old instance is destroyed first, so switching items leaves at most one range object
        // from this component.
        if (rangePrefab != null)
        {
            Destroy(rangePrefab);
            rangePrefab = null;
        }

        if (gui.ItemInfo == null || gui.ItemInfo.rangePrefab == null)
        {
            return;
        }

        // With no root objects the copy is created at scene root. Otherwise it is parented under
        // the scene's first root object.
        if (gameObject.scene.rootCount <= 0)
        {
            rangePrefab = Instantiate(gui.ItemInfo.rangePrefab);
        }
        else
        {
            var map = gameObject.scene.GetRootGameObjects()[0];
            rangePrefab = Instantiate(gui.ItemInfo.rangePrefab, map.transform);
        }
        // The copy starts hidden, and only ShowRange makes it visible.
        rangePrefab.SetActive(false);
        handler = rangePrefab.GetComponent<DragToFieldHandler>();
    }

    void OnEnable()
    {
        // OnEnable runs before Start, so on the first enable rangePrefab is still null and this
        // does nothing. Later enables hide any indicator left from before.
        HideRange();
    }

    private void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            // Clearing startDrag makes the coroutine leave its loop after the pause. Because
            // HideRange has already made the indicator inactive, the release step finds it
            // inactive and no drop happens.
            if (startDrag || inside)
            {
                startDrag = false;
                inside = false;
                HideRange();
            }
        }
    }

    /// <summary>
    /// Returns false if there is no inventory item, if no saved character matches the target uid,
    /// or if that character's CurrentHealth is 0 or below. Character-type items check their own uid
    /// instead of the selected character.
    /// </summary>
    private bool CheckUsable()
    {
        if (guiItem == null || guiItem.inventory_item == null)
        {
            return false;
        }

        long targetUid = GameManager.SelectedCharacterUID;

        //파츠의 경우 파츠를 사용한다
        if (guiItem.inventory_item.iteminfo.type == ItemInfo.ItemType.Character)
        {
            targetUid = guiItem.inventory_item.uid;
        }
        CharacterSaveData character = GameManager.myPlayerData.GetCharacter(targetUid);
        if (character == null)
        {
            return false;
        }

        //체력이 없을 경우
        if (character.CurrentHealth <= 0)
        {
            return false;
        }

        return true;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (!CheckUsable())
        {
            return;
        }

        // inside starts true because the press begins on this element, so the indicator stays
        // hidden until the pointer leaves it.
        startDrag = true;
        inside = true;

        if (rangePrefab == null)
        {
            string itemName = guiItem != null && guiItem.ItemInfo != null ? guiItem.ItemInfo.Name : string.Empty;
            Debug.LogError(string.Format("rangePrefab is null (itemName : {0})", itemName));
            return;
        }
        StartCoroutine(DragStart());
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        // The coroutine sees the cleared flag on its next frame and runs the release step.
        startDrag = false;
    }

    void ShowRange()
    {
        if (rangePrefab != null)
        {
            rangePrefab.SetActive(true);
            handler.OnDragStart();
            if (onDragStart != null)
            {
                onDragStart.Invoke();
            }
        }
    }

    void HideRange()
    {
        if (rangePrefab != null)
        {
            rangePrefab.SetActive(false);
            handler.OnDragEnd();
            if (onDragEnd != null)
            {
                onDragEnd.Invoke();
            }
        }
    }

    /// <summary>
    /// 현재 대상으로 선택되어있는 몬스터나, 수정구를 찾음, 거리 판정도 체크함
    /// </summary>
    /// <returns></returns>
    Vector2 GetTargetPosition()
    {
        //대상을 기본 외관으로 설정
        Vector2 targetPos = (Vector2)GameManager.character.position;

        //팀 유닛을 찾은다음 적팀의 capturedUnit 리스트에서 타겟을 찾는다
        UnitsFindResult result = GameManager.character.FindTeamUnits(GameManager.character.team, true);

        //현재 위치와 타겟 위치를 구한다
        Unit unit = GameManager.character.FindNearestUnit(GameManager.character.position, 10f, result.units);
        // Returns the position of the nearest unit within 10 units, taken from the FindTeamUnits
        // result, when the handler also reports it in range. Otherwise it returns the character's
        // own position. For example, a unit 6 units away but out of the handler's range gives the
        // character's position.
        if (unit != null)
        {
            //몬스터 위치 설정
            targetPos = (Vector2)unit.position;

            //표시된 rangePosition 값이 유효한지 조사한다
            //드래그 시작한 아이템의 사정거리를 구한다
            if (handler != null)
            {
                // The handler is given the current character before the range test.
                handler.CurrentCharacter = GameManager.character;
                //사정거리 밖이면
                if (!handler.IsTargetInRange(unit.position))
                {
                    //아이템의 target을 없앤다
                    targetPos = (Vector2)GameManager.character.position;
                }
            }
        }
        else
        {
            targetPos = (Vector2)GameManager.character.position;
        }
        return targetPos;
    }

    IEnumerator DragStart()
    {
        Controller_User controller = GameManager.character.GetComponent<Controller_User>();
        // The Controller_User component stays disabled for the whole drag and is switched back on
        // after the loop.
        controller.enabled = false;

        Vector2 targetPos = (Vector2)GameManager.character.position;

        while (startDrag)
        {
            //카메라가 없는 경우
            if (UnityUtil.mainCamera == null)
            {
                // Without a main camera the frame is skipped, and nothing is shown or aimed.
                yield return null;
                continue;
            }

            // The first frame outside the element shows the indicator. Coming back inside hides it
            // and skips aiming for that frame.
            if (!inside && !rangePrefab.activeSelf)
            {
                ShowRange();
            }
            else if (inside && rangePrefab.activeSelf)
            {
                HideRange();
                yield return null;
                continue;
            }

            //타겟 위치를 구한다
            targetPos = GetTargetPosition();

            //캐릭 위치를 구한다
            Vector2 charPos = (Vector2)GameManager.character.position;

            // Vector2.Angle is unsigned (0 to 180), so isRight picks the sign. For a target
            // straight to the right, the angle is 90 and isRight is true, so z is -90, a clockwise
            // turn.
            float angle = Vector2.Angle(targetPos - charPos, Vector2.up);
            float length = Vector2.Distance(targetPos, charPos);

            bool isRight;

            //x가 다를 경우 왼쪽인지 오른쪽인지 확인
            if (charPos.x != targetPos.x)
            {
                isRight = charPos.x < targetPos.x;
            }
            else
            {
                // When the x values are equal, for example when there is no target and targetPos
                // equals the character's position, the side falls back to the character's facing.
                isRight = GameManager.character.IsRight();
            }

            //각도가 왼쪽이면 회전시킴
            Quaternion rotation = Quaternion.Euler(new Vector3(0f, 0f, isRight ? -angle : angle));

            if (rangePrefab != null)
            {
                handler.OnDragUpdate(charPos, targetPos, rotation, isRight, true);
                if (onDragUpdate != null)
                {
                    onDragUpdate.Invoke();
                }
            }

            yield return null;
        }

        // The controller is re-enabled whether or not a drop follows.
        controller = GameManager.character.GetComponent<Controller_User>();
        controller.enabled = true;

        //현재 타겟이 있으면
        if (rangePrefab != null && rangePrefab.activeSelf)
        {
            //위치를 구한다
            Vector3 x = GameManager.character.position;
            // The target is taken again at release time, so the drop uses the latest position
            // rather than the last frame's.
            targetPos = GetTargetPosition();

            //캐릭터가 왼쪽 오른쪽인지 판정
            bool isRight;

            //x가 다를 경우 왼쪽인지 오른쪽인지 확인
            if (x.x != targetPos.x)
            {
                isRight = x.x < targetPos.x;
            }
            else
            {
                isRight = GameManager.character.IsRight();
            }

            // 드래그 완료 처리
            handler.OnDrop(x, targetPos, isRight, inside);
            if (onDrop != null)
            {
                onDrop.Invoke();
            }
        }

        // Always runs last, so every drag ends with the indicator hidden and onDragEnd raised.
        HideRange();
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        // Leaving the element is what lets the next loop frame show the indicator.
        inside = false;
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        inside = true;
    }
}
