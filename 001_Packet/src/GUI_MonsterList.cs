/*
 * Binds a list of MonsterData to GUI_List rows: setting datas resizes the list, and each row shows
 * the entry at its index or hides itself past the end.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUI_MonsterList : GUI_List
{

	List<MonsterData> _datas;

	public List<MonsterData> datas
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
		GUIData_Monster guiData = gui.GetComponentInChildren<GUIData_Monster>(true);
		if (index < datas.Count)
		{
			gui.SetActive(true);
			guiData.SetData(datas[index]);
		}
		else
		{
			gui.SetActive(false);
		}
	}
}
