using UnityEngine;

/// <summary>
/// Sits on the animated child of a character, where animation events fire. SendEvent calls the
/// Character method named by the event's string parameter on a parent, with its float parameter.
/// </summary>
public class SendAnimEventToCharacter : MonoBehaviour
{
    private Character character;

    public void SendEvent(AnimationEvent animationEvent)
    {
        if (character == null)
            character = GetComponentInParent<Character>();
        if (character != null)
            character.SendMessage(animationEvent.stringParameter, animationEvent.floatParameter, SendMessageOptions.DontRequireReceiver);
    }
}
