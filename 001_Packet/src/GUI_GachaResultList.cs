/*
 * Fills a recycled list with gacha results. Each OnShowGachaResult event stores its list and
 * resizes the base list to match. InitList hands each visible element its result.
 */
using Packet;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 가차 결과 
/// </summary>
public class GUI_GachaResultList : GUI_List {

	private List<ItemGetResult> shopResultItem;

	private void Awake()
	{
		GameManager.OnShowGachaResult += GameManager_OnShowGachaResult;
	}

	private void OnDestroy()
	{
		GameManager.OnShowGachaResult -= GameManager_OnShowGachaResult;
	}

	private void GameManager_OnShowGachaResult(List<ItemGetResult> arg2)
	{
		shopResultItem = arg2;
		SetListCount(shopResultItem.Count);
	}

	public override void InitList(GameObject gui, int index)
	{
		// Elements past the end of the results are hidden. The child component is searched with
		// inactive objects included.
		if (index < 0 || index >= shopResultItem.Count)
		{
			gui.SetActive(false);
			return;
		}
		gui.SetActive(true);
		// 스크립트정보 넣기
		GUI_Gacha_ItemGetResult script = gui.GetComponentInChildren<GUI_Gacha_ItemGetResult>(true);		
		if(script != null)
		{
			script.SetData(shopResultItem[index]);
		}
	}
}
