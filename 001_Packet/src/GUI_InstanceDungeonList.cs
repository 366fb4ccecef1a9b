/*
 * Fills a recycled list with instance dungeon rows for one dungeon category chosen in the
 * inspector. On enable it gathers either the matching dungeons or the stages of one infinity
 * tower, and passes the count to SetListCount. InitList then binds each row by its index or hides
 * it. For the tower it also scrolls, two frames later, so that the first enterable stage is in
 * view.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUI_InstanceDungeonList : GUI_List {
	public InstanceDungeonInfo.Type type;
	public GUIData_InstanceDungeon sourceTowerData = null;
	public UnityEngine.UI.ScrollRect scrollRect;

	List<InstanceDungeonInfo> datas;
	InstanceDungeonInfo towerDungeonInfo = null;
	Coroutine coSetPosition = null;

	void OnEnable() {
		// When the saved "AllWeeklyDungeon" flag is nonzero, every weekly dungeon is listed.
		// Otherwise only dungeons whose enterWeekFlag has the bit for today's server day are
		// listed: Wednesday is DayOfWeek 3, so the mask is 1 << 3 = 8.
		if( type == InstanceDungeonInfo.Type.WeeklyDungeon ) {
			DayOfWeek dayOfWeek = ServerTime.NationalTime.DayOfWeek;
			int AllWeeklyDungeon = PlayerPrefs.GetInt("AllWeeklyDungeon");
			if( AllWeeklyDungeon != 0 ) {
				datas = InstanceDungeonInfoManager.instance.dungeons.FindAll(r => r.type == InstanceDungeonInfo.Type.WeeklyDungeon);

			} else {
				datas = InstanceDungeonInfoManager.instance.dungeons.FindAll( r => r.type == InstanceDungeonInfo.Type.WeeklyDungeon && (r.enterWeekFlag & (1 << (int)dayOfWeek)) != 0);
			}
			
			SetListCount(datas.Count);
		} else if( type == InstanceDungeonInfo.Type.InfinityTower ) {
			// A tower passed in through sourceTowerData takes priority; otherwise the first
			// InfinityTower in the manager's list is used, and a missing tower gives an empty
			// list.
			if( sourceTowerData == null || sourceTowerData.data == null ) {
				towerDungeonInfo = InstanceDungeonInfoManager.instance.dungeons.Find( r => r.type == InstanceDungeonInfo.Type.InfinityTower );
			} else {
				towerDungeonInfo = sourceTowerData.data;
			}

			if (towerDungeonInfo == null) {
				SetListCount(0);
			} else {
				SetListCount(towerDungeonInfo.stages.Count);
			}

			if (scrollRect != null) {
				SetScrollPositionActiveStage();
			}
		} else if( type == InstanceDungeonInfo.Type.PartyDungeon ) {
			datas = InstanceDungeonInfoManager.instance.dungeons.FindAll(r => r.type == InstanceDungeonInfo.Type.PartyDungeon);

			SetListCount(datas.Count);
		}
	}
	/// <summary>
	/// Called once per row index. Rows past the end of the data are deactivated rather than bound;
	/// tower rows get the tower plus one stage, and other types get a dungeon with no stage.
	/// </summary>
	public override void InitList(GameObject gui, int index) {
		GUIData_InstanceDungeon data = gui.GetComponentInChildren<GUIData_InstanceDungeon>();

		if( type == InstanceDungeonInfo.Type.InfinityTower ) {
			if (towerDungeonInfo == null) {
				data.gameObject.SetActive(false);
				return;
			}

			if ( index < towerDungeonInfo.stages.Count ) {
				InstanceDungeonStage stage = towerDungeonInfo.stages[ index ];

				data.SetData(towerDungeonInfo, stage);
				data.gameObject.SetActive(true);
			} else {
				data.gameObject.SetActive(false);
			}
		} else {
			if( index < datas.Count ) {
				data.SetData(datas[ index ], null);
				data.gameObject.SetActive(true);
			} else {
				data.gameObject.SetActive(false);
			}
		}
	}

	public void SetScrollPositionActiveStage() {
		if (scrollRect == null) return;

		// Stops any earlier scroll pass so that only one coroutine positions the view at a time.
		if( coSetPosition != null ) {
			StopCoroutine( coSetPosition );
		}

		coSetPosition = StartCoroutine( CoSetScrollPositionActiveStage() );
	}

	System.Collections.IEnumerator CoSetScrollPositionActiveStage() {
		// Lets two frames pass so the rows bound by InitList are in place before their enter flags
		// and positions are read.
		yield return null;
		yield return null;
		RectTransform activeStage = null;

		// The first row whose isEnterEnable is true is the target; if no row qualifies, the scroll
		// position is left unchanged.
		for( int i = 0; i < guiElements.Length; ++ i ) {
			GUIData_InstanceDungeon data = guiElements[ i ].GetComponentInChildren<GUIData_InstanceDungeon>();

			if( data.isEnterEnable ) {
				activeStage = data.transform as RectTransform;
				break;
			}
		}

		if( activeStage == null ) {
			yield break;
		}

		RectTransform contentRectTransform = scrollRect.content;
		Rect contentRect = contentRectTransform.rect;
		Vector2 stagePos = activeStage.anchoredPosition;
		float pos = stagePos.y;

		// Turns the row's offset from the top of the content into a 0..1 fraction. With a content
		// yMax of 0, a height of 1000 and the row at y -300, rate is 0.3. After clamping,
		// verticalNormalizedPosition becomes 0.7, since 1 means the top.
		float rate = -(contentRect.yMax + pos) / contentRect.height;

		if (rate < 0.0f) rate = 0.0f;
		else if (rate > 1.0f) rate = 1.0f;

		scrollRect.verticalNormalizedPosition = 1.0f - rate;

		coSetPosition = null;
	}
}
