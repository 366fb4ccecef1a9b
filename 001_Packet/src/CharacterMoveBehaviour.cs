/*
 * Drives a Character while the animator is in a move state. Enter and exit mark the Move state on
 * the character. Each update refreshes the position from the move target at most once per second,
 * sends the character to die if needed, and otherwise advances its movement.
 */
using UnityEngine;

public class CharacterMoveBehaviour : StateMachineBehaviour 
{
	Character character;

	/// <summary>
	/// Unscaled time of the last refresh. A value of 0 means there has been no refresh yet, so the
	/// first update refreshes right away.
	/// </summary>
	float lastRefreshMovePosition = 0f;
	
	// called when a transition to the state begin
	override public void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    	if( character == null )
	   		character = animator.GetComponentInParent<Character>();
		if( character == null ) return;
    	character.EnterState( Character.State.Move );

		lastRefreshMovePosition = 0f;
    }
	
	// called when an update to state
    override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    	if( character == null ) return;

		if( lastRefreshMovePosition == 0f || Time.unscaledTime - lastRefreshMovePosition > 1f )
		{
			lastRefreshMovePosition = Time.unscaledTime;
			character.RefreshMovePositionByMoveTarget();
		}

		if( character.IsDie && !character.IsGhost )
		{
			character.SetTrigger( "die" );
			return;
		}
		// UpdateMovement returning true is treated as arrival. With a move target, the character
		// collects, talks and waits; without one, the arrive trigger fires and velocity is reset.
		// Either way, the pending move trigger is cleared and move sync stops.
		if( character.UpdateMovement(character.Speed * animator.speed) )
		{
			animator.ResetTrigger( "move" );
			if( character.HasMoveTarget() )
			{
				character.CollectWithMoveTarget();
				character.TalkWithMoveTarget();
				character.Wait();
			}
			else
			{
				animator.SetTrigger( "arrive" );
				character.ResetVelocity();
			}
			character.StopMoveSync();
			return;
		}
    }

    // called when a transition from the state end
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
		if( character == null ) return;
	  	character.ExitState( Character.State.Move );
    }
}
