/*
 * Shows or hides a DoozyUI element. Fold hides it, Flip shows it, and ShowContent switches it
 * according to isVisible; every call passes false to Show and Hide.
 */
using UnityEngine;

public class GUI_FoldFlip : MonoBehaviour
{
    public GameObject objectFold;
    public GameObject objectFlip;

    public DoozyUI.UIElement elementContent;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void Fold()
    {
        elementContent.Hide(false);
    }

    public void Flip()
    {
        elementContent.Show(false);
    }

    public void ShowContent()
    {
        if (elementContent.isVisible == false)
        {
            elementContent.Show(false);
        }
        else
        {
            elementContent.Hide(false);
        }
    }
}
