using UnityEngine;

public class IgnoreDamageBehaviour : StateMachineBehaviour 
{
	[HideInInspector]
	protected Character character;

	// called when a transition to the state begin
	override public void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		character = animator.GetComponentInParent<Character>();
		// Push and pop are paired across entry and exit, so nested invulnerable states stack.
		character.status.PushIgnoreDamage();
	}

	// called when a transition from the state end
	override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
	{
		character.status.PopIgnoreDamage();
	}
}
