/*
 * Writes the item's name into text, optionally with a grade suffix and through a localized format
 * template. It refreshes on every item change and, when refreshWhenEnable is set, again each time
 * the object is enabled.
 */
using TMPro;
using UnityEngine;

class GUIExt_Item_Name : MonoBehaviour
{
    public GUIData_Item itemdata;

    public TextMeshProUGUI text;
    public string scriptLocalizationName;
    public bool appendGrade;
    public bool refreshWhenEnable;

    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;

        Itemdata_OnChanged(itemdata);
    }

    void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void OnEnable()
    {
        if(refreshWhenEnable && itemdata != null)
        {
            this.Itemdata_OnChanged(itemdata);
        }
    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (text == null)
        {
            return;
        }

        if(obj.ItemInfo == null)
        {
            text.text = string.Empty;
            return;
        }

        string name = obj.ItemInfo.Name;
        
        // The grade suffix needs an owned inventory item and a GUIData_ItemGrade on gradeData;
        // otherwise the plain name is used.
        if (appendGrade && obj.gradeData != null && obj.inventory_item != null)
        {
            GUIData_ItemGrade gradeData = obj.gradeData.GetComponent<GUIData_ItemGrade>();
            if (gradeData)
            {
                name += gradeData.GetGradeString(obj.inventory_item.Grade);
            }
        }

        if (!string.IsNullOrEmpty(scriptLocalizationName))
        {
            // The localized string acts as a format template, with the name as its {0} argument.
            text.text = string.Format(I2.Loc.ScriptLocalization.Get(scriptLocalizationName),name);
        }
        else
        {
            text.text = name;
        }
    }
}
