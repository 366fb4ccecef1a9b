// Stand-in for the pathfinding library's graphs and nodes (stubs/, not the library's code): square grids in the x-y plane.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
	public enum NumNeighbours { Four, Eight, Six }

	public abstract class GraphNode
	{
		public Int3 position;
		public bool Walkable = true;
		/// <summary>Connected region id; nodes in different areas cannot reach each other. 0 for blocked nodes.</summary>
		public uint Area;
		public uint GraphIndex;
		public uint Tag;

		public abstract void GetConnections(List<GraphNode> result);
	}

	public class GridNode : GraphNode
	{
		public int NodeInGridIndex;

		public static GridGraph GetGridGraph(uint graphIndex)
		{
			return NavGraph.Find(graphIndex) as GridGraph;
		}

		/// <summary>The point of this node's square closest to p.</summary>
		public Vector3 ClosestPointOnNode(Vector3 p)
		{
			var graph = GetGridGraph(GraphIndex);
			var c = (Vector3)position;
			float half = graph.nodeSize * 0.5f;
			return new Vector3(Mathf.Clamp(p.x, c.x - half, c.x + half), Mathf.Clamp(p.y, c.y - half, c.y + half), c.z);
		}

		public override void GetConnections(List<GraphNode> result)
		{
			var graph = GetGridGraph(GraphIndex);
			int x = NodeInGridIndex % graph.width;
			int z = NodeInGridIndex / graph.width;
			int count = graph.neighbours == NumNeighbours.Four ? 4 : graph.neighbours == NumNeighbours.Six ? 6 : 8;
			for (int i = 0; i < count; i++)
			{
				int dir = graph.neighbours == NumNeighbours.Six ? GridGraph.hexagonNeighbourIndices[i] : i;
				var n = graph.GetNode(x + graph.neighbourXOffsets[dir], z + graph.neighbourZOffsets[dir]);
				if (n == null || !n.Walkable)
					continue;
				// Eight neighbours: a diagonal step needs both squares beside it free, so no corner is cut.
				if (dir >= 4 && graph.neighbours == NumNeighbours.Eight)
				{
					var a = graph.GetNode(x + graph.neighbourXOffsets[dir], z);
					var b = graph.GetNode(x, z + graph.neighbourZOffsets[dir]);
					if (a == null || !a.Walkable || b == null || !b.Walkable)
						continue;
				}
				result.Add(n);
			}
		}
	}

	public abstract class NavGraph
	{
		static readonly Dictionary<uint, NavGraph> registry = new Dictionary<uint, NavGraph>();
		static uint nextIndex;

		/// <summary>Id of this graph; kept for its lifetime even when the graph array is rearranged.</summary>
		public readonly uint graphIndex;

		protected NavGraph()
		{
			graphIndex = nextIndex++;
			registry[graphIndex] = this;
		}

		internal static NavGraph Find(uint graphIndex)
		{
			NavGraph g;
			registry.TryGetValue(graphIndex, out g);
			return g;
		}

		internal void Unregister() { registry.Remove(graphIndex); }

		/// <summary>The node under the position, without the constraint.</summary>
		public abstract NNInfoInternal GetNearest(Vector3 position, NNConstraint constraint);

		/// <summary>The closest node fulfilling the constraint.</summary>
		public abstract NNInfoInternal GetNearestForce(Vector3 position, NNConstraint constraint);

		internal abstract void FloodFill(ref uint nextArea);
	}

	/// <summary>
	/// A grid of width x depth squares of nodeSize, lower-left corner at origin, x along x and z
	/// along y. Node (x, z) has the index z * width + x.
	/// </summary>
	public class GridGraph : NavGraph
	{
		public int width;
		public int depth;
		public float nodeSize = 1f;
		public Vector3 origin;
		public NumNeighbours neighbours = NumNeighbours.Eight;
		public GridNode[] nodes;

		// Directions 0-3 are down, right, up, left; 4-7 the diagonals.
		public readonly int[] neighbourXOffsets = { 0, 1, 0, -1, 1, 1, -1, -1 };
		public readonly int[] neighbourZOffsets = { -1, 0, 1, 0, -1, 1, 1, -1 };
		public static readonly int[] hexagonNeighbourIndices = { 0, 1, 5, 2, 3, 7 };

		public GridGraph(int width, int depth, float nodeSize, Vector3 origin)
		{
			this.width = width;
			this.depth = depth;
			this.nodeSize = nodeSize;
			this.origin = origin;
			nodes = new GridNode[width * depth];
			for (int z = 0; z < depth; z++)
			{
				for (int x = 0; x < width; x++)
				{
					var node = new GridNode();
					node.NodeInGridIndex = z * width + x;
					node.GraphIndex = graphIndex;
					node.position = (Int3)(origin + new Vector3((x + 0.5f) * nodeSize, (z + 0.5f) * nodeSize, 0));
					nodes[node.NodeInGridIndex] = node;
				}
			}
		}

		public GridNode GetNode(int x, int z)
		{
			if (x < 0 || z < 0 || x >= width || z >= depth)
				return null;
			return nodes[z * width + x];
		}

		public override NNInfoInternal GetNearest(Vector3 position, NNConstraint constraint)
		{
			int x = Mathf.Clamp((int)Math.Floor((position.x - origin.x) / nodeSize), 0, width - 1);
			int z = Mathf.Clamp((int)Math.Floor((position.y - origin.y) / nodeSize), 0, depth - 1);
			var info = new NNInfoInternal();
			info.node = nodes[z * width + x];
			info.clampedPosition = nodes[z * width + x].ClosestPointOnNode(position);
			return info;
		}

		public override NNInfoInternal GetNearestForce(Vector3 position, NNConstraint constraint)
		{
			var info = new NNInfoInternal();
			float best = float.PositiveInfinity;
			foreach (var node in nodes)
			{
				if (constraint != null && !constraint.Suitable(node))
					continue;
				var p = node.ClosestPointOnNode(position);
				float d = (p - position).sqrMagnitude;
				if (d < best)
				{
					best = d;
					info.node = node;
					info.clampedPosition = p;
				}
			}
			return info;
		}

		internal override void FloodFill(ref uint nextArea)
		{
			foreach (var n in nodes) n.Area = 0;
			var stack = new Stack<GraphNode>();
			var connections = new List<GraphNode>();
			foreach (var start in nodes)
			{
				if (!start.Walkable || start.Area != 0)
					continue;
				uint area = nextArea++;
				start.Area = area;
				stack.Push(start);
				while (stack.Count > 0)
				{
					connections.Clear();
					stack.Pop().GetConnections(connections);
					foreach (var c in connections)
					{
						if (c.Area != 0) continue;
						c.Area = area;
						stack.Push(c);
					}
				}
			}
		}
	}
}
