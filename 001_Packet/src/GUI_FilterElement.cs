/*
 * Registers this element with a GUI_FilterGroup, either the assigned one or the nearest in its
 * parents, in Awake, and unregisters it in OnDestroy. Callers raise the show, hide, interactable
 * and uninteractable inspector UnityEvents through the Occur methods.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUI_FilterElement : MonoBehaviour
{
    public GUI_FilterGroup m_filterGroup;

    public UnityEvent Show;
    public UnityEvent Hide;
    public UnityEvent Interactable;
    public UnityEvent Uninteractable;

    /// <summary>
    /// Unity runs Awake only once the object is first active, so an element that starts inactive
    /// joins the group later.
    /// </summary>
    void Awake()
    {
        if (m_filterGroup == null)
        {
            m_filterGroup = GetComponentInParent<GUI_FilterGroup>();
        }

        if (m_filterGroup != null)
        {
            m_filterGroup.AddElement(this);
        }
    }

    private void OnDestroy()
    {
        if (m_filterGroup != null)
        {
            m_filterGroup.RemoveElement(this);
        }
    }

    public void SetActiveOnlyNeed(bool active)
    {
        if (gameObject.activeSelf != active)
            gameObject.SetActive(active);
    }

    public void OccurShow()
    {
        Show.Invoke();
    }
    public void OccurHide()
    {
        Hide.Invoke();
    }

    public void OccurInteractable()
    {
        Interactable.Invoke();
    }
    public void OccurUninteractable()
    {
        Uninteractable.Invoke();
    }
}
