/*
 * Writes the filter group's visible element count into a label each time the object is enabled;
 * the label does not follow later changes while the object stays enabled.
 */
using TMPro;
using UnityEngine;

public class GUIExt_Filter_ElementCount : MonoBehaviour {
    public GUI_FilterGroup filterGroup;
    public TextMeshProUGUI textCount;

    void Awake() {
        if (filterGroup == null) {
            filterGroup = GetComponent<GUI_FilterGroup>();
        }
    }

    void OnEnable() {
        textCount.text = filterGroup.visibleCount.ToString();
    }
}
