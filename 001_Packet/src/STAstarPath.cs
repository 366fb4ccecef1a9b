/*
 * Extends AstarPath so graphs for several stages share one graph array, each stage owning a
 * contiguous index range recorded in a StageGraph. LoadStageCache deserializes a stage's graph
 * bytes additively and records the range. Between StartDedicateLoad and FinishDedicateLoad,
 * byte-identical data already loaded for another stage reuses that stage's StageGraph instead.
 * RemoveStageCache drops a stage; when no other stage shares its StageGraph, it also removes the
 * graphs and shifts later ranges down. GetNearest searches only the requested stage's range.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using Debug = UnityEngine.Debug;
using Pathfinding.Serialization;
using Pathfinding;
using Starter;
using Starter.Bundle;
using AssetBundles;
using Starter.Windows;
using Starter.Servers;


public class STAstarPath : AstarPath
{
	/// <summary>
	/// Raw graph bytes by stage id, used to spot duplicate maps; null outside dedicated loading,
	/// which turns CheckSameMap off.
	/// </summary>
	private Dictionary<int, byte[]> dicDataForDedicate;

	/// <summary>
	/// startindex is inclusive and endindex exclusive. Example: 3 graphs loaded, then a stage with
	/// 2 graphs gives startindex 3, endindex 5.
	/// </summary>
	private class StageGraph
	{
		public int stageid;
		public int startindex;
		public int endindex;
		public List<GraphNode> noWorkableNodes;
	}

	private Dictionary<int, StageGraph> dicStageGraphs = new Dictionary<int, StageGraph>();
    public static STAstarPath instance
    {
        get;
        set;
    }
    
	/// <summary>
	/// A dedicated server uses four path threads without time slicing. A second instance destroys
	/// its own GameObject; the first is kept across scene loads and is published only in play mode.
	/// </summary>
	void Awake()
	{
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			threadCount = ThreadCount.Four;
			returnPathTimeSlice = false;
		}

		if (instance != null)
		{
			Destroy(gameObject);
			return;
		}

		base.Awake();

		if (!Application.isPlaying) return;

		instance = this;
		DontDestroyOnLoad(gameObject);
	}

	public void StartDedicateLoad()
	{
		dicDataForDedicate = new Dictionary<int, byte[]>();
	}

	public void FinishDedicateLoad()
	{
		dicDataForDedicate.Clear();
		dicDataForDedicate = null;
	}

	static bool ByteArrayCompare(byte[] a1, byte[] a2)
	{
		if (a1.Length != a2.Length)
			return false;

		for (int i = 0; i < a1.Length; i++)
		{
			if (a1[i] != a2[i])
				return false;
		}
		return true;
	}

	/// <summary>
	/// Returns the first stage id whose stored bytes match exactly; otherwise records data under
	/// currStageID and returns -1. It also returns -1 outside dedicated loading.
	/// </summary>
	public int CheckSameMap(int currStageID, byte[] data)
	{
		if (dicDataForDedicate == null)
			return -1;

		foreach(var e in dicDataForDedicate)
		{
			if(ByteArrayCompare(data, e.Value))
			{
				return e.Key;
			}
		}

		dicDataForDedicate.Add(currStageID, data);
		return -1;
	}

	/// <summary>
	/// A stage id already loaded logs an error but still reports success. Paths containing
	/// /Resources/ load through Resources.Load; others load from the asset bundle keyed by
	/// directory plus name.
	/// </summary>
	public void LoadStageCache(int stageid, string name, string path, Action<bool> callback = null)
	{
		if (GameManager.clientmode == GameManager.ClientMode.OfflineClient)
			GameManager.LogMemoryUsage(string.Format("STAstarPath.LoadStageCache Start"));

		StageGraph stageGraph;
		if (dicStageGraphs.TryGetValue(stageid, out stageGraph))
		{
			UnityEngine.Debug.LogError(string.Format("Already Loaded StageID:{0}, PathData:{1}", stageid, name));
			if(callback != null)
			{
				callback(true);
			}
			return;
		}

		if (data == null) data = new AstarData();

		if(path.Contains("/Resources/"))
		{
			var asset = Resources.Load<TextAsset>(name);
			if (asset == null)
			{
				UnityEngine.Debug.LogError(string.Format("Load Fail StageID:{0}, PathData:{1}", stageid, name));
				if (callback != null)
				{
					callback(false);
				}
				return;
			}

			byte[] bytes = asset.bytes;
			int find = CheckSameMap(stageid, bytes);
			// Only a positive stage id counts as a match.
			if(find > 0)
			{
				StageGraph find_stageGraph;
				dicStageGraphs.TryGetValue(find, out find_stageGraph);
				// The same StageGraph instance is stored under both ids; RemoveStageCache relies
				// on this to keep shared graphs.
				dicStageGraphs.Add(stageid, find_stageGraph);
				if (callback != null)
				{
					callback(true);
				}
			}
			else
			{
				StageGraph newStageGraph = new StageGraph();
				newStageGraph.stageid = stageid;
				// The graph count before and after the additive load bounds this stage's range; if
				// graphs is null beforehand, startindex stays 0.
				if (graphs != null) newStageGraph.startindex = graphs.Length;

				data.DeserializeGraphsAdditive(bytes, true);
				if (graphs != null) newStageGraph.endindex = graphs.Length;
				dicStageGraphs.Add(stageid, newStageGraph);

				bytes = null;

				// Only this Resources branch unloads the asset after deserializing.
				Resources.UnloadAsset(asset);

				if (callback != null)
				{
					callback(true);
				}
			}
		}
		else
		{
			var dirName = System.IO.Path.GetDirectoryName(path);
			var key = dirName + "/" + name;
			var asset = AssetBundleManager.LoadAsset<TextAsset>(key, name, key + ".bytes");
			if (asset == null)
			{
				UnityEngine.Debug.LogErrorFormat("LoadStageCache Fail... LoadAsset({0})", key);
				if (callback != null)
				{
					callback(false);
				}
				return;
			}

			byte[] bytes = asset.bytes;
			int find = CheckSameMap(stageid, bytes);
			if (find > 0)
			{
				StageGraph find_stageGraph;
				dicStageGraphs.TryGetValue(find, out find_stageGraph);
				dicStageGraphs.Add(stageid, find_stageGraph);
			}
			else
			{
				StageGraph newStageGraph = new StageGraph();
				newStageGraph.stageid = stageid;
				if (graphs != null) newStageGraph.startindex = graphs.Length;

				data.DeserializeGraphsAdditive(bytes, false);
				if (graphs != null) newStageGraph.endindex = graphs.Length;
				dicStageGraphs.Add(stageid, newStageGraph);
			}

			if (callback != null)
			{
				callback(true);
			}
		}

		if (GameManager.clientmode == GameManager.ClientMode.OfflineClient)
			GameManager.LogMemoryUsage(string.Format("STAstarPath.LoadStageCache Finish"));
	}

	/// <summary>
	/// Drops the id, stops if another id still shares the StageGraph, shifts ranges above the
	/// removed one down, then removes the graphs. Distinct keeps a shared StageGraph from shifting
	/// twice. Example: A [0,2) and B [2,5); removing A moves B to [0,3).
	/// </summary>
	public void RemoveStageCache(int stageid)
	{
		if (graphs == null) return;

		StageGraph stageGraph;
		if (!dicStageGraphs.TryGetValue(stageid, out stageGraph))
		{
			return;
		}

		int removeCount = stageGraph.endindex - stageGraph.startindex;

		dicStageGraphs.Remove(stageid);

		if (dicStageGraphs.ContainsValue(stageGraph))
			return;

		foreach(var v in dicStageGraphs.Values.Distinct())
		{
			if(v.startindex >= stageGraph.endindex)
			{
				v.startindex -= removeCount;
				v.endindex -= removeCount;
			}
		}

		// The copy keeps the removed slice indexable while data.RemoveGraph runs, before
		// data.graphs is rebuilt without it.
		var curr_graphs = new List<NavGraph>(graphs);

		for (int i = 0; i < removeCount; i++)
		{
			data.RemoveGraph(curr_graphs[stageGraph.startindex + i]);
		}

		curr_graphs.RemoveRange(stageGraph.startindex, removeCount);

		data.graphs = curr_graphs.ToArray();
	}

	/// <summary>
	/// Removes every graph and all stage records, leaving an empty array.
	/// </summary>
	public void Clear()
	{
		if (graphs == null) return;

		dicStageGraphs.Clear();

		for (int i = 0; i < graphs.Length; i++)
		{
			data.RemoveGraph(graphs[i]);
		}

		data.graphs = new NavGraph[0];
	}

	/// <summary>
	/// Returns default NNInfo when the stage is unknown, no graph in its range yields a node, or
	/// the result fails the constraint or distance limit.
	/// </summary>
	public NNInfo GetNearest(Vector3 position, NNConstraint constraint, int stageid)
	{
		StageGraph stageGraph;
		if(!dicStageGraphs.TryGetValue(stageid, out stageGraph))
		{
			UnityEngine.Debug.LogError(string.Format("Path Finding Error!! stage data not exist {0}, stageCount:{1}", stageid, dicStageGraphs.Count));
			return default(NNInfo);
		}

		var graphs = this.graphs;


		float minDist = float.PositiveInfinity;
		NNInfoInternal nearestNodeInfo = new NNInfoInternal();
		int targetGraphIndex = -1;

		if (graphs != null)
		{
            for (int i = stageGraph.startindex; i < stageGraph.endindex; i++)
			{
				NavGraph graph = graphs[i];

				if(graph != null && constraint.SuitableGraph(i, graph))
				{

					NNInfoInternal nnInfoInternal;
					if (fullGetNearestSearch) { nnInfoInternal = graph.GetNearestForce(position, constraint); }
					else
					{
						//Just get the nearest node in this graph
						nnInfoInternal = graph.GetNearest(position, constraint);
					}

					// Find the node which is closest to the requested position

					var node = nnInfoInternal.node;

					if (node == null) continue;

					float dist = (nnInfoInternal.clampedPosition - position).magnitude;

					// With prioritizeGraphs, the first graph within the limit wins even if a later
					// one is closer.
					if (prioritizeGraphs && dist < prioritizeGraphsLimit)
					{
						// The graph is close enough.
						// Abort the search and use that as the nearest node
						minDist = dist;
						nearestNodeInfo = nnInfoInternal;
						targetGraphIndex = i;
						break;
					}

					if (dist < minDist)
					{
						minDist = dist;
						nearestNodeInfo = nnInfoInternal;
						targetGraphIndex = i;
					}

				}

			}
		}

		if(targetGraphIndex == -1)
		{
			return default(NNInfo);
		}

		// A node that meets the constraint replaces the unconstrained nearest one when the graph
		// supplied it.
		if (nearestNodeInfo.constrainedNode != null)
		{
			nearestNodeInfo.node = nearestNodeInfo.constrainedNode;
			nearestNodeInfo.clampedPosition = nearestNodeInfo.constClampedPosition;
		}

		if (!fullGetNearestSearch && nearestNodeInfo.node != null && !constraint.Suitable(nearestNodeInfo.node))
		{
			// The search was not exhaustive and the chosen node did not fulfill the NNConstraint.
			// So we do a search with the NNConstraint restricting the search area to the surroundings of
			// the first node we found.
			// This is less efficient than doing the entire search using the NNConstraint, but more efficient
			// than doing the entire search using no constraint then checking it afterwards.

			var source = graphs[targetGraphIndex];
			NNInfoInternal nnInfo2 = source.GetNearestForce(position, constraint);
			if (nnInfo2.node != null)
			{
				nearestNodeInfo = nnInfo2;
			}
		}

		if (!constraint.Suitable(nearestNodeInfo.node) || (constraint.constrainDistance && (nearestNodeInfo.clampedPosition - position).sqrMagnitude > maxNearestNodeDistanceSqr))
			return default(NNInfo);

		return new NNInfo(nearestNodeInfo);
	}

	/// <summary>
	/// Starting from start's nearest grid node, steps cell by cell along its row toward end's x
	/// side, keeping the closest point to end. Stops at a missing or unwalkable cell, the grid
	/// edge, or once distance grows. Returns end within 0.00001 squared distance, start on an
	/// unwalkable start node, and end for an unknown stage or a non-grid node.
	/// </summary>
	public Vector2 GetNearest(Vector2 start, Vector2 end, int stageid)
	{
		StageGraph stageGraph;
		if (!dicStageGraphs.TryGetValue(stageid, out stageGraph))
		{
			UnityEngine.Debug.LogError(string.Format("Path Finding Error!! stage data not exist {0}, stageCount:{1}", stageid, dicStageGraphs.Count));
			return end;
		}

		var graphs = this.graphs;
		if (graphs == null)
		{
			return end;
		}

		NNInfo nnInfo = GetNearest(start, NNConstraint.None, stageid);

		if (!nnInfo.node.Walkable)
			return start;
		
		var node = nnInfo.node as GridNode;
		if (node == null)
			return end;

		// Equal x counts as rightward; z never changes, so only one row is walked.
		int xDir = 1;
		if (end.x - start.x < 0)
			xDir = -1;

		GridGraph graph = GridNode.GetGridGraph(node.GraphIndex);

		int x = node.NodeInGridIndex % graph.width;
		int z = node.NodeInGridIndex / graph.width;

		Vector2 prev_nen = node.ClosestPointOnNode(end);
		float prev_distance = float.MaxValue;

		while (true)
		{
			x += xDir;

			if (x >= 0 && z >= 0 && x < graph.width && z < graph.depth)
			{
				var n = graph.nodes[z * graph.width + x];
				if (n == null || !n.Walkable)
					return prev_nen;

				var new_new = n.ClosestPointOnNode(end);
				float new_distance = Vector2.SqrMagnitude(end - (Vector2)new_new);
				if (new_distance <= 0.00001f)
					return end;

				if (prev_distance < new_distance)
					return prev_nen;

				prev_distance = new_distance;
				prev_nen = new_new;
			}
			else
			{
				return prev_nen;
			}
			
		}
	}
}
