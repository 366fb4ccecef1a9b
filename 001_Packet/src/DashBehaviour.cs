/*
 * Moves a Character in a straight dash while an animator state plays. On entry it picks the end
 * point from the targeting point or the facing direction, and the velocity from the configured
 * speed or from the time left after frontDelay and backDelay. It sends the end point to
 * SetMovePositionSync and blocks other movement. Updates step the character until UpdateMovement
 * reports arrival, or in ignoreSpeed mode until the state length has passed, and then fire
 * arriveTrigger. Exit unblocks and stops movement.
 */
using UnityEngine;

public class DashBehaviour : StateMachineBehaviour
{
    public Vector3 speed;
    public bool ignoreSpeed = false;
    public bool toTagetingPoint = false;
    public float distance = 4;
    public float frontDelay;
    public float backDelay;
    public string arriveTrigger = "arrive";

    private Character character;
    // all of the following is to compute final movement speed and direction
    private float time;
    private Vector2 beginPosition;
    private Vector2 endPosition;
    private float velocity;

    /// <summary>
    /// speed with x flipped to the facing direction, so (3,1,0) facing left becomes (-3,1,0).
    /// </summary>
    private Vector3 Speed { get { return Vector3.Scale(speed, new Vector3(CharacterDirection.x, 1, 1)); } }
    private Vector3 CharacterDirection { get { return character.IsRight() ? Vector3.right : Vector3.left; } }

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        character = animator.GetComponentInParent<Character>();

        time = 0;
        beginPosition = (Vector2)character.position;
        // Time left for moving: a 1 s clip with a 0.2 s front delay and a 0.3 s back delay leaves
        // 0.5 s. In ignoreSpeed mode this must be positive.
        float duration = (stateInfo.length - frontDelay - backDelay);

        if (toTagetingPoint)
        {
            endPosition = (Vector2)character.TargetingPoint;
            if (ignoreSpeed)
            {
                // The velocity covers the whole distance in that time, so 5 units in 0.5 s at
                // animator speed 1 gives 10.
                velocity = (endPosition - beginPosition).magnitude / duration * animator.speed;
            }
            else
            {
                velocity = (Speed.magnitude * animator.speed);
                // The dash keeps the direction to the target, but its length is speed times
                // duration, so it can stop short of the target or pass it.
                endPosition = beginPosition + (endPosition - beginPosition).normalized * velocity * duration;
            }
        }
        else
        {
            if (ignoreSpeed)
            {
                endPosition = beginPosition + (Vector2)(CharacterDirection * distance);
                velocity = (endPosition - beginPosition).magnitude / duration * animator.speed;
            }
            else {
                velocity = (Speed.magnitude * animator.speed);
                endPosition = beginPosition + (Vector2)(Speed * duration * animator.speed);
            }
        }

        character.SetMovePositionSync(endPosition);
        // The velocity is multiplied by the magnitude of the local scale relative to an unscaled
        // (1,1,1) transform, which gives a factor of 1.
        velocity *= character.transform.localScale.magnitude / Vector3.one.magnitude;

        character.SetBlockMove (true);
    }

    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        time += Time.deltaTime;

        if (ignoreSpeed)
        {
            if (time >= stateInfo.length)
            {
                animator.SetTrigger(arriveTrigger);
                return;
            }

            // Movement pauses during the front and back delays only in ignoreSpeed mode.
            if (time < frontDelay || time > stateInfo.length - backDelay)
                return;
        }

        if (character.UpdateMovement(velocity))
            animator.SetTrigger(arriveTrigger);
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        character.SetBlockMove (false);
        character.StopMove();
    }
}
