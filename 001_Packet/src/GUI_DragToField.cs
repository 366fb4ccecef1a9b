/*
 * Lets the player drag an item from a UI slot out onto the game field. A press starts DragStart,
 * which disables the character's Controller_User. Every frame while the pointer is held outside
 * the slot, it shows a range object built from the item's rangePrefab and gives that object's
 * DragToFieldHandler the character position, the world point under the mouse, a facing rotation
 * and whether the spot is free of Background/Object colliders. Release hides the range, re-enables
 * the controller and, when the last spot was droppable, calls OnDrop. DragToFieldHandler is the
 * base that range prefabs override; its defaults do nothing and return false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;

public class DragToFieldHandler : MonoBehaviour
{
    Character currentCharacter;

    public Character CurrentCharacter
    {
        get { return currentCharacter; }
        set { currentCharacter = value; }
    }

    public virtual void OnDragStart() { }
    public virtual void OnDragEnd() { }

    public virtual void OnDragUpdate(Vector3 from, Vector3 to, Quaternion rotationFromUpside, bool isRight, bool dropable) { }
    public virtual void OnDrop(Vector3 from, Vector3 to, bool isRight, bool inside) { }

    public virtual bool IsTargetInRange(Vector3 targetPosition) { return false; }

    public virtual bool IsUseAutoPlay(Vector3 targetPosition) { return false; }
}

[RequireComponent(typeof(GUIData_Item))]
public class GUI_DragToField : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler, IPointerEnterHandler
{
    public UnityEvent onDragStart;
    public UnityEvent onDragUpdate;
    public UnityEvent onDragEnd;
    public UnityEvent onDrop;

    /// <summary>
    /// inside tracks whether the pointer is over the slot. The range only appears after the pointer
    /// leaves the slot, and releasing back over it means no drop.
    /// </summary>
    private bool startDrag = false;
    private bool dropable = true;
    private bool inside = true;
    private GUIData_Item guiItem;

    private GameObject rangePrefab = null;
    private DragToFieldHandler handler;
    private Controller_User dragController = null;

	// Use this for initialization
	void Start ()
    {
        guiItem = GetComponent<GUIData_Item>();
        guiItem.OnChanged += GuiItem_OnChanged;
        GuiItem_OnChanged(guiItem);
	}

    void OnDestroy()
    {
        if (guiItem != null)
            guiItem.OnChanged -= GuiItem_OnChanged;
        if (rangePrefab != null)
        {
            Destroy(rangePrefab);
            rangePrefab = null;
        }
    }

    private void GuiItem_OnChanged(GUIData_Item gui)
    {
        if (rangePrefab != null)
        {
            Destroy(rangePrefab);
            rangePrefab = null;
        }

        // Every item change rebuilds the range object. An item without a rangePrefab leaves
        // rangePrefab null, so a later press shows the EquippedSlot center message instead of
        // dragging.
        if (gui.ItemInfo == null || gui.ItemInfo.rangePrefab == null)
            return;

        // The range object is created under the first root object of this object's scene rather
        // than under the slot. It is created without a parent only when the scene has no roots.
        if (gameObject.scene.rootCount > 0)
        {
            GameObject root = gameObject.scene.GetRootGameObjects()[0];
            rangePrefab = Instantiate(gui.ItemInfo.rangePrefab, root.transform);
        }
        else
            rangePrefab = Instantiate(gui.ItemInfo.rangePrefab);
        rangePrefab.SetActive(false);
        handler = rangePrefab.GetComponent<DragToFieldHandler>();
    }

    void OnEnable()
    {
        HideRange();
    }

    void OnDisable()
    {
        // Restores player control if the object is disabled mid-drag, because Unity stops the
        // DragStart coroutine before it reaches its own cleanup.
        if (dragController != null)
        {
            dragController.enabled = true;
            dragController = null;
        }
    }

    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            // An active drag is cancelled on pause: clearing startDrag ends the DragStart loop,
            // and the range is hidden at once.
            if(startDrag || inside == false)
            {
                startDrag = false;
                inside = true;
                HideRange();
            }
        }
    }

    #region Pointer
    public void OnPointerDown(PointerEventData eventData)
    {
        startDrag = true;
        inside = true;
        // dropable starts false, so a press and release that never reach a valid update frame do
        // not drop.
        dropable = false;

        if (rangePrefab == null)
        {
            Starter.API.Game.ShowCenterMessage(I2.Loc.ScriptLocalization.Get("EquippedSlot"));
        }
        else
            StartCoroutine(DragStart());
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        startDrag = false;
    }
    #endregion

    void ShowRange()
    {
        if (rangePrefab != null)
        {
            rangePrefab.SetActive(true);
            handler.OnDragStart();
            if (onDragStart != null)
                onDragStart.Invoke();
        }
    }
    void HideRange()
    {
        if (rangePrefab != null)
        {
            rangePrefab.SetActive(false);
            handler.OnDragEnd();
            if (onDragEnd != null)
                onDragEnd.Invoke();
        }
    }

    IEnumerator DragStart()
    {
        Controller_User controller = GameManager.character.GetComponent<Controller_User>();
        controller.enabled = false;
        dragController = controller;
        while (startDrag)
        {
            if (UnityUtil.mainCamera == null)
            {
                yield return null;
            }
            else
            {
                // With the pointer back over the slot, the range is hidden and the frame is
                // skipped, so the handler gets no update for it.
                if (inside == false && rangePrefab.activeSelf == false)
                {
                    ShowRange();
                }
                else if(inside && rangePrefab.activeSelf == true)
                {
                    HideRange();
                    yield return null;
                    continue;
                }

                Vector2 pos = UnityUtil.mainCamera.ScreenToWorldPoint(Input.mousePosition);
                Vector2 charPos = GameManager.character.position;

                Vector3 charScreenPoint = UnityUtil.mainCamera.WorldToScreenPoint(charPos);

                // A RaycastAll with a zero direction acts as a point test: any Background or
                // Object collider under the cursor makes the spot not droppable.
                RaycastHit2D[] hits = Physics2D.RaycastAll(pos, Vector2.zero, float.MaxValue, LayerMask.GetMask("Background", "Object"));

                dropable = (hits.Length == 0 && inside == false);

                // (mouse pos - charpos)로 벡터 계산
                float angle = Vector2.Angle(pos - charPos, Vector2.up);

                float length = Vector2.Distance(Input.mousePosition, charScreenPoint);

                // Vector2.Angle is unsigned (0 to 180 degrees from up), so the side supplies the
                // sign. A cursor 45 degrees right of up gives z = -45; on the left it gives +45.
                bool isRight = charPos.x < pos.x;
                Quaternion rotation = Quaternion.Euler(0, 0, isRight ? -angle : angle);

                if(rangePrefab != null)
                {
                    handler.OnDragUpdate(charPos, pos, rotation, isRight, dropable);

                    if (onDragUpdate != null)
                        onDragUpdate.Invoke();
                }
                yield return null;
            }
        }
        HideRange();
        controller = GameManager.character.GetComponent<Controller_User>();
        controller.enabled = true;
        dragController = null;
        // The drop uses the mouse position at release time together with the dropable value from
        // the last update frame.
        if (dropable && rangePrefab != null)
        {
            Vector3 pos = GameManager.character.position;
            Vector3 mouseWorldPos = UnityUtil.mainCamera.ScreenToWorldPoint(Input.mousePosition);
            handler.OnDrop(pos, mouseWorldPos, pos.x < mouseWorldPos.x, inside);

            if (onDrop != null)
                onDrop.Invoke();
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        inside = false;
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        inside = true;
    }
}
