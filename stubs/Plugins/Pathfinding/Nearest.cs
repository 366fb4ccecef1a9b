// Stand-in for the pathfinding library's nearest-node query types (stubs/, not the library's code).
using UnityEngine;

namespace Pathfinding
{
	public struct NNInfoInternal
	{
		public GraphNode node;
		/// <summary>Closest node fulfilling the constraint, when the graph looked for one.</summary>
		public GraphNode constrainedNode;
		public Vector3 clampedPosition;
		public Vector3 constClampedPosition;
	}

	public struct NNInfo
	{
		public readonly GraphNode node;
		public readonly Vector3 position;

		public NNInfo(NNInfoInternal internalInfo)
		{
			node = internalInfo.node;
			position = internalInfo.clampedPosition;
		}
	}

	public class NNConstraint
	{
		public int graphMask = -1;
		public bool constrainArea;
		public int area = -1;
		public bool constrainWalkability = true;
		public bool walkable = true;
		public bool constrainTags = true;
		public int tags = -1;
		/// <summary>Drop results farther than AstarPath.maxNearestNodeDistance.</summary>
		public bool constrainDistance = true;

		public virtual bool SuitableGraph(int graphIndex, NavGraph graph)
		{
			return graphIndex >= 32 || ((graphMask >> graphIndex) & 1) != 0;
		}

		public virtual bool Suitable(GraphNode node)
		{
			if (node == null) return false;
			if (constrainWalkability && node.Walkable != walkable) return false;
			if (constrainArea && area >= 0 && node.Area != area) return false;
			if (constrainTags && ((tags >> (int)node.Tag) & 1) == 0) return false;
			return true;
		}

		/// <summary>Walkable nodes only.</summary>
		public static NNConstraint Default { get { return new NNConstraint(); } }

		/// <summary>Any node at any distance.</summary>
		public static NNConstraint None
		{
			get
			{
				return new NNConstraint { constrainWalkability = false, constrainArea = false, constrainTags = false, constrainDistance = false, graphMask = -1 };
			}
		}
	}

	/// <summary>Constraint of a path's end point: walkable and in the start node's area.</summary>
	public class PathNNConstraint : NNConstraint
	{
		public static new PathNNConstraint Default { get { return new PathNNConstraint { constrainArea = true }; } }

		public virtual void SetStart(GraphNode node)
		{
			if (node != null) area = (int)node.Area;
			else constrainArea = false;
		}
	}
}
