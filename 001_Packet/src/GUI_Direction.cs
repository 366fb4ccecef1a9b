/*
 * Abstract base for an on-screen indicator that points toward a target Unit. It keeps the target,
 * the target's camera-space position and the indicator's RectTransform in one place. Assigning
 * Target moves the UnitDestroyed subscription from the old unit to the new one, raises
 * OnTargetChanged and calls CheckShow; a destroyed target, or this component's own destruction,
 * clears it. Each frame, Update fades the CanvasGroup fully in or out from the subclass's
 * CheckShow, then lets the subclass place the indicator in UpdateTransform.
 */
using UnityEngine;

[RequireComponent(typeof(CanvasGroup))]
public abstract class GUI_Direction : MonoBehaviour
{
    [SerializeField]
    Unit m_target = null;
    public Unit Target
    {
        get
        {
            return m_target;
        }
        set
        {
            // Unsubscribing first leaves at most one handler per unit, so a unit that is no longer
            // the target cannot clear a newer target when it is destroyed.
            if (m_target != null)
            {
                m_target.UnitDestroyed -= target_UnitDestroyed;
            }
            m_target = value;
            if (m_target != null)
            {
                m_target.UnitDestroyed += target_UnitDestroyed;
            }
            OccurTargetChangedEvent();
        }
    }

    void target_UnitDestroyed(Unit unit)
    {
        Target = null;
    }

    void OnDestroy()
    {
        // Clearing here detaches the handler from the unit, so a later destruction of that unit
        // does not call into this destroyed component.
        Target = null;
    }

    void OccurTargetChangedEvent()
    {
        if (OnTargetChanged != null)
            OnTargetChanged();

        CheckShow();
    }
    public event System.Action OnTargetChanged;

    public abstract bool CheckShow();

    public Camera MainCamera
    {
        get
        {
            return UnityUtil.mainCamera;
        }
    }

    public Character LocalCharacter
    {
        get
        {
            return GameManager.character;
        }
    }

    RectTransform m_rectTransform;

    /// <summary>
    /// Cached lazily so the property works even before Awake, without a GetComponent call on each
    /// access.
    /// </summary>
    public RectTransform RectTransform
    {
        get
        {
            if (m_rectTransform == null)
            {
                m_rectTransform = GetComponent<RectTransform>();
            }
            return m_rectTransform;
        }
    }

    public Vector2 RectPosition
    {
        get
        {
            return RectTransform.anchoredPosition;
        }
        set
        {
            RectTransform.anchoredPosition = value;
        }
    }

    public Quaternion RectRotation
    {
        get
        {
            return RectTransform.rotation;
        }
        set
        {
            RectTransform.rotation = value;
        }
    }

    public Vector3 RectScale
    {
        get
        {
            return RectTransform.localScale;
        }
        set
        {
            RectTransform.localScale = value;
        }
    }

    public Vector3 TargetViewPosition
    {
        get
        {
            if (Target == null)
                return Vector3.zero;
            // Measures one unit above the target's pivot; viewport x and y run from 0 to 1 across
            // the camera view.
            return MainCamera.WorldToViewportPoint(Target.transform.position + Vector3.up );
        }
    }

    public Vector2 TargetScreenPosition
    {
        get
        {
            if (Target == null)
                return Vector3.zero;
            return MainCamera.WorldToScreenPoint(Target.transform.position + Vector3.up);
        }
    }

    public bool IsTargetInsideScreen
    {
        get
        {
            if (Target == null)
                return false;     
            var viewPosition = TargetViewPosition;
            // Bounds are inclusive: a point exactly on the edge, such as x = 1, counts as inside.
            return 0f <= viewPosition.x && viewPosition.x <= 1f &&
                0f <= viewPosition.y && viewPosition.y <= 1f;
        }
    }

    public bool IsTargetOutsideLeft
    {
        get
        {
            if (Target == null)
                return false;
            var viewPosition = TargetViewPosition;
            return viewPosition.x < 0;
        }
    }

    public bool IsTargetOutsideRight
    {
        get
        {
            if (Target == null)
                return false;
            var viewPosition = TargetViewPosition;
            return viewPosition.x > 1;
        }
    }

    CanvasGroup canvasGroup;
    void Awake()
    {
        canvasGroup = GetComponent<CanvasGroup>();
    }

    void OnEnable()
    {
        CheckShow();
    }

    public abstract void UpdateTransform();

    /// <summary>
    /// Hiding through alpha rather than SetActive keeps this Update running, so the indicator can
    /// reappear as soon as CheckShow turns true.
    /// </summary>
    void Update()
    {
        if (CheckShow())
        {
            canvasGroup.alpha = 1f;
        }
        else
        {
            canvasGroup.alpha = 0f;
        }
        UpdateTransform();
    }
}
