/*
 * Keeps the list of registered units and answers queries over it by ID, guid, uid, type, layer,
 * tag, team and distance. Multi-result queries borrow a list through PopList and wrap it in
 * UnitsFindResult, whose Dispose clears the list and returns it to the pool, so callers should
 * dispose it and not keep the list afterwards. Single-result queries return the first match in
 * registration order, or null. The nearest-unit search reuses one dictionary that is cleared at
 * the start of each call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

	/// <summary>
	/// Owns a pooled list until Dispose, which clears it, so a reference kept after disposal sees
	/// an empty list that the next query may refill.
	/// </summary>
	public class UnitsFindResult : IDisposable {
		private UnitManager unitMgr;
		public List<Unit> units = null;
		public UnitsFindResult(UnitManager unitMgr, List<Unit> result) {
			this.unitMgr = unitMgr;
			units = result;
		}
		public void Dispose() {
			if(unitMgr != null)
				unitMgr.PushList(units);
		}
	}

	public class UnitManager {
		/// <summary>
		/// Static, so it counts borrowed lists across every manager: it goes up on each PopList and
		/// down on each PushList, and a nonzero value after queries finish means some results were
		/// not disposed.
		/// </summary>
		public static int poolCount = 0;
		public List<Unit> units = new List<Unit>();
		private List<List<Unit>> findedUnitsPool = new List<List<Unit>>();
		private Dictionary<int, KeyValuePair<float, Unit>> nearestUnits = new Dictionary<int, KeyValuePair<float, Unit>>();

		public List<Unit> PopList() {
			poolCount++;
			// An empty pool yields a fresh list, which joins the pool once it is pushed back.
			if(CommonUtil.IsEmpty(findedUnitsPool))
				return new List<Unit>();
			List<Unit> popedUnits = CommonUtil.PopBack(findedUnitsPool);
			return popedUnits;
		}

		public void PushList(List<Unit> list) {
			poolCount--;
			// Cleared before pooling so the next PopList hands out an empty list.
			list.Clear();
			findedUnitsPool.Add(list);
		}
		private UnitsFindResult FindAllUnit(Predicate<Unit> condition) {
			List<Unit> result = PopList();
			for(int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				// A null condition matches nothing and gives an empty result.
				if(condition != null && condition(unit)) {
					result.Add(unit);
				}
			}
			return new UnitsFindResult(this, result);
		}

		public UnitsFindResult FindUnitsByLayer(params string[] layers) {
			int layerMask = 0;
			for(int i = 0; i < layers.Length; i++) {
				string layer = layers[i];
				// Layer names are OR-ed into a bit mask, so layers 8 and 9 give 256 | 512 = 768.
				layerMask |= 1 << LayerMask.NameToLayer(layer);
			}

			List<Unit> result = PopList();
			for(int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				// Null and inactive units are skipped, and a unit matches when its layer's bit is
				// in the mask.
				if (unit == null ) continue;
				if(!unit.gameObject.activeSelf) continue;
				if(((1 << unit.gameObject.layer) & layerMask) != 0) {
					result.Add(unit);
				}
			}

			return new UnitsFindResult(this, result);
		}

		public Unit FindUnitByID(string ID) {
			for(int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				if(unit.ID == ID) {
					return unit;
				}
			}
            return null;
		}
		public UnitsFindResult FindUnitsByID(string ID)
        {
			List<Unit> result = PopList();
			for(int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				if(unit.ID == ID) {
					result.Add(unit);
				}
			}
			return new UnitsFindResult(this, result);
		}

		public UnitsFindResult FindUnitsByIDs(List<string> IDs) {
			List<Unit> result = PopList();
			for (int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				// Scans IDs once per unit, so the cost grows with the number of units times the
				// number of IDs.
				if (IDs.Exists(q => q == unit.ID)) {
					result.Add(unit);
				}
			}
			return new UnitsFindResult(this, result);
		}

		/// <summary>
		/// With includeDisabled set to false, inactive game objects are skipped; by default every
		/// registered unit is checked.
		/// </summary>
		public Unit FindUnitByGuid(string guid, bool includeDisabled = true) {
			for(int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				if(!includeDisabled) {
					if(!unit.gameObject.activeSelf)
						continue;
				}
				if(unit.guid == guid) {
					return unit;
				}
			}
			return null;
		}

		public UnitsFindResult FindUnitsByGuid(string guid)
        {
			List<Unit> result = PopList();
			for(int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				if(unit.guid == guid) {
					result.Add(unit);
				}
			}
			return new UnitsFindResult(this, result);
		}

		public Unit FindUnitByUID(long uid) {
			for(int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				if(unit.uid == uid)
					return unit;
			}
			return null;
		}

		public T FindUnitByType<T>() where T : Unit {
			for(int i = 0; i < units.Count; i++) {
				// The as cast also matches subclasses of T.
				T unit = units[i] as T;
				if(unit != null)
					return unit;
			}
			return null;
		}

		public UnitsFindResult FindUnitsByType<T>() where T : Unit {
			List<Unit> result = PopList();
			for(int i = 0; i < units.Count; i++) {
				T unit = units[i] as T;
				if(unit != null)
					result.Add(unit);
			}
			return new UnitsFindResult(this, result);
		}

		public Unit FindUnitByGroupUID(long groupuid) {
			for(int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				// Only Characters with playerData are checked, and the first one whose groupuid
				// matches is returned.
				if(unit as Character != null && (unit as Character).playerData != null && (unit as Character).playerData.groupuid == groupuid) {
					return unit;
				}
			}
			return null;
		}

		/// <summary>
		/// A negative distance turns off both range tests, so every active, living unit with the
		/// tag is returned.
		/// </summary>
		public UnitsFindResult FindUnitsInRange(Vector3 point, float distance, string tag) {
			List<Unit> result = PopList();
			float distanceSqr = distance * distance;
			for(int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				if(!unit.gameObject.activeSelf)
					continue;
				Character character = unit as Character;
				if(character != null && character.IsDie)
					continue;
				Vector3 distPoint = unit.position;
				// A per-axis box test rejects distant units before the squared distance is
				// computed: with distance 2, point (0,0) and a unit at (3,1), the unit fails on x.
				if(distance >= 0.0f && (Mathf.Abs(distPoint.x - point.x) > distance || Mathf.Abs(distPoint.y - point.y) > distance))
					continue;
				if(!unit.CompareTag(tag))
					continue;
				// The Vector3 difference converts to Vector2, so z is dropped and only x and y
				// count; squared values are compared against distance squared.
				float dist = Vector2.SqrMagnitude(point - distPoint);
				if(dist > distanceSqr && distance >= 0.0f)
					continue;
				result.Add(unit);
			}
			return new UnitsFindResult(this, result);
		}

		public Unit FindNearestUnitByTag(Vector3 point, float distance, string tag, List<int> layerPriority = null, List<GameObject> exceptObject = null) {
			// The filtered list goes back to the pool when the using block ends, after
			// FindNearestUnit has finished reading it.
			using(var units = FindAllUnit(r => r.gameObject.CompareTag(tag))) {
				return FindNearestUnit(point, distance, units.units, layerPriority, exceptObject);
			}
		}

		public Unit FindNearestUnitByLayer(Vector3 point, float distance, string layer, List<GameObject> exceptObject = null) {
			using(var units = FindAllUnit(r => UnityUtil.CompareLayer(r.gameObject, layer))) {
				return FindNearestUnit(point, distance, units.units, null, exceptObject);
			}
		}

		public Unit FindNearestUnit(Vector3 point, float distance, List<Unit> units, List<int> layerPriority = null, List<GameObject> exceptObject = null, bool exceptChampion = false) {
			Unit nearestUnit = null;
			float minDistance = float.MaxValue;
			// Cleared on each call so per-layer entries from an earlier search are not carried
			// over.
			nearestUnits.Clear();
			float distanceSqr = distance * distance;
			for(int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				if(exceptObject != null && exceptObject.Contains(unit.gameObject))
					continue;
				if(!unit.gameObject.activeSelf)
					continue;
				Vector3 distPoint = unit.position;
				if(distance >= 0.0f && (Mathf.Abs(distPoint.x - point.x) > distance || Mathf.Abs(distPoint.y - point.y) > distance))
					continue;
				Character character = unit as Character;
				if(character != null && character.IsDie)
					continue;
				if(exceptChampion && character != null && character.IsChampionMonster)
					continue;
				float dist = Vector2.SqrMagnitude(point - distPoint);
				if(dist > distanceSqr && distance >= 0.0f)
					continue;
				// When priorities are given, the nearest candidate on each layer is also recorded,
				// keyed by layer.
				if(layerPriority != null) {
					KeyValuePair<float, Unit> prevState;
					if(nearestUnits.TryGetValue(unit.gameObject.layer, out prevState)) {
						if(dist < prevState.Key) {
							nearestUnits[unit.gameObject.layer] = new KeyValuePair<float, Unit>(dist, unit);
						}
					}
					else {
						nearestUnits.Add(unit.gameObject.layer, new KeyValuePair<float, Unit>(dist, unit));
					}
				}
				if(dist < minDistance) {
					nearestUnit = unit;
					minDistance = dist;
				}
			}
			// The first priority layer with any candidate wins over the overall nearest. With
			// priority [10, 8], a layer-8 unit at squared distance 1 and a layer-10 unit at 4, the
			// layer-10 unit is returned. If no priority layer has a candidate, the overall nearest
			// is returned.
			if(layerPriority != null && layerPriority.Count > 0) {
				for(int i = 0; i < layerPriority.Count; i++) {
					int layer = layerPriority[i];
					KeyValuePair<float, Unit> data;
					if(nearestUnits.TryGetValue(layer, out data)) {
						return data.Value;
					}
				}
			}
			return nearestUnit;
		}

		/// <summary>
		/// Non-Character units are always excluded, and otherTeam flips the test to return only
		/// Characters whose team differs.
		/// </summary>
		public UnitsFindResult FindTeamUnits(int team, bool otherTeam = false) {
			List<Unit> result = PopList();
			for(int i = 0; i < units.Count; i++) {
				Unit unit = units[i];
				if(!unit.gameObject.activeSelf)
					continue;
				Character character = unit as Character;
				if(character == null)
					continue;
				if(otherTeam ?
					character.team != team :
					character.team == team) {
					result.Add(unit);
				}
			}
			return new UnitsFindResult(this, result);
		}
	}
