/*
 * A Selectable that flips an on or off state when clicked, firing on or off and then
 * onValueChanged with the new state. Each time it is enabled, it re-fires the event for its
 * current state unless disableDefaultEvent is set.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[System.Serializable]
public class GUI_Toggle_onValueChange : UnityEvent<bool>
{}
public class GUI_Toggle : Selectable, IPointerClickHandler {
    public GUI_ToggleGroup m_group;
    [SerializeField]
    private bool? m_isOn = null;
    public UnityEvent on;
    public UnityEvent off;
    public GUI_Toggle_onValueChange onValueChanged;
    public bool disableDefaultEvent = false;

    // Use this for initialization
    protected override void OnEnable() {
        base.OnEnable();
        if (onValueChanged == null)
            onValueChanged = new GUI_Toggle_onValueChange();
        if (!disableDefaultEvent)
        {
            InvokeEvent();
        }
    }

    public bool isOn {
        // An unset state reads as false.
        get { return m_isOn.HasValue ? m_isOn.Value : false; }
        set { 
            if(m_isOn == null || m_isOn.Value != value)
            { 
                // Stores the opposite value so that Toggle lands on value and fires the events.
                // Assigning the current value fires nothing. For example, null set to false stores
                // true, then Toggle makes it false and fires off.
                m_isOn = !value;
                Toggle();
            }
        }
    }

    public void Toggle() {
        m_isOn = !isOn;
        InvokeEvent();
    }

    void InvokeEvent()
    {
        if (isOn)
        {
            on.Invoke();
        }
        else
        {
            off.Invoke();
        }
        onValueChanged.Invoke(isOn);
    }

    public void OnPointerClick(PointerEventData eventData) {
        if (!IsInteractable())
            return;
        Toggle();
    }
}
