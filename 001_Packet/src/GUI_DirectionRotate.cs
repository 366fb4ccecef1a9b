/*
 * Places an arrow on a circle of radius m_radius around the local character's screen position,
 * rotated to point toward the target, and shows it only while the target is off-screen.
 */
using UnityEngine;

public class GUI_DirectionRotate : GUI_Direction
{
    public float m_radius = 1f;

    public override void UpdateTransform()
    {
        if (Target == null)
            return;

        Vector3 targetPosition = Target.transform.position;
        Vector3 myPosition = LocalCharacter.transform.position;

        Vector3 dir = (targetPosition - myPosition).normalized;

        // Vector2.Angle is unsigned, 0 to 180, measured on the x and y of dir.
        float totalAngleError = Vector2.Angle(dir, Vector2.right);

        // The sign comes from comparing heights: a target below the character turns 30 into -30.
        var arrowAngle = myPosition.y > targetPosition.y ? - totalAngleError : totalAngleError; 

        Quaternion dirRot = Quaternion.Euler(0f, 0f, arrowAngle);

        Vector3 offset = dirRot * Vector3.right * m_radius;

        var rectPosition = MainCamera.WorldToScreenPoint(myPosition)+offset;
        RectTransform.anchoredPosition = rectPosition;
        RectTransform.rotation = dirRot;
    }

    public override bool CheckShow()
    {
        return Target != null && !IsTargetInsideScreen;
    }
}
