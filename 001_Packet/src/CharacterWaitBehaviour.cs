/*
 * Idle-state hook for a Character. On entry it clears the arrive trigger and the socialAction
 * float, marks the character as not skilling and enters Wait. Each update, after the delay timer
 * runs out, it sends the character to die or move when needed. On a dedicated server it lets the
 * character sleep once the state has played a little.
 */
using System.Collections.Generic;
using UnityEngine;

public class CharacterWaitBehaviour : StateMachineBehaviour 
{
	Character character;
	float delay = 0f;
	float timer = 0f;
	/// <summary>
	/// Hashes of triggers to clear on every entry, built once from the animator's parameters. Only
	/// "arrive" is collected, and "dodge" is skipped.
	/// </summary>
	List<int> resetTriggerList;
	/// <summary>
	/// Hash of the socialAction float. It stays 0 when the animator has no such parameter, and then
	/// it is not reset.
	/// </summary>
	int socialActionTrigger;
	
	// called when a transition to the state begin
	override public void OnStateEnter( Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    	if( character == null )
	   		character = animator.GetComponentInParent<Character>();

		// The timer counts down from delay by fixed delta time, and delay starts at 0.
		timer = delay;

		if( resetTriggerList == null )
		{
			var parameters = animator.parameters;
			resetTriggerList = new List<int>( animator.parameters.Length );
			for( int i = 0; i < parameters.Length; i++ )
			{
				var par = parameters[i];
				if(par.name == "dodge") continue;
				if( par.type == AnimatorControllerParameterType.Trigger )
				{
					if( par.name == "arrive" )
					{
						resetTriggerList.Add( par.nameHash );
						animator.ResetTrigger( par.nameHash );
					}
				}
				else if( par.type == AnimatorControllerParameterType.Float )
				{
					if( par.name == "socialAction" )
					{
						socialActionTrigger = par.nameHash;
						animator.SetFloat( socialActionTrigger, 0f );
					}
				}
			}
		}
		if( resetTriggerList != null )
		{
			for( int i = 0; i < resetTriggerList.Count; i++ )
			{
				animator.ResetTrigger( resetTriggerList[i] );
			}
		}
		if( socialActionTrigger != 0 )
		{
			animator.SetFloat( socialActionTrigger, 0f );
		}

		if( character == null ) return;
		character.IsSkilling = false;
    	character.EnterState( Character.State.Wait );
    }
	
	// called when an update to state
    override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    	if( character == null ) return;

		if( timer > 0f )
		{
			timer -= Time.fixedDeltaTime;
			return;
		}
		
		if( character.IsDie && !character.IsGhost )
		{
			character.SetTrigger( "die" );
			return;
		}
		// A move position more than 0.02 units from the current position starts movement again.
		if( Vector3.Distance( character.move_position, character.position ) > 0.02f )
		{
			character.SetTrigger( "move" );
			return;
		}

		// normalizedTime above 0.1 means at least a tenth of the state's first loop has played.
		if( GameManager.clientmode == GameManager.ClientMode.DedicateServer && stateInfo.normalizedTime > 0.1f )
		{
			character.OptimizeSleep();
		}
    }

	public void FinishSocialAction()
	{
		if( character != null && character.anim != null )
			character.anim.SetFloat( "socialAction", 0f );
	}

    // called when a transition from the state end
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    	if( character == null ) return;
	  	character.ExitState( Character.State.Wait );
    }
}
