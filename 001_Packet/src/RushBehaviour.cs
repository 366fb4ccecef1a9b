/*
 * An animator state that dashes the parent Character `distance` units along x in its facing
 * direction, moving it each frame until movement reports done, then fires `arriveTrigger`.
 */
using UnityEngine;


public class RushBehaviour : StateMachineBehaviour
{
    private Character character;

    public float speed = 1f;
    public float distance = 4f;
    
    public string arriveTrigger = "arrive";

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        character = animator.GetComponentInParent<Character>();

        // Facing left from x = 10 with distance 4 gives a target of x = 6.
        float direction = character.IsRight() ? 1f : -1f;

        character.SetMovePositionSync(character.position + new Vector3(distance * direction, 0, 0));
    }

    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Character character = animator.GetComponentInParent<Character>();
        // The step rate is the character's speed × the animator's playback speed × this
        // multiplier; arrival is taken as UpdateMovement returning true.
        if(character.UpdateMovement(character.Speed * animator.speed * speed))
        {
            character.StopMoveSync();
            animator.SetTrigger(arriveTrigger);
            character.ResetVelocity(true);
        }

    }
    
    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        // Character is cached only in OnStateEnter.
        if (character == null)
            return;
        character.StopMove();
    }
}
