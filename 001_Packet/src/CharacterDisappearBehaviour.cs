using UnityEngine;

public class CharacterDisappearBehaviour : StateMachineBehaviour {

	Character character;

	//called when a transition to the state begin
	override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
  	{
		character = animator.GetComponentInParent<Character>();
    }

	//called when a transition from the state end
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        // The character is deleted only when the disappear state is left.
        character.OnDelete();
    }
}
