/*
 * Shows the Name of the current data in a text label, or empty text when no data is set.
 */
using UnityEngine;
using TMPro;

public class GUIExt_InstanceDungeon_Name : GUIExt_InstanceDungeon_Base
{
    public TextMeshProUGUI textName;

    protected override void RefreshUI()
    {
        if (textName != null)
        {
            if (data == null)
            {
                textName.text = string.Empty;
            }
            else
            {
                textName.text = data.Name;
            }
        }
    }
}
