/*
 * Switches the parent Character's colliders to `enable` when the state is entered, exited or both,
 * as the two flags choose.
 */
using UnityEngine;


public class SetColliderBehaviour : StateMachineBehaviour
{
    private Character character;
    public bool enable = true;
    public bool onEnter;
    public bool onExit;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        character = animator.GetComponentInParent<Character>();

        if (onEnter)
        {
            character.SetEnableColliders(enable);
        }
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        // Uses the character cached on enter.
        if (onExit)
        {
            character.SetEnableColliders(enable);
        }
    }
}
