/*
 * Forces an immediate layout rebuild of this object's RectTransform, and does nothing on a plain
 * Transform.
 */
using UnityEngine;
using UnityEngine.UI;

public class LayoutUtilObject : MonoBehaviour
{
    public void Rebuild()
    {
        var rectTransform = transform as RectTransform;
        if (rectTransform == null)
            return;

        LayoutRebuilder.ForceRebuildLayoutImmediate(rectTransform);
    }
}
