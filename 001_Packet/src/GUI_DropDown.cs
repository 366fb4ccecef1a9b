/*
 * A selection group shown as a drop-down. Clicking the control toggles the menu, and choosing an
 * element copies its label text into label and closes the menu. With customMenuEvent set, opening
 * and closing fire MenuOpen and MenuClose instead of activating m_menu.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using I2.Loc;

public class GUI_DropDown : GUI_SelectionGroup,IPointerClickHandler
{
    public GameObject m_menu;

    public bool customMenuEvent;
    public UnityEvent MenuOpen;
    public UnityEvent MenuClose;

    [Space]
    public TextMeshProUGUI label;

    void OnEnable()
    {
        // Whatever state it was left in, the menu is closed each time the drop-down is enabled.
        Initialize();
        Close();
    }
    
    protected override void OnSelectElement(GUI_SelectionElement element)
    {
        GUI_DropDownElement dropElement = (element as GUI_DropDownElement);
        if(dropElement != null && label != null && dropElement.label != null)
        {
            Localize localize = dropElement.label.GetComponent<Localize>();
            if (localize != null)
            {
                // A localized element label is resolved again from its Term, so the header shows
                // the current language rather than the element's stored text.
                label.text = ScriptLocalization.Get(localize.Term);
            }
            else
                label.text = dropElement.label.text;
        }
        Close();
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (m_menu.activeSelf)
            Close();
        else
            Open();
    }

    void Open()
    {
        if (customMenuEvent)
        {
            MenuOpen.Invoke();
        }
        else
            m_menu.SetActive(true);
    }
    void Close()
    {
        if (customMenuEvent)
        {
            MenuClose.Invoke();
        }
        else
            m_menu.SetActive(false);
    }
}
