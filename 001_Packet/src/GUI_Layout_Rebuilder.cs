/*
 * Marks this object's RectTransform for a layout rebuild whenever it is enabled, including in the
 * editor, or when Rebuild is called.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class GUI_Layout_Rebuilder : MonoBehaviour
{
    Coroutine nextFrameExec;

    void OnEnable()
    {
        Rebuild();
    }

    public void Rebuild()
    {
        RectTransform reb = GetComponent<RectTransform>();
        if (reb != null)
        {
            LayoutRebuilder.MarkLayoutForRebuild(reb);
        }
    }
}
