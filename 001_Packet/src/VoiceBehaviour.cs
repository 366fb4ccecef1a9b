/*
 * When the state is entered, plays the chosen voice, but only on the local player's character and
 * only if a parent Character exists.
 */
using UnityEngine;


public class VoiceBehaviour : StateMachineBehaviour
{
    private Character character;

    public VoiceType voiceType;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        character = animator.GetComponentInParent<Character>();

        if (character == null) return;

        if (!Starter.API.Game.IsLocalCharacter(character.uid)) return;

        character.PlayVoice(voiceType);
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }
}
