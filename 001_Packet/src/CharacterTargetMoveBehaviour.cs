/*
 * Move state that teleports the character. On entry it takes the attack target's position as the
 * targeting point. Without an attack target, it uses the nearest unit within 10 of the units from
 * FindTeamUnits for the character's team. On exit, the character is placed at TargetingPoint.
 */
using UnityEngine;

public class CharacterTargetMoveBehaviour : StateMachineBehaviour {
	public bool isSkillAttack;

	Character character;

	//called when a transition to the state begin
	override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
  	{
		character = animator.GetComponentInParent<Character>();
		if (character.attack_target == null)
		{
			// The using block disposes the unit query once the search is done. If no unit is
			// found, the earlier TargetingPoint stays.
			using (var point = character.FindTeamUnits(character.team, true))
			{
				var target = character.FindNearestUnit(character.position, 10.0f, point.units);
				if (target == null) return;

				character.TargetingPoint = target.position;
			}
		}
		else
			character.TargetingPoint = character.attack_target.position;
	}

	//called when a transition from the state end
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
		base.OnStateExit(animator, stateInfo, layerIndex);
		character.position = character.TargetingPoint;
    }
}
