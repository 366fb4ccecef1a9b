/*
 * Animator state hook that, on entering the state, tells the parent Character that either a skill
 * attack or a normal attack has started, depending on isSkillAttack.
 */
using UnityEngine;

public class CharacterAttackBehaviour : StateMachineBehaviour {
	
	public bool isSkillAttack;

	Character character;

	//called when a transition to the state begin
	override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
  	{
		character = animator.GetComponentInParent<Character>();
		if( isSkillAttack )
			character.OnEnterSkillAttack();
		else
			character.OnEnterAttack();
    }
}
