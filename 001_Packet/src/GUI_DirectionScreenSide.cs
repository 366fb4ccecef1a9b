/*
 * Pins an arrow to the left or right screen edge at the target's screen height, mirroring it
 * horizontally to face the side the target went out on. It shows only while the target is
 * off-screen. With m_type Fix the arrow keeps its authored placement.
 */
using UnityEngine;

[ExecuteInEditMode]
public class GUI_DirectionScreenSide : GUI_Direction
{
    public override bool CheckShow()
    {
        return Target != null && !IsTargetInsideScreen;
    }
    public Type m_type;
    public enum Type
    {
        Fix,
        SlideUpDown,
    }
    public float m_offsetToMiddle;

    public override void UpdateTransform()
    {
        // ExecuteInEditMode makes this run in the editor outside play mode, so the visibility
        // check runs there too.
        if (Application.isEditor && !Application.isPlaying)
        {
            if (Target != null)
                CheckShow();
        }
        if (m_type == Type.Fix)
        {
            return;
        }

        if (IsTargetOutsideLeft)
        {
            // A negative x scale flips the arrow to face left. m_offsetToMiddle insets the arrow
            // from the edge: 40 on a 1080-pixel-wide camera puts the right-side arrow at x = 1040.
            RectScale = new Vector3(- Mathf.Abs(RectScale.x), RectScale.y, RectScale.z);
            RectPosition = new Vector2(m_offsetToMiddle, TargetScreenPosition.y);
        }
        else if(IsTargetOutsideRight)
        {
            RectScale = new Vector3(Mathf.Abs(RectScale.x), RectScale.y, RectScale.z);
            RectPosition = new Vector2(MainCamera.pixelWidth - m_offsetToMiddle, TargetScreenPosition.y);
        }
    }
}
