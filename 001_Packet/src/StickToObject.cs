/*
 * Keeps this object at a target's position plus an offset every LateUpdate and reports when that
 * target goes missing. Assigning through the target property records whether a target is present
 * and recomputes a height offset from the target's Unit. Clearing or losing the target fires the
 * C# action and the UnityEvent once and can destroy this object. Start pushes the serialized
 * target through the setter and records the scale used later to cancel the parent's x/y scale.
 */
using System;
using UnityEngine;

public class StickToObject : MonoBehaviour
{
    [SerializeField]
    GameObject _target;
    public GameObject target
    {
        get
        {
            return _target;
        }
        set
        {
            // Only a change from a present target to null counts as missing, so assigning null
            // when nothing was set raises nothing.
            if (_target != null && value == null)
            {
                targetIsSetted = false;
                OccurTargetIsMissing();
            }

            _target = value;

            if (_target != null)
            {
                targetIsSetted = true;
                SetHeightOffset();                
            }
        }
    }
    // include units height
    Vector3 heightOffset = Vector3.zero;
    public bool addHeightToOffset = true;
    void SetHeightOffset()
    {
        // Uses the local position of the Unit's Height transform when there is one, and zero in
        // every other case.
        if (addHeightToOffset)
        {
            var unit = _target.GetComponent<Unit>();
            if (unit != null)
            {
                if (unit.Height != null)
                {
                    heightOffset = unit.Height.localPosition;
                    return;
                }
            }
        }
        heightOffset = Vector3.zero;
    }

    [SerializeField] Vector3 _Offset;
    public Vector3 Offset
    {
        get
        {
            // The stored offset excludes the height part so it is not added twice; for example a
            // base of (0,1,0) with Height at (0,2,0) gives (0,3,0).
            return _Offset + heightOffset;
        }
        set
        {
            _Offset = value;
        }
    }

    public bool destroyWhenTargetMissing = false;
    public Action<StickToObject> OnTargetMissing;
    [SerializeField]
    UnityEngine.Events.UnityEvent TargetMissingEvent;

    /// <summary>
    /// null means not yet seen, true means a target is present, and false means missing was already
    /// reported, which stops the callbacks from firing every frame.
    /// </summary>
    bool? targetIsSetted = null;

    void Start()
    {
        target = _target;

        defaultScale = transform.localScale;
    }
    void LateUpdate()
    {
        if (target != null)
        {
            transform.position = target.transform.position + Offset;

            if (transform.parent != null)
            {
                var scale = transform.localScale;
                // Divides by the parent's scale so x/y look unchanged; a default x of 1 under a
                // parent x of 2 gives a local x of 0.5. z is left as it is.
                scale.x = defaultScale.x * 1.0f / transform.parent.localScale.x;
                scale.y = defaultScale.y * 1.0f / transform.parent.localScale.y;
                transform.localScale = scale;
            }
        }
        else
        {
            // Fires when the state is true (the target was lost or destroyed) or still null (Start
            // had no target), so an empty start is reported on the first frame.
            if (targetIsSetted == null || (targetIsSetted != null && (bool)targetIsSetted == true))
            {
                OccurTargetIsMissing();
            }
            targetIsSetted = false;
        }
    }
    Vector3 defaultScale;
    /// <summary>
    /// Runs the action, then the UnityEvent, then the optional Destroy.
    /// </summary>
    void OccurTargetIsMissing()
    {
        if (OnTargetMissing != null)
            OnTargetMissing(this);
        if (TargetMissingEvent != null)
            TargetMissingEvent.Invoke();

        if (destroyWhenTargetMissing)
        {
            Destroy(gameObject);
        }
    }
}
