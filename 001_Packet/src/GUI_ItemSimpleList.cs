/*
 * Shows a list of ItemSimple entries. Assigning datas sets the element count, and InitList fills
 * each element in range and hides any past the end.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUI_ItemSimpleList : GUI_List
{

    List<ItemSimple> _datas = null;
    public List<ItemSimple> datas
    {
        set
        {
            _datas = value;
            SetListCount(_datas.Count);
        }
        get
        {
            return _datas;
        }
    }

    public override void InitList(GameObject gui, int index)
    {
        GUIData_Item item = gui.GetComponentInChildren<GUIData_Item>(true);
        if (index < datas.Count)
        {
            gui.SetActive(true);
            item.SetItemSimple(datas[index]);
        }
        else
        {
            gui.SetActive(false);
        }
    }
}
