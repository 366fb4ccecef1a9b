// Stand-in for the pathfinding library's paths (stubs/, not the library's code): A* search from a start to an end point.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
	public delegate void OnPathDelegate(Path p);

	public class PathNode
	{
		public GraphNode node;
		public PathNode parent;
		/// <summary>Marks a target node: the search ends on the first node that has it.</summary>
		public bool flag1;
		internal float g;
		internal float f;
		internal bool closed;
	}

	public class PathHandler
	{
		readonly Dictionary<GraphNode, PathNode> nodes = new Dictionary<GraphNode, PathNode>();

		public PathNode GetPathNode(GraphNode node)
		{
			PathNode pn;
			if (!nodes.TryGetValue(node, out pn))
			{
				pn = new PathNode { node = node, g = float.PositiveInfinity };
				nodes.Add(node, pn);
			}
			return pn;
		}
	}

	public abstract class Path
	{
		public OnPathDelegate callback;
		public bool error { get; private set; }
		public string errorLog = "";
		public List<Vector3> vectorPath = new List<Vector3>();
		public List<GraphNode> path = new List<GraphNode>();
		public NNConstraint nnConstraint = PathNNConstraint.Default;
		public int enabledTags = -1;
		protected PathHandler pathHandler;
		readonly List<object> claimed = new List<object>();
		internal bool pooled;

		public void Claim(object o)
		{
			if (claimed.Contains(o))
				throw new ArgumentException("The path is already claimed by this object");
			claimed.Add(o);
		}

		/// <summary>Drops a claim; the path goes back to the pool when the last claim is dropped.</summary>
		public void Release(object o, bool silent = false)
		{
			if (!claimed.Remove(o))
			{
				if (!silent) Debug.LogError("Release of a path not claimed by this object");
				return;
			}
			if (claimed.Count == 0)
				PathPool.Pool(this);
		}

		public void FailWithError(string msg)
		{
			error = true;
			errorLog += msg;
		}

		public bool CanTraverse(GraphNode node)
		{
			return node.Walkable && ((enabledTags >> (int)node.Tag) & 1) != 0;
		}

		protected abstract void Prepare();
		protected abstract void Search();

		/// <summary>
		/// The search runs at once on the caller's thread, while the library queues paths and
		/// calculates them on its pathfinding threads or over several frames.
		/// </summary>
		internal void Run()
		{
			pathHandler = new PathHandler();
			Prepare();
			if (!error) Search();
			pathHandler = null;
		}

		protected internal virtual void Reset()
		{
			callback = null;
			error = false;
			errorLog = "";
			vectorPath.Clear();
			path.Clear();
			nnConstraint = PathNNConstraint.Default;
			enabledTags = -1;
			claimed.Clear();
		}
	}

	public class ABPath : Path
	{
		public GraphNode startNode;
		public GraphNode endNode;
		public Vector3 originalEndPoint;
		public Vector3 startPoint;
		public Vector3 endPoint;
		public Int3 startIntPoint;
		protected Int3 hTarget;
		protected GraphNode hTargetNode;
		protected GridNode gridSpecialCaseNode;

		protected virtual bool hasEndPoint { get { return true; } }

		public static ABPath Construct(Vector3 start, Vector3 end, OnPathDelegate callback = null)
		{
			var p = PathPool.GetPath<ABPath>();
			p.Setup(start, end, callback);
			return p;
		}

		protected void Setup(Vector3 start, Vector3 end, OnPathDelegate callbackDelegate)
		{
			callback = callbackDelegate;
			startPoint = start;
			originalEndPoint = endPoint = end;
			startIntPoint = (Int3)start;
			hTarget = (Int3)end;
		}

		protected internal override void Reset()
		{
			base.Reset();
			startNode = endNode = hTargetNode = null;
			gridSpecialCaseNode = null;
		}

		protected override void Prepare()
		{
			nnConstraint.tags = enabledTags;
			var start = AstarPath.active.GetNearest(startPoint, nnConstraint);
			var pathConstraint = nnConstraint as PathNNConstraint;
			if (pathConstraint != null) pathConstraint.SetStart(start.node);
			startPoint = start.position;
			startIntPoint = (Int3)startPoint;
			startNode = start.node;
			if (startNode == null || !CanTraverse(startNode))
			{
				FailWithError("Couldn't find a walkable node close to the start point");
				return;
			}
			var end = AstarPath.active.GetNearest(endPoint, nnConstraint);
			endPoint = end.position;
			endNode = end.node;
			if (endNode == null || !CanTraverse(endNode) || startNode.Area != endNode.Area)
			{
				FailWithError("There is no valid path to the target");
				return;
			}
			if (!EndPointGridGraphSpecialCase(endNode))
			{
				hTarget = (Int3)endPoint;
				hTargetNode = endNode;
				pathHandler.GetPathNode(endNode).flag1 = true;
			}
		}

		/// <summary>Hook for an end point that lies beside the closest walkable node; true when it set the targets.</summary>
		protected virtual bool EndPointGridGraphSpecialCase(GraphNode closestWalkableEndNode)
		{
			// This is always false in this stub, so a path never retargets to the squares around
			// the end node; the library's ABPath can apply that grid special case and return true.
			return false;
		}

		/// <summary>Sets flag 1 or 2 on the walkable nodes within width squares of the node.</summary>
		protected void SetFlagOnSurroundingGridNodes(GridNode gridNode, int width, bool flagState)
		{
			var graph = GridNode.GetGridGraph(gridNode.GraphIndex);
			int cx = gridNode.NodeInGridIndex % graph.width;
			int cz = gridNode.NodeInGridIndex / graph.width;
			for (int z = cz - width; z <= cz + width; z++)
			{
				for (int x = cx - width; x <= cx + width; x++)
				{
					var n = graph.GetNode(x, z);
					if (n == null || !n.Walkable) continue;
					pathHandler.GetPathNode(n).flag1 = flagState;
				}
			}
		}

		protected override void Search()
		{
			var open = new PriorityQueue<PathNode, float>();
			var connections = new List<GraphNode>();
			var target = (Vector3)hTarget;
			var start = pathHandler.GetPathNode(startNode);
			start.g = 0;
			open.Enqueue(start, Heuristic(startNode, target));
			PathNode reached = null;
			while (open.Count > 0)
			{
				var current = open.Dequeue();
				if (current.closed) continue;
				current.closed = true;
				if (current.flag1)
				{
					reached = current;
					break;
				}
				connections.Clear();
				current.node.GetConnections(connections);
				foreach (var c in connections)
				{
					if (!CanTraverse(c)) continue;
					var pn = pathHandler.GetPathNode(c);
					if (pn.closed) continue;
					// Costs here are plain world distances with no node or tag penalties, unlike
					// the library, which adds penalties to its integer costs.
					float g = current.g + ((Vector3)(c.position - current.node.position)).magnitude;
					if (g >= pn.g) continue;
					pn.g = g;
					pn.parent = current;
					open.Enqueue(pn, g + Heuristic(c, target));
				}
			}
			if (reached == null)
			{
				FailWithError("Searched all reachable nodes, but could not find the target");
				return;
			}
			endNode = reached.node;
			if (gridSpecialCaseNode != null) endPoint = (Vector3)endNode.position;
			for (var pn = reached; pn != null; pn = pn.parent)
				path.Add(pn.node);
			path.Reverse();
			// The first and last entries are the snapped start and end points rather than node
			// centres, so a one-node path still gives two points; the library's trace lists node
			// positions only.
			vectorPath.Add(startPoint);
			for (int i = 1; i < path.Count - 1; i++)
				vectorPath.Add((Vector3)path[i].position);
			vectorPath.Add(endPoint);
		}

		static float Heuristic(GraphNode node, Vector3 target)
		{
			return ((Vector3)node.position - target).magnitude;
		}
	}

	public static class PathPool
	{
		static readonly Dictionary<Type, Stack<Path>> pool = new Dictionary<Type, Stack<Path>>();
		/// <summary>Paths handed out and not yet returned.</summary>
		public static int InUse { get; private set; }

		public static T GetPath<T>() where T : Path, new()
		{
			InUse++;
			Stack<Path> stack;
			if (pool.TryGetValue(typeof(T), out stack) && stack.Count > 0)
			{
				var p = (T)stack.Pop();
				p.pooled = false;
				return p;
			}
			return new T();
		}

		public static void Pool(Path path)
		{
			if (path.pooled) return;
			path.Reset();
			path.pooled = true;
			InUse--;
			Stack<Path> stack;
			if (!pool.TryGetValue(path.GetType(), out stack))
				pool[path.GetType()] = stack = new Stack<Path>();
			stack.Push(path);
		}
	}
}
