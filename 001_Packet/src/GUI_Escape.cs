/*
 * Registers this panel for escape handling with GameManager when it is enabled, and removes it
 * again on disable unless it was already hidden. Hide closes the panel by the first route that is
 * present: the message box, a button click, the UIElement, or deactivating the GameObject. It
 * returns false only when the button route is chosen but the button is inactive.
 */
using UnityEngine;
using DoozyUI;
using UnityEngine.UI;
using Gist2;

public class GUI_Escape : MonoBehaviour
{
    public UIElement uiElement;
    public Button button;
    public GUI_MessageBox guiMessageBox;

    /// <summary>
    /// Stays true until AddEscape registers the panel, so OnDisable skips RemoveElement for a panel
    /// that was never registered or was already closed through Hide.
    /// </summary>
    bool hideState = true;

    void OnEnable()
    {
        if(uiElement == null)
        {
            uiElement = GetComponent<UIElement>();
        }

        AddEscape();
    }

    void OnDisable()
    {
        if(hideState == true)
        {
            return;
        }

        if(GameManager.instance != null)
        {
            GameManager.instance.RemoveElement(this);
        }
    }

    void AddEscape()
    {
        if(GameManager.instance != null)
        {
            GameManager.instance.AddEscape(this);
            hideState = false;
        }
    }

    public bool Hide()
    {
        hideState = true;

        if(guiMessageBox != null)
        {
            guiMessageBox.HideCurrentMessageBoxByButtonType();
            // If messages are still queued, the panel registers again so that the next escape
            // closes the next message box.
            if(guiMessageBox.EmptyQueue() == false)
            {
                AddEscape();
            }
        }
        else if(button != null && button.onClick != null)
        {
            if(button.gameObject.activeSelf == false)
            {
                return false;
            }
            button.onClick.Invoke();
        }
        else if(uiElement != null)
        {
            uiElement.Hide(false);
        }
        else
        {
            gameObject.SetActive(false);
        }

        return true;
    }
}
