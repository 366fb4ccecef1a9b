using UnityEngine;

/// <summary>
/// Marks the tutorial stage of the scene; while InputLock is set the player's input is ignored.
/// </summary>
public class Tutorial : MonoBehaviour
{
    public static bool InputLock;

    public string tutorial_Stage_Guid;
}
