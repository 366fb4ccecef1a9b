/*
 * Previews a dash-style point skill. The range marker follows the drag, clamped to an ellipse
 * around the start point. On drop, the character turns and its TargetingPoint is set to the
 * clamped point, and the animator's DashBehaviour flag is set from the inside argument. Range
 * checks use the ellipse's x radius as a circle, and auto-play uses that radius minus one.
 */
using UnityEngine;

public class Jino_SkillRange : DragToFieldHandler
{
    public GameObject range;
    public GameObject               arrow;

    public Vector2 ellipse_radius;
    public override void OnDragUpdate(Vector3 from, Vector3 to, Quaternion rotationFromUpside, bool isRight, bool dropable)
    {
        transform.position = from;
        // Without a range marker, only this object's position follows the drag.
        if (range == null)
            return;

        var dirVector = to - from;
        float dis = dirVector.magnitude;

        var ellipse_Vec = CommonUtil.GetEllipsePoint(ellipse_radius, dirVector);

        dirVector = dis > ellipse_Vec.magnitude ? (Vector3)ellipse_Vec : dirVector;

        range.transform.position = from + dirVector;
    }

    public override void OnDrop(Vector3 from, Vector3 pos, bool isRight, bool inside)
    {
        Character player = CurrentCharacter;
        if (player == null)
            player = GameManager.character;

        player.FlipToRight(isRight);

        Animator animator = player.anim;
        // OnDrop expects the character's animator to carry a DashBehaviour, because its flag is
        // written below.
        var dashBehaviour = animator.GetBehaviour<DashBehaviour>();

        Vector2 dirVector = pos - player.position;
        var ellipse_Vec = CommonUtil.GetEllipsePoint(ellipse_radius, dirVector);

        player.TargetingPoint = player.position + (Vector3)(dirVector.magnitude > ellipse_Vec.magnitude ? ellipse_Vec : dirVector);
        // A drop made through IsTargetInRange passes inside as true, so the flag is cleared; a
        // drop with inside false sets it.
        dashBehaviour.toTagetingPoint = !inside;
    }

    public override bool IsTargetInRange(Vector3 targetPosition)
    {
        Character player = CurrentCharacter;
        if (player == null)
            player = GameManager.character;

        float sqrMagnitude = Vector2.SqrMagnitude(player.position - targetPosition);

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
        float useDistance = ellipse_radius.x - 1;
        bool ret = sqrMagnitude <= (useDistance * useDistance);

        return ret;
    }
}
