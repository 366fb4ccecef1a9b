using UnityEngine;

/// <summary>
/// Sits on the animated child of a character. Animation events fire on the animator's own
/// object; SendEvent forwards them by method name to the Character on a parent.
/// </summary>
public class SendAnimEventToCharacter : MonoBehaviour
{
    private Character character;

    public void SendEvent(string methodName)
    {
        if (character == null)
            character = GetComponentInParent<Character>();
        if (character != null)
            character.SendMessage(methodName, SendMessageOptions.DontRequireReceiver);
    }
}
