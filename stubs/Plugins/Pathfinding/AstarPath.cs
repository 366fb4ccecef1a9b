// Stand-in for the pathfinding library's AstarPath component (stubs/, not the library's code): holds the graphs, answers nearest-node queries and runs path requests at once.
using Pathfinding;
using UnityEngine;

public class AstarPath : MonoBehaviour
{
	public static AstarPath active;

	/// <summary>Paths taken from the pool and not yet returned.</summary>
	public static int poolCount { get { return PathPool.InUse; } }

	public ThreadCount threadCount = ThreadCount.None;
	public bool returnPathTimeSlice = true;
	public AstarData data;
	public bool fullGetNearestSearch;
	public bool prioritizeGraphs;
	public float prioritizeGraphsLimit = 1f;
	public float maxNearestNodeDistance = 100f;

	public float maxNearestNodeDistanceSqr { get { return maxNearestNodeDistance * maxNearestNodeDistance; } }

	public NavGraph[] graphs { get { return data != null ? data.graphs : null; } }

	protected void Awake()
	{
		active = this;
		if (data == null) data = new AstarData();
	}

	/// <summary>Closest node to the position over every graph, as the constraint allows.</summary>
	public NNInfo GetNearest(Vector3 position, NNConstraint constraint)
	{
		var best = new NNInfoInternal();
		float minDist = float.PositiveInfinity;
		var all = graphs;
		if (all == null) return default(NNInfo);
		for (int i = 0; i < all.Length; i++)
		{
			if (all[i] == null || !constraint.SuitableGraph(i, all[i])) continue;
			var info = all[i].GetNearest(position, constraint);
			if (!constraint.Suitable(info.node)) info = all[i].GetNearestForce(position, constraint);
			if (info.node == null) continue;
			float d = (info.clampedPosition - position).magnitude;
			if (d < minDist)
			{
				minDist = d;
				best = info;
			}
		}
		if (best.node == null || (constraint.constrainDistance && minDist * minDist > maxNearestNodeDistanceSqr))
			return default(NNInfo);
		return new NNInfo(best);
	}

	/// <summary>Searches the path now and then calls its callback.</summary>
	public static void StartPath(Path p)
	{
		p.Run();
		if (p.callback != null) p.callback(p);
	}
}

namespace Pathfinding
{
	public enum ThreadCount { AutomaticLowLoad = -1, AutomaticHighLoad = -2, None = 0, One = 1, Two, Three, Four, Five, Six, Seven, Eight }
}
