/*
 * Sets the animator's "random" integer when the state machine is entered. The +1 makes RandomMax
 * reachable, since the int form of Random.Range excludes its upper bound.
 */
using UnityEngine;

public class RandomAnimBehaviour : StateMachineBehaviour {

	public int RandomMin = 0;
	public int RandomMax = 10;

	override public void OnStateMachineEnter(Animator animator, int stateMachinePathHash)
	{
		animator.SetInteger( "random", Random.Range( RandomMin, RandomMax + 1 ) ); 
	}
}
