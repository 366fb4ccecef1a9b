/*
 * Records the world position, world scale and world rotation each time the component is enabled.
 * After all Update calls each frame, it restores whichever of them are locked, so that moving or
 * scaling the parent does not change them.
 */
using UnityEngine;

public class LocalTransformLock : MonoBehaviour
{
    public bool lockPosition;
    public bool lockScale;
    public bool lockRotation;

    private Vector3 initialWorldPosition = Vector3.zero;
    private Vector3 initialScale = Vector3.one;
    private Quaternion initialRotation = Quaternion.identity;

    void OnEnable()
    {
        initialWorldPosition = transform.position;
        initialScale = transform.lossyScale;
        initialRotation = transform.rotation;
    }

    void LateUpdate()
    {
        if (lockPosition)
        {
            transform.position = initialWorldPosition;
        }

        // The local scale is rewritten only when the world scale has drifted.
        if (lockScale && transform.lossyScale != initialScale)
        {
            if (transform.parent == null)
            {
                transform.localScale = initialScale;
            }
            else
            {
                var parentScale = transform.parent.lossyScale;
                // Divides the target world scale by the parent's world scale, so an initial scale
                // of 1 under a parent scaled 2 gives a local scale of 0.5.
                transform.localScale = new Vector3(initialScale.x / parentScale.x, initialScale.y / parentScale.y, initialScale.z / parentScale.z);
            }
        }

        if (lockRotation)
        {
            transform.rotation = initialRotation;
        }
    }
}
