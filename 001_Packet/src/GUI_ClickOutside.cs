/*
 * Polls in Update and invokes OnClickedOutside when the left mouse button is released at a screen
 * point outside this object's RectTransform. The containment test uses ui_camera, or
 * UnityUtil.mainCamera when none is assigned.
 */
using UnityEngine;
using UnityEngine.Events;

public class GUI_ClickOutside : MonoBehaviour {
    public UnityEvent OnClickedOutside;
    public Camera ui_camera;
    RectTransform rectTransform;

    void Start () {
        rectTransform = GetComponent<RectTransform>();
    }

    void Update () {
        if (this.enabled == false) {
            return;
        }

        if (Input.GetMouseButtonUp(0)) {
            bool isInside = RectTransformUtility.RectangleContainsScreenPoint(rectTransform, Input.mousePosition, ui_camera == null ? UnityUtil.mainCamera : ui_camera);
            if (isInside == false) {
                if (OnClickedOutside != null) {
                    OnClickedOutside.Invoke();
                }
            }
        }
    }
}
