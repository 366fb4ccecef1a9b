/*
 * Previews a directional skill as an arrow from the start point toward the drag, clamped to an
 * ellipse unless ellipse_range is zero. The arrow sits at half the vector, is turned about z by
 * its angle from up, and is stretched to its length. The length is corrected by the arrow's
 * default tilt, which Awake captures. On drop, inside targets the character's own position;
 * otherwise the target is the clamped drop point. This OnDrop does not flip the character.
 */
using UnityEngine;
using UnityUtils;

[ExecuteInEditMode()]
public class SkillRange_Direction : DragToFieldHandler
{
    public SpriteRenderer               arrow;
    public SpriteRenderer               range;
    public Vector2                      ellipse_range;

    public float                        arrow_thickness;

    public Rect                         range_offset;

    /// <summary>
    /// Captured once in Awake; each update composes the drag rotation onto it, so the tilt set on
    /// the arrow is kept.
    /// </summary>
    Quaternion                          arrowDefaultRotation;

    Vector3 _from;
    Vector3 _to;
    Quaternion _rot;

    private void Awake()
    {
        if (arrow != null)
        {
            arrowDefaultRotation = arrow.transform.localRotation;
        }
    }

    public override void OnDragUpdate(Vector3 from, Vector3 to, Quaternion rotationFromUpside, bool isRight, bool dropable)
    {
        var dirVector = to - from;

        // A zero ellipse turns clamping off and leaves the drag length unchanged.
        if (ellipse_range != Vector2.zero)
        {
            Vector2 ellipse_Vec = CommonUtil.GetEllipsePoint(ellipse_range, dirVector);

            if (ellipse_Vec.magnitude < dirVector.magnitude)
                dirVector = ellipse_Vec;
        }
        
        // The arrow is placed at the midpoint of the clamped vector, taken before the cosine
        // correction below.
        var arrowEndPos = dirVector / 2;

        // Stretches each component by 1/cos of the default tilt about the matching axis: a 60° x
        // tilt doubles y, because cos 60° is 0.5, and a zero tilt leaves a component unchanged.
        dirVector.x /= Mathf.Cos(arrowDefaultRotation.eulerAngles.y * Mathf.Deg2Rad);
        dirVector.y /= Mathf.Cos(arrowDefaultRotation.eulerAngles.x * Mathf.Deg2Rad);

        float realLength = dirVector.magnitude;
        // Vector2.Angle is unsigned (0–180), so isRight supplies the sign: right turns clockwise,
        // which is a negative z angle.
        float theta = Vector2.Angle(dirVector, Vector2.up);
        var rot = Quaternion.Euler(0, 0, isRight ? -theta : theta);

        transform.position = from;

        arrow.transform.localPosition = arrowEndPos;
        arrow.transform.localRotation = arrowDefaultRotation * rot;
        var arrowScale = arrow.transform.localScale;
        var spriteHeight = UnityUtil.GetSpriteHeight(arrow);
        // The y scale is multiplied by the corrected length divided by the sprite height.
        arrowScale.y *= realLength / spriteHeight;
        arrow.transform.localScale = arrowScale;
    }

    public override void OnDrop(Vector3 from, Vector3 pos, bool isRight, bool inside)
    {
        Character player = CurrentCharacter;
        if (player == null)
            player = GameManager.character;

        if(ellipse_range != Vector2.zero)
        {
            Vector2 dirVector = pos - player.position;
            Vector2 ellipse_Vec = CommonUtil.GetEllipsePoint(ellipse_range, dirVector);

            pos = player.position + (Vector3)(ellipse_Vec.magnitude < dirVector.magnitude ? ellipse_Vec : dirVector);
        }

        // IsTargetInRange calls with inside true, which makes the character target its own
        // position.
        if (inside)
        {
            player.TargetingPoint = player.position;
        } else
        {
            player.TargetingPoint = pos;
        }
    }

    public override bool IsTargetInRange(Vector3 targetPosition)
    {
        Character player = CurrentCharacter;
        if (player == null)
            player = GameManager.character;

        float sqrMagnitude = Vector2.SqrMagnitude(player.position - targetPosition);
        bool isRight = player.position.x != targetPosition.x ? player.position.x < targetPosition.x : player.IsRight();

        bool ret = sqrMagnitude <= ellipse_range.x * ellipse_range.x;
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
        float useDistance = ellipse_range.x - 1;
        bool ret = sqrMagnitude <= (useDistance * useDistance);

        return ret;
    }
}
