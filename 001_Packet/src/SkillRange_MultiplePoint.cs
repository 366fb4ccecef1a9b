/*
 * Previews a point skill with a trail. Small markers are spaced evenly between the start point and
 * an end point, which follows the drag clamped to the range_radius ellipse. On drop, the main
 * character turns and targets the clamped point. The range check uses the x radius as a circle and
 * calls OnDrop when the target is inside; auto-play needs the target one unit closer.
 */
using UnityEngine;
using UnityUtils;

[ExecuteInEditMode()]
public class SkillRange_MultiplePoint : DragToFieldHandler
{
    public SpriteRenderer[]             small_points;
    public SpriteRenderer               point;
    public SpriteRenderer               range;

    public Vector2                      small_point_radius;
    public Vector2                      point_radius;
    public Vector2                      range_radius;

    public Rect                         small_point_offset;
    public Rect                         point_offset;
    public Rect                         range_offset;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public override void OnDragUpdate(Vector3 from, Vector3 to, Quaternion rotationFromUpside, bool isRight, bool dropable)
    {
        transform.position = from;

        var dirVector = to - from;
        float dis = dirVector.magnitude;

        var ellipse_Vec = CommonUtil.GetEllipsePoint(range_radius, dirVector);

        dirVector = dis > ellipse_Vec.magnitude ? (Vector3)ellipse_Vec : dirVector;

        // Markers use index i+1, so none sits on the start: with 3 markers and a drag of (8,0),
        // they land at 2, 4 and 6, and the point lands at 8.
        var dir = dirVector / (small_points.Length + 1);
        for (int i = 0; i < small_points.Length; ++i)
        {
            small_points[i].transform.position = from + dir * (i +1);
        }

        point.transform.position = from + dirVector;
    }

    public override void OnDrop(Vector3 from, Vector3 pos, bool isRight, bool inside)
    {
        // OnDrop and IsTargetInRange act on GameManager.character, while IsUseAutoPlay prefers
        // CurrentCharacter.
        Character player = GameManager.character;

        player.FlipToRight(isRight);

        Vector2 dirVector = pos - player.position;
        var ellipse_Vec = CommonUtil.GetEllipsePoint(range_radius, dirVector);

        player.TargetingPoint = player.position + (Vector3)(dirVector.magnitude > ellipse_Vec.magnitude ? ellipse_Vec : dirVector);
    }

    public override bool IsTargetInRange(Vector3 targetPosition)
    {
        Character player = GameManager.character;

        float sqrMagnitude = Vector2.SqrMagnitude(player.position - targetPosition);
        bool isRight = player.position.x != targetPosition.x ? player.position.x < targetPosition.x : player.IsRight();

        // Only range_radius.x counts here, so the check is a circle even when the drag preview
        // uses an ellipse.
        bool ret = sqrMagnitude <= (range_radius.x * range_radius.x);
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
        // With an x radius of 6, auto-play starts only within 5.
        float useDistance = range_radius.x - 1;
        bool ret = sqrMagnitude <= (useDistance * useDistance);

        return ret;
    }
}
