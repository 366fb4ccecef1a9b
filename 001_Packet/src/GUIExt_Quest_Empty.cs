/*
 * Fires empty or notEmpty when the binding switches between having neither quest info nor state
 * and having either.
 */
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Quest_Empty : GUIExt_Quest_Base
{
    public UnityEvent empty;
    public UnityEvent notEmpty;

    private bool? isEmpty = null;
    protected override void RefreshUI()
    {
        bool _empty = questInfo == null && questState == null;
        
        // Null means nothing has been reported yet, so the first refresh always fires an event.
        if (isEmpty == null || isEmpty != _empty)
        {
            isEmpty = _empty;
            if (_empty)
            {
                empty.Invoke();
            }
            else
            {
                notEmpty.Invoke();
            }
        }
    }
}
