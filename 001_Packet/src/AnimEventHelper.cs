/*
 * Two private parameterless methods that Unity can call by name, such as from animation events.
 * One deactivates the GameObject, and the other hides its DoozyUI UIElement if one exists.
 */
using UnityEngine;
using DoozyUI;

public class AnimEventHelper : MonoBehaviour {
    public AnimEventHelper() {}
    private void Deactive()
    {
        gameObject.SetActive(false);
    }

    private void DeactiveOfUIElement()
    {
        UIElement element = gameObject.GetComponent<UIElement>();
        // Objects without a UIElement are left untouched and stay active.
        if (element == null)
            return;
        element.Hide(false);
    }

}
