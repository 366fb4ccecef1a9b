using UnityEngine;

/// <summary>
/// Base of the target finders: holds the chosen target and how the object turns toward it.
/// Subclasses choose the target.
/// </summary>
public class FindTarget : MonoBehaviour
{
    public GameObject target;
    /// <summary>Tag of the objects that can be chosen.</summary>
    public string TargetLayer;
    public bool FlipToTarget;
    public GameObject[] FlipObjects = new GameObject[0];
    public bool RotateGameObject;
    [HideInInspector]
    public Quaternion targetDirection = Quaternion.identity;
}
