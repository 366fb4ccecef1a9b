/*
 * Closes its own panel when the left mouse button is pressed anywhere outside the panel's
 * rectangle, as seen through the UI camera. A DoozyUI UIElement on the same object is hidden
 * through Hide; without one, the GameObject is simply deactivated.
 */
using UnityEngine;
using DoozyUI;

public class GUI_DeactiveByClick : MonoBehaviour
{
    private RectTransform rectTransform;

    void Awake()
    {
        rectTransform = this.GetComponent<RectTransform>();
    }

    // Update is called once per frame
    void Update()
    {
        if (rectTransform == null)
            return;

        if (Input.GetMouseButtonDown(0))
        {
            // The containment test runs in screen space against UIManager.GetUICamera, so a press
            // inside the rect leaves the panel open and only presses outside close it.
            if (RectTransformUtility.RectangleContainsScreenPoint(rectTransform, Input.mousePosition, UIManager.GetUICamera) == false)
            {
                UIElement element = this.GetComponent<UIElement>();
                if (element != null)
                    element.Hide(false);
                else
                    gameObject.SetActive(false);
                return;
            }
        }
            
    }

    bool IsPointInRT(Vector2 point, RectTransform rt)
    {
        var corners = rt.rect;
        var pos = rt.position * 100.0f;

        float x1 = pos.x - corners.width / 2;
        float x2 = pos.x + corners.width / 2;
        float y2 = pos.y + corners.height / 2;
        float y1 = pos.y - corners.height / 2;

        if (point.x >= x1 && point.x <= x2 && point.y >= y1 && point.y <= y2)
            return true;
        return false;
    }
}
