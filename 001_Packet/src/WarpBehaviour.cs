/*
 * When the state is entered, targets the character's TargetingPoint. When it exits, the character
 * either moves toward that point in a single UpdateMovement call or jumps by a fixed offset.
 */
using UnityEngine;


public class WarpBehaviour : StateMachineBehaviour
{

    [HideInInspector] protected Character character;

    Vector3 endPosition;
    float speed;

    public float distance;

    public bool toTargetingPoint = true;
    public bool ignoreDistance = true;

    public Vector3 offset = Vector3.zero;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        character = animator.GetComponentInParent<Character>();

        endPosition = character.TargetingPoint;

        // The 2D distance to the target, stored as a speed for use on exit.
        speed = Vector2.Distance((Vector2)endPosition, (Vector2)character.position);
        character.SetMovePositionSync(endPosition);
    }
    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        base.OnStateExit(animator, stateInfo, layerIndex);
        if (toTargetingPoint)
        {
            if (ignoreDistance)
            {
                // Dividing by deltaTime makes the rate match the whole distance: distance 6 at
                // deltaTime 0.02 gives 300.
                character.UpdateMovement(speed / Time.deltaTime);
            }
            else
            {
                character.UpdateMovement(distance / Time.deltaTime);
            }
        }
        else
        {
            Vector3 d = offset;
            // The x offset is mirrored when the character faces right.
            if (character.IsRight())
                d.x *= -1f;

            // Adds d to character.position and passes the result to MoveTo.
            character.MoveTo(character.position += d, false);
        }

        character.StopMoveSync();
    }
}
