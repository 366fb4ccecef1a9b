/*
 * Previews a vertical skill line. During a drag it raycasts up and down from the start point
 * against the Background and Object layers, stretches a line sprite between the two hits, mirrors
 * an arrow toward the drag side and moves the arrow to the pointer's height. Dropping turns the
 * character and sets its TargetingPoint directly above or below itself by the drag's vertical
 * offset. Range checks use a circle of radius autoUseDistance, with auto-play one unit tighter,
 * and CurrentCharacter is preferred over GameManager.character.
 */
using UnityEngine;

public class C2_StrikerSkillRange : DragToFieldHandler
{
    /// <summary>
    /// These hold the last ray hits between updates; when a ray misses, the value from an earlier
    /// frame is used, or zero if it has never hit.
    /// </summary>
    Vector2 top;
    Vector2 bottom;

    public SpriteRenderer           line;
    public GameObject               arrow;

    public float                    autoUseDistance = 7;

    public override void OnDragUpdate(Vector3 from, Vector3 to, Quaternion rotationFromUpside, bool isRight, bool dropable)
    {
        RaycastHit2D hitInfo = Physics2D.Raycast(from, Vector2.up, float.MaxValue, LayerMask.GetMask("Background", "Object"));
        if (hitInfo.collider != null)
            top = hitInfo.point;

        hitInfo = Physics2D.Raycast(from, Vector2.down, float.MaxValue, LayerMask.GetMask("Background", "Object"));
        if (hitInfo.collider != null)
            bottom = hitInfo.point;

        float spriteHeight = UnityUtil.GetSpriteHeight(line);
        var lineScale = line.transform.localScale;
        // Multiplies the line's current y scale by the gap between the hits divided by the sprite
        // height UnityUtil reports: with hits at y=6 and y=-2 and a height of 2, the factor is 4.
        lineScale.y *= Mathf.Abs(bottom.y - top.y) / spriteHeight;
        line.transform.localScale = lineScale;

        line.transform.position = (bottom + top) / 2;


        transform.position = from;


        var arrowScale = arrow.transform.localScale;

        // Flips the arrow only when its x sign is wrong for the side: facing right wants a
        // negative x scale, facing left a positive one.
        if (arrow.transform.localScale.x > 0 && isRight)
            arrowScale.x *= -1;
        else if (arrow.transform.localScale.x < 0 && !isRight)
            arrowScale.x *= -1;

        arrow.transform.localScale = arrowScale;

        var arrowPos = arrow.transform.position;
        arrowPos.y = to.y;
        arrow.transform.position = arrowPos;
    }

    public override void OnDrop(Vector3 from, Vector3 pos, bool isRight, bool inside)
    {
        Character player = CurrentCharacter;
        if (player == null)
            player = GameManager.character;

        player.FlipToRight(isRight);

        var dirVector = pos - from;
        // Only the vertical part of the drag is used, so the target keeps the character's own x.
        player.TargetingPoint = player.position + Vector3.up * dirVector.y;

    }

    public override bool IsTargetInRange(Vector3 targetPosition)
    {
        Character player = CurrentCharacter;
        if (player == null)
            player = GameManager.character;

        float sqrMagnitude = Vector2.SqrMagnitude(player.position - targetPosition);
        bool isRight = player.position.x != targetPosition.x ? player.position.x < targetPosition.x : player.IsRight();

        // When the target is within autoUseDistance, the drop logic runs at once with inside set
        // to true.
        bool ret = sqrMagnitude <= (autoUseDistance * autoUseDistance);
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
        float useDistance = autoUseDistance - 1;
        bool ret = sqrMagnitude <= (useDistance * useDistance);

        return ret;
    }
}
