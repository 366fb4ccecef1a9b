/*
 * Previews and applies a point-targeted skill. While dragging, it moves a row of small markers and
 * an end point along the drag vector, which is clamped to an ellipse around the start point. On
 * drop, it turns the main character and stores the clamped point as its TargetingPoint.
 * IsTargetInRange treats the ellipse's x radius as a circle radius and, when the target is inside,
 * runs the same drop logic; IsUseAutoPlay uses that radius minus one.
 */
using UnityEngine;

public class C2_SkillRange : DragToFieldHandler
{
    public GameObject[]                 small_points;
    public GameObject                   point;
    
    public Vector2                      ellipse_radius;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public override void OnDragUpdate(Vector3 from, Vector3 to, Quaternion rotationFromUpside, bool isRight, bool dropable)
    {
        transform.position = from;

        var dirVector = to - from;
        float dis = dirVector.magnitude;

        var ellipse_Vec = CommonUtil.GetEllipsePoint(ellipse_radius, dirVector);

        // When the drag reaches past the ellipse boundary point in the same direction, the
        // boundary point replaces it, so the end marker stays on or inside the ellipse.
        dirVector = dis > ellipse_Vec.magnitude ? (Vector3)ellipse_Vec : dirVector;

        // The clamped vector is cut into Length+1 equal steps, and the first marker sits on the
        // start because i begins at 0: with 3 markers and a drag of (8,0), the step is (2,0), the
        // markers land at 0, 2 and 4, and the point lands at 8.
        var dir = dirVector / (small_points.Length + 1);
        for (int i = 0; i < small_points.Length; ++i)
        {
            small_points[i].transform.position = from + dir * i;
        }

        point.transform.position = from + dirVector;
    }

    public override void OnDrop(Vector3 from, Vector3 pos, bool isRight, bool inside)
    {
        Character player = GameManager.character;

        player.FlipToRight(isRight);

        Vector2 dirVector = pos - player.position;
        var ellipse_Vec = CommonUtil.GetEllipsePoint(ellipse_radius, dirVector);

        player.TargetingPoint = player.position + (Vector3)(dirVector.magnitude > ellipse_Vec.magnitude ? ellipse_Vec : dirVector);
    }

    public override bool IsTargetInRange(Vector3 targetPosition)
    {
        Character player = GameManager.character;

        float sqrMagnitude = Vector2.SqrMagnitude(player.position - targetPosition);
        // Faces right when the target has a larger x than the player; when the x values are equal,
        // the current facing is kept.
        bool isRight = player.position.x != targetPosition.x ? player.position.x < targetPosition.x : player.IsRight();
        
        bool ret = sqrMagnitude <= (ellipse_radius.x * ellipse_radius.x);
        if (ret == true)
            OnDrop(player.position, targetPosition, isRight, true);

        return ret;
    }

    public override bool IsUseAutoPlay(Vector3 targetPosition)
    {
        Character player = GameManager.character;

        float sqrMagnitude = Vector2.SqrMagnitude(player.position - targetPosition);
        // Auto-play needs the target one unit closer than the range check does: with an x radius
        // of 5, it starts only within 4.
        float useDistance = ellipse_radius.x - 1;
        bool ret = sqrMagnitude <= (useDistance * useDistance);

        return ret;
    }
}
