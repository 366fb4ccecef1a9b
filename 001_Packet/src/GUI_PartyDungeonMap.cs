/*
 * Draws a party dungeon minimap while the party dungeon state is Playing and hides it in any other
 * state. InitMap looks up the current dungeon and stage from the matching group data. It walks
 * from the start stage through the doors to build a single chain of stages, with the direction of
 * each step. It then places one tile per stage, cloning new tiles from the first as needed, and
 * finally shifts the root so the tiles are centred.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 파티던전 미니 맵
/// </summary>
public class GUI_PartyDungeonMap : MonoBehaviour
{
	/// <summary>
	/// root
	/// </summary>
	public GameObject root;
	/// <summary>
	/// 스테이지별 오브젝트.
	/// objectStages[0] 은 base object이며 enable disable되지 않음
	/// </summary>
	public List<GameObject> objectStages = new List<GameObject>();
	/// <summary>
	/// arrow가 스테이지간의 거리
	/// </summary>
	public float arrowDistance = 1f;

	private void Awake()
	{
		// The handler is subscribed from Awake until OnDestroy, and the map stays hidden until a
		// Playing state arrives.
		PartyDungeonProcessor.OnChangeState += PartyDungeonProcessor_OnChangeState;
		if (root != null)
		{
			root.SetActive(false);
		}
	}

	private void OnDestroy()
	{
		PartyDungeonProcessor.OnChangeState -= PartyDungeonProcessor_OnChangeState;
	}

	private void PartyDungeonProcessor_OnChangeState(PartyDungeonEnterState obj)
	{
		if(obj == PartyDungeonEnterState.Playing)
		{
			InitMap();
		}
		else
		{
			if (root != null)
			{
				root.SetActive(false);
			}
		}
	}

	private void InitMap()
	{
		InstanceDungeonInfo dungeonInfo = InstanceDungeonInfoManager.instance.GetDungeonInfoByID(GameSaveData.instance.partyDungeonProcessor.matchingGroupData.dungeonid);
		if (dungeonInfo == null)
			return;

		InstanceDungeonStage stageInfo = dungeonInfo.stages.Find(r => r.id == GameSaveData.instance.partyDungeonProcessor.matchingGroupData.stageid);
		if (stageInfo == null)
			return;

		Dungeon dungeon = stageInfo.address.dungeonData;
		if (dungeon == null)
			return;

		if (root != null)
		{
			root.SetActive(true);
		}

		// 방문 리스트를 만든다
		Dictionary<int, bool> visit = new Dictionary<int, bool>();
		List<DungeonAddress> addresses = new List<DungeonAddress>();
		List<EDoorDirection> directions = new List<EDoorDirection>(); // directions[i] 는 addresses[i] 이 갈수있는 방향이 들어감

		EnemyGroup current = dungeon.enemyPattern.startStage;
		addresses.Add(new DungeonAddress(dungeon.guid, current.guid));
		visit.Add(current.stageid, true);

		// Each pass follows only the first door whose target is valid and not yet visited, so
		// branches are dropped. The walk ends at a stage with no doors or with no new target.
		while (current != null)
		{
			if (CommonUtil.IsEmpty(current.pattern.doors))
			{
				break;
			}

			EnemyGroup cur = current;
			current = null;

			// find next
			for(int i=0; i<cur.pattern.doors.Count; i++)
			{
				DoorData door = cur.pattern.doors[i];
				if (door.target == null || !door.target.IsValid() || door.target.stageData == null)
				{
					continue;
				}

				bool tempValue;
				// The visited stage ids stop the walk from looping back through a door to an
				// earlier stage.
				if (visit.TryGetValue(door.target.stageData.stageid, out tempValue))
				{
					continue;
				}

				visit.Add(door.target.stageData.stageid, true);
				current = door.target.stageData;
				addresses.Add(new DungeonAddress(dungeon.guid, current.guid));
				// directions[i] is the step from addresses[i] to addresses[i+1], so the last stage
				// has no entry.
				directions.Add(door.doorDirection);
				break;
			}
		}


		// 렌더한다.
		Vector2 render = new Vector2(0, 0);
		Vector2 minRender = new Vector2(0, 0);
		Vector2 maxRender = new Vector2(0, 0);
		for (int i=0; i<addresses.Count; i++)
		{
			DungeonAddress address = addresses[i];
			// object가 없으면 생성한다
			if(objectStages.Count <= i)
			{
				// Extra tiles are cloned from objectStages[0] under the same parent; tiles left
				// over from a longer earlier map are hidden after the loop.
				GameObject stage = Object.Instantiate(objectStages[0], objectStages[0].transform.parent);
				objectStages.Add(stage);
			}

			GameObject child = objectStages[i];
			if (i > 0)
			{
				child.SetActive(true);
			}
			GUIData_MapStage data = child.GetComponentInChildren<GUIData_MapStage>();
			// set data
			EDoorDirection directionArrow = EDoorDirection.eLeft;
			if(directions.Count > i)
			{
				directionArrow = directions[i];
			}

			// The last stage in the chain is marked as the boss stage.
			bool isBossStage = i + 1 == addresses.Count;

			data.SetData(address, directionArrow, isBossStage);

			// rendering
			RectTransform rt = child.transform as RectTransform;
			rt.anchoredPosition = render;
			minRender.x = Mathf.Min(minRender.x, render.x);
			minRender.y = Mathf.Min(minRender.y, render.y);
			maxRender.x = Mathf.Max(maxRender.x, render.x);
			maxRender.y = Mathf.Max(maxRender.y, render.y);

			Vector2 widthHeight = rt.sizeDelta;
			switch (directionArrow)
			{
				case EDoorDirection.eLeft:
					// The next tile is placed one tile size plus arrowDistance away; for example,
					// with width 100 and arrowDistance 1 going right, the next tile lands at x =
					// 101.
					render.x -= widthHeight.x + arrowDistance;
					break;
				case EDoorDirection.eRight:
					render.x += widthHeight.x + arrowDistance;
					break;
				case EDoorDirection.eUp:
					render.y += widthHeight.y + arrowDistance;
					break;
				case EDoorDirection.eDown:
					render.y -= widthHeight.y + arrowDistance;
					break;
			}
		}

		// Hides tiles left over from a longer earlier chain; index 0 is never hidden.
		for (int i = Mathf.Max(1, addresses.Count); i < objectStages.Count; i++)
		{
			objectStages[i].SetActive(false);
		}

		// offset
		RectTransform rtRoot = root.transform as RectTransform;
		// Moves the root by minus the midpoint of the tile positions; for example, tiles at x 0,
		// -101 and -202 give min -202, max 0 and an offset of +101.
		rtRoot.anchoredPosition = new Vector2(-(maxRender.x + minRender.x) * 0.5f, -(maxRender.y + minRender.y) * 0.5f);
	}
}
