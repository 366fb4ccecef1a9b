/*
 * Holds the inspector references for a character creation screen: texts, skill rows that each pair
 * an item view with selection images, a selected-skill view, item guids, group character views and
 * a radial layout.
 */
using DoozyUI;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_CreateCharacter : MonoBehaviour
{
	[Serializable]
	public class SkillData
	{
		public GUIData_Item itemData;

		public Image selectIcon;

		public Image selectLine;
	}

	public TextMeshProUGUI characterName;

	public TextMeshProUGUI characterInfo;

	public TextMeshProUGUI description;

	public GameObject notSelectSkill;

	public GameObject selectSkillDescription;

	public List<GUI_CreateCharacter.SkillData> skillDatas;

	public GUIData_Item selectSkillData;

	[ItemGuid]
	public List<string> itemGuids;

	public List<GUIData_Item> groupCharacters;

	private ItemInfo groupItem;

	private int selectIndex;

	public RadialLayout radialLayout;
}
