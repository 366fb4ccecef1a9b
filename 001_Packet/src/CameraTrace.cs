/*
 * Moves an orthographic camera to follow a target, with a dead zone, optional clamping to field
 * bounds, smoothing and a separate shake offset. Each frame Update works from the unshaken
 * originalPosition, clamps and smooths it, then adds shaking, so shake never feeds back into
 * following. Scroll and pinch input set a zoom amount that is smoothed and subtracted from the
 * base size given through cameraSize. Damp starts a short shake when the followed local character
 * is the damage owner passed in.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CameraTrace : MonoBehaviour
{
    public static Camera mainCamera;

    private static CameraTrace ms_instance;
    /// <summary>
    /// Set in Awake, so it refers to the last instance awakened.
    /// </summary>
    public static CameraTrace instance { get { return ms_instance; } private set { ms_instance = value; } }

    /// <summary>
    /// Dead zone half-widths in world units: the camera moves only by how far the target lies
    /// beyond them.
    /// </summary>
    public Vector2 Distance = Vector2.zero;
    public Vector2 Offset = Vector2.zero;
    public bool TraceVertical;
    public bool TraceHorizontal = true;
    public bool Limit;
    public float Limit_Offset_top;
    public float Limit_Offset_bottom;
    public float Limit_Offset_left;
    public float Limit_Offset_right;

    /// <summary>
    /// Shared bounds for clamping when Limit is on, shifted per side by the Limit_Offset fields.
    /// </summary>
    private static Rect ms_fieldRect;
    public static Rect FieldRect { get { return ms_fieldRect; } set { ms_fieldRect = value; } }

    private float _cameraSize;

    /// <summary>
    /// Reading this drops the target once its Character has no play instance, so a removed
    /// character stops being followed.
    /// </summary>
    public GameObject Target
    {
        get
        {
            if (_target == null)
                return null;

            if (_targetCharacter == null)
                _targetCharacter = _target.GetComponent<Character>();
            
            if (_targetCharacter != null && _targetCharacter.playInstance == null)
                Target = null;

            return _target;
        }

        set
        {
            if (_target != null)
                _targetCharacter = _target.GetComponent<Character>();

            _target = value;

            if (_target != null)
                _targetCharacter = _target.GetComponent<Character>();
            else
                _targetCharacter = null;
        }
    }

    public float cameraSize
    {
        get { return _cameraSize; }

        // Keeps the zoom proportional to the room between base size and maxZoom. Base 10, maxZoom
        // 4 and zoomTarget 3 give a ratio of 0.5, so a new size of 8 yields zoomTarget 2 and an
        // orthographic size of 6. On the first set, the base is taken from value itself.
        set
        {
            if (_cameraSize == 0f)
                _cameraSize = value;

            float zoomOffset = (_cameraSize - maxZoom) != 0f ? zoomTarget / (_cameraSize - maxZoom) : 0f;

            _cameraSize = value;

            zoomValue = zoomTarget = zoomOffset * (_cameraSize - maxZoom);
            // A negative result, from a size below maxZoom, means no zoom; the SmoothDamp velocity
            // is cleared so smoothing starts fresh.
            if (zoomTarget < 0f)
                zoomValue = zoomTarget = 0f;
            zoomInpSpeed = 0f;

            UpdateSize();
        }
    }

    private Camera _cam;
    private Camera cam
    {
        get
        {
            if (_cam == null)
                _cam = GetComponent<Camera>();

            return _cam;
        }
    }

    /// <summary>
    /// DampTime smooths following and zoomDampTime smooths zoom; maxZoom is the smallest
    /// orthographic size that zoom input can reach.
    /// </summary>
    Vector3 Velocity = Vector3.zero;
    float DampTime = 0.05f;
    float zoomDampTime = 0.01f;
    public float maxZoom = 4f;
    public float zoomSpeedTouch = 0.01f;
    public float zoomSpeedScroll = 2f;

    Vector2 size;

    /// <summary>
    /// Camera position without shake; Update works from this so shaking can be added and removed
    /// without drift.
    /// </summary>
    private Vector3 originalPosition;
    private Vector3 shaking;

    private bool cameraLock;
    /// <summary>
    /// x and y are the lower and upper x bounds applied when cameraLock is set.
    /// </summary>
    private Vector2 cameraLock_Region;

    private LetterboxCamera.ForceCameraRatio m_forceCameraRatio;

    private float zoomValue;
    private float zoomTarget;
    private float zoomInpSpeed;

    void Awake()
    {
        instance = this;
    }

    // Use this for initialization
    private void Start()
    {
        m_forceCameraRatio = FindObjectOfType<LetterboxCamera.ForceCameraRatio>();

        mainCamera = cam;
        originalPosition = transform.position;
        shaking = Vector3.zero;
    }

    /// <summary>
    /// Shakes only when the damage owner is the followed character and belongs to the local player.
    /// </summary>
    public void Damp(Unit damageOwner)
    {
        if (Target == null)
            return;

        var t = Target.GetComponent<Character>();
        if (t == null)
            return;

        if (damageOwner.uid != t.uid)
            return;

        if (!Starter.API.Game.IsLocalCharacter(damageOwner.uid))
            return;

        StartCoroutine(Damping());
    }

    /// <summary>
    /// The shake lasts about a third of a second as t falls from 1 by three times the frame time.
    /// Only the change since the last frame is added to shaking, and the last value is subtracted
    /// at the end, so each run leaves no net offset and overlapping shakes add up.
    /// </summary>
    IEnumerator Damping()
    {
        var dir = UnityEngine.Random.insideUnitCircle * 0.3f;
        Vector3 damp;
        var t = 1f;
        var previous = Vector3.zero;
        while (t > 0f)
        {
            damp = dir * DampingFormular(t);
            var delta = damp - previous;
            previous = damp;
            shaking += delta;
            t -= Time.deltaTime * 3f;
            yield return null;
        }

        shaking -= previous;
    }

    /// <summary>
    /// A decaying oscillation: 1 at x 1, 0 at x 0, about -0.35 at x 0.5.
    /// </summary>
    float DampingFormular(float x)
    {
        return x * Mathf.Sin(Mathf.PI * 2.5f * x);
    }

    /// <summary>
    /// Runs one Update immediately, so the camera reacts in this frame rather than the next.
    /// </summary>
    public void SetTargetAndInit(GameObject target)
    {
        Target = target;
        Update();
    }

    Character _targetCharacter;
    public GameObject _target;

    /// <summary>
    /// A Character is tracked at its position plus its root position; other objects by their
    /// transform position.
    /// </summary>
    Vector3 TargetPosition
    {
        get
        {
            if (_targetCharacter != null)
                return _targetCharacter.position + _targetCharacter.rootPosition;
            if (_target != null)
                return _target.transform.position;
            return Vector3.zero;
        }
    }

    void Update()
    {
        // On a non-batch dedicated server, Tab cycles through player characters: with three
        // players the index goes 1, 2, 0 and so on. Without a target nothing else runs.
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer && !GameManager.IsBatchMode)
        {
            if (Input.GetKeyUp(KeyCode.Tab))
            {
                var caracters = CommonUtil.FindAll<Character>(GameObject.FindObjectsOfType<Character>(), r=>r.IsPlayer);
                if (caracters == null || caracters.Length==0)
                {
                    Target = null;
                    return;
                }

                int i = (++dedicateCharacterIndex) % caracters.Length;
                var character = caracters[i];
                Target = character.gameObject;
                Limit = false;
                TraceVertical = true;
                TraceHorizontal = true;
            }

            if (Target == null)
                return;
        }

        UpdateZoomInput();

        zoomValue = Mathf.SmoothDamp(zoomValue, zoomTarget, ref zoomInpSpeed, zoomDampTime);
        UpdateSize();

        // Starting from the unshaken position keeps shake out of the follow calculation.
        Vector3 pos = originalPosition;
        size = UnityUtil.GetScreenWorldSpaceRect(cam).size;

        // A forced aspect ratio trims the visible size: 20 by 10 (ratio 2) against 16:9 keeps the
        // height and narrows the width to about 17.8.
        if (m_forceCameraRatio != null)
        {
            var sizeRatio = size.x / size.y;
            var forceRatio = m_forceCameraRatio.ratio.x / m_forceCameraRatio.ratio.y;
            if (sizeRatio > forceRatio)
                size.x *= forceRatio / sizeRatio;
            else
                size.y *= sizeRatio / forceRatio;
        }

        if (Target)
        {
            Vector3 targetPosition = TargetPosition;
            var cameraSpace = cam.WorldToViewportPoint(targetPosition);

            Vector3 pos2 = targetPosition + (Vector3)Offset;
            // Offset from the current view center to where the target plus Offset should sit,
            // measured at the target's depth.
            Vector3 cameraTargetPos = pos2 - cam.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, cameraSpace.z));

            if (!TraceVertical)
                cameraTargetPos.y = 0f;

            if (!TraceHorizontal)
                cameraTargetPos.x = 0f;

            // Dead zone: with Distance.x 1, an offset of 2.5 moves the camera 1.5 and an offset of
            // 0.7 not at all.
            if (Mathf.Abs(cameraTargetPos.x) - Distance.x < 0f)
                cameraTargetPos.x = 0f;
            else if (cameraTargetPos.x > 0)
                cameraTargetPos.x -= Distance.x;
            else
                cameraTargetPos.x += Distance.x;

            if (Mathf.Abs(cameraTargetPos.y) - Distance.y < 0f)
                cameraTargetPos.y = 0f;
            else if (cameraTargetPos.y > 0)
                cameraTargetPos.y -= Distance.y;
            else
                cameraTargetPos.y += Distance.y;

            pos += cameraTargetPos;
        }
        else if (GameManager.character != null)
        {
            Target = GameManager.character.gameObject;
        }

        // On an axis where the view is larger than the bounds, the camera centers on them;
        // otherwise it is pushed back so its edge stays inside. With bounds 0 to 30, width 10 and
        // x 28, the right edge would be 33, so x becomes 25.
        if (Limit)
        {
            float maxX = FieldRect.xMax + Limit_Offset_right;
            float minX = FieldRect.xMin + Limit_Offset_left;
            float maxY = FieldRect.yMax + Limit_Offset_top;
            float minY = FieldRect.yMin + Limit_Offset_bottom;

            if (cameraLock)
            {
                minX = Mathf.Max(minX, cameraLock_Region.x);
                maxX = Mathf.Min(maxX, cameraLock_Region.y);
            }

            if (size.x > maxX - minX)
                pos.x = (maxX + minX) / 2f;
            else if (pos.x + size.x / 2f > maxX)
                pos.x = maxX - size.x / 2f;
            else if (pos.x - size.x / 2f < minX)
                pos.x = minX + size.x / 2f;

            if (size.y > maxY - minY)
                pos.y = (maxY + minY) / 2f;
            else if (pos.y + size.y / 2f > maxY)
                pos.y = maxY - size.y / 2f;
            else if (pos.y - size.y / 2f < minY)
                pos.y = minY + size.y / 2f;
        }

        // Smoothing only while following; without a target the camera snaps.
        if (Target)
            originalPosition = Vector3.SmoothDamp(originalPosition, pos, ref Velocity, DampTime);
        else
            originalPosition = pos;
           
        transform.position = originalPosition + shaking;
    }
    
    /// <summary>
    /// Touch or pointer input over UI is ignored, so scrolling or pinching in menus does not zoom.
    /// </summary>
    void UpdateZoomInput()
    {
        if (Input.touchCount > 0)
        {
            if (UnityEngine.EventSystems.EventSystem.current != null)
            {
                if (UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject(Input.GetTouch(0).fingerId))
                {
                    return;
                }
            }
        }

        if (UnityEngine.EventSystems.EventSystem.current != null)
        {
            bool b = UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject();
            if (b)
            {
                return;
            }
        }

        zoomTarget = zoomTarget + Input.GetAxis("Mouse ScrollWheel") * zoomSpeedScroll;

        if (Input.touchCount == 2)
        {
            Touch touchZero = Input.GetTouch(0);
            Touch touchOne = Input.GetTouch(1);

            Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
            Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;

            float prevMagnitude = (touchZeroPrevPos - touchOnePrevPos).magnitude;
            float currentMagnitude = (touchZero.position - touchOne.position).magnitude;
            float diffMagnitude = prevMagnitude - currentMagnitude;

            // Fingers moving together give a positive difference, lowering zoomTarget and so
            // enlarging the orthographic size.
            zoomTarget -= (diffMagnitude * zoomSpeedTouch);
        }

        // zoomTarget is kept between 0 and base size minus maxZoom, so the size never goes below
        // maxZoom; the second check catches a base size below maxZoom, where that bound is
        // negative.
        if (zoomTarget < 0f)
            zoomTarget = 0f;
        else if (_cameraSize - zoomTarget < maxZoom)
            zoomTarget = _cameraSize - maxZoom;

        if (zoomTarget < 0f)
            zoomTarget = 0f;
    }

    private int dedicateCharacterIndex;

    private void UpdateSize()
    {
        // Until a base size is set, the camera's own size is left alone.
        if (_cameraSize == 0f)
            return;

        cam.orthographicSize = _cameraSize - zoomValue;
    }
}
