/*
 * Handles a skill that hits the side the character faces. Dragging only mirrors the arrow toward
 * isRight; dropping makes the main character target its own position and turn. Both range checks
 * use a box around the character, the horizontal distance against one field and half of another
 * against the vertical distance, with separate sizes for aiming and for auto-play.
 */
using UnityEngine;

[ExecuteInEditMode()]
public class SkillRange_Side : DragToFieldHandler
{
    public GameObject arrow;
    public SpriteRenderer arrow_image;
    public float offset;

    public float thickness = 1f;
    public float length = 1f;

    public float useAutoPlay_thinkness = 7f;
    public float useAutoPlay_length = 1.6f;

    public override void OnDragUpdate(Vector3 from, Vector3 to, Quaternion rotationFromUpside, bool isRight, bool dropable)
    {
        transform.position = from;

        var arrowScale = arrow.transform.localScale;

        // Flips only when the sign is wrong: facing right wants a negative x scale, facing left a
        // positive one.
        if (isRight && arrowScale.x > 0 || !isRight && arrowScale.x < 0)
            arrowScale.x *= -1;

        arrow.transform.localScale = arrowScale;
    }

    public override void OnDrop(Vector3 from, Vector3 pos, bool isRight, bool inside)
    {
        // OnDrop always uses GameManager.character, even when CurrentCharacter is set.
        GameManager.character.TargetingPoint = GameManager.character.position;
        GameManager.character.FlipToRight(isRight);
    }

    public override bool IsTargetInRange(Vector3 targetPosition)
    {
        Character player = CurrentCharacter;
        if (player == null)
            player = GameManager.character;

        if (Mathf.Abs(player.position.x - targetPosition.x) > thickness)
            return false;

        // length is the box's full height: a length of 1 accepts targets up to 0.5 above or below.
        if (Mathf.Abs(player.position.y - targetPosition.y) > length / 2)
            return false;

        return true;
    }

    public override bool IsUseAutoPlay(Vector3 targetPosition)
    {
        Character player = CurrentCharacter;
        if (player == null)
            player = GameManager.character;

        // With the defaults, auto-play accepts targets within 7 horizontally and 0.8 vertically.
        if (Mathf.Abs(player.position.x - targetPosition.x) > useAutoPlay_thinkness)
            return false;

        if (Mathf.Abs(player.position.y - targetPosition.y) > useAutoPlay_length / 2)
            return false;

        return true;
    }
}
