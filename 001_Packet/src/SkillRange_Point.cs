/*
 * Previews a single-point skill: the point marker follows the drag, clamped to an ellipse around
 * the start point. On drop, the character turns and, when set_targetingPoint is true, targets the
 * clamped point. The range check treats the ellipse's x radius as a circle and calls OnDrop when
 * the target is inside; auto-play needs the target one unit closer. CurrentCharacter is preferred
 * over GameManager.character.
 */
using UnityEngine;
using UnityUtils;

[ExecuteInEditMode()]
public class SkillRange_Point : DragToFieldHandler
{
    public SpriteRenderer               point;
    public SpriteRenderer               range;
    public Vector2                      point_radius;

    public Vector2                      ellipse_radius;

    public Rect                         range_offset;
    public Rect                         point_offset;

    /// <summary>
    /// When false, OnDrop still flips the character but leaves its TargetingPoint as it was.
    /// </summary>
    public bool set_targetingPoint = true;

    public override void OnDragUpdate(Vector3 from, Vector3 to, Quaternion rotationFromUpside, bool isRight, bool dropable)
    {
        transform.position = from;
        // Without a point marker, only this object's position follows the drag.
        if (point == null)
            return;

        var dirVector = to - from;
        float dis = dirVector.magnitude;

        var ellipse_Vec = CommonUtil.GetEllipsePoint(ellipse_radius, dirVector);

        // A drag past the ellipse boundary in its direction is cut back to the boundary point.
        dirVector = dis > ellipse_Vec.magnitude ? (Vector3)ellipse_Vec : dirVector;

        point.transform.position = from + dirVector;
    }

    public override void OnDrop(Vector3 from, Vector3 pos, bool isRight, bool inside)
    {
        Character player = CurrentCharacter;
        if (player == null)
            player = GameManager.character;

        player.FlipToRight(isRight);

        Vector2 dirVector = pos - player.position;
        var ellipse_Vec = CommonUtil.GetEllipsePoint(ellipse_radius, dirVector);

        if (set_targetingPoint == true)
            player.TargetingPoint = player.position + (Vector3)(dirVector.magnitude > ellipse_Vec.magnitude ? ellipse_Vec : dirVector);
    }

    public override bool IsTargetInRange(Vector3 targetPosition)
    {
        Character player = CurrentCharacter;
        if (player == null)
            player = GameManager.character;

        float sqrMagnitude = Vector2.SqrMagnitude(player.position - targetPosition);
        // Faces right when the target lies to the right; on equal x, the current facing is kept.
        bool isRight = player.position.x != targetPosition.x ? player.position.x < targetPosition.x : player.IsRight();

        bool ret = sqrMagnitude <= ellipse_radius.x * ellipse_radius.x;
        if (ret == true)
            OnDrop(player.position, targetPosition, isRight, true);

        return ret;
    }

    public override bool IsUseAutoPlay(Vector3 targetPosition)
    {
        Character player = CurrentCharacter;
        if (player == null)
            player = GameManager.character;

        float sqrMagnitude = Vector2.SqrMagnitude(player.position - targetPosition);
        // With an x radius of 4, auto-play starts only within 3.
        float useDistance = ellipse_radius.x - 1;
        bool ret = sqrMagnitude <= (useDistance * useDistance);

        return ret;
    }
}
