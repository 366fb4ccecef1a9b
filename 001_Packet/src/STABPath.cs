using System;
using UnityEngine;
using Pathfinding;

/// <summary>
/// ABPath variant whose nearest-node lookups are limited to the graphs loaded for one stage.
/// </summary>
public class STABPath : Pathfinding.ABPath
{
	private int stageid;
	public STABPath() { }

	public static STABPath Construct(Vector3 start, Vector3 end, int stageid, OnPathDelegate callback = null)
	{
		// Taken from PathPool, so stageid must be set on every Construct because pooled paths are
		// reused.
		STABPath p = PathPool.GetPath<STABPath>();
		p.Setup(start, end, callback);
		p.stageid = stageid;
		return p;
	}

	/// <summary>
	/// Same as the base grid special case, but the nearest node is looked up only among this
	/// stage's graphs.
	/// </summary>
	protected override bool EndPointGridGraphSpecialCase(GraphNode closestWalkableEndNode)
	{
		var end = closestWalkableEndNode as GridNode;
		if (end != null)
		{
			GridGraph graph = GridNode.GetGridGraph(end.GraphIndex);
			NNInfo nnInfo = STAstarPath.instance.GetNearest(originalEndPoint, NNConstraint.None, stageid);
			var other = nnInfo.node as GridNode;

			// Check if the other node is a grid node and in the same graph
			if (end != other && other != null && end.GraphIndex == other.GraphIndex)
			{
				// Check if the the two nodes are adjecent
				int xDiff = end.NodeInGridIndex % graph.width - other.NodeInGridIndex % graph.width;
				// Grid coordinates come from the flat index: x = index % width, z = index / width.
				int zDiff = end.NodeInGridIndex / graph.width - other.NodeInGridIndex / graph.width;
				bool adjecent = false;

				switch (graph.neighbours)
				{
					case NumNeighbours.Four:
						adjecent = (xDiff == 0 && Math.Abs(zDiff) == 1) ||
						(zDiff == 0 && Math.Abs(xDiff) == 1);
						break;
					case NumNeighbours.Eight:
						adjecent = Math.Abs(xDiff) <= 1 && Math.Abs(zDiff) <= 1;
						break;
					case NumNeighbours.Six:
						// Hex grids check only the six hex neighbour offsets around the other
						// node.
						for (int i = 0; i < 6; i++)
						{
							int nx = other.NodeInGridIndex % graph.width + graph.neighbourXOffsets[GridGraph.hexagonNeighbourIndices[i]];
							int nz = other.NodeInGridIndex / graph.width + graph.neighbourZOffsets[GridGraph.hexagonNeighbourIndices[i]];

							if (end.NodeInGridIndex % graph.width == nx && end.NodeInGridIndex / graph.width == nz)
							{
								adjecent = true;
								break;
							}
						}
						break;
					default:
						throw new System.Exception("Unhandled NumNeighbours");
				}

				// The path can only end in a special case if the last node is traversable
				// and close to the real end point
				if (adjecent)
				{
					// We are at the closest node, but we will never reach the real end point
					// This node is reachable however, otherwise the search wouldn't have found this node.

					SetFlagOnSurroundingGridNodes(other, 1, true);

					//Set the end node to the neighbour
					endPoint = (Vector3)other.position;
					hTarget = other.position;
					endNode = other;
					hTargetNode = endNode;
					gridSpecialCaseNode = other;
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Start and end are snapped through STAstarPath.GetNearest with stageid, so nodes from other
	/// stages are never chosen.
	/// </summary>
	protected override void Prepare()
	{
		nnConstraint.tags = enabledTags;

		NNInfo startNNInfo = STAstarPath.instance.GetNearest(startPoint, nnConstraint, stageid);

		// Tell the NNConstraint which node was found as the start node if it is a PathNNConstraint and not a normal NNConstraint
		var pathNNConstraint = nnConstraint as PathNNConstraint;
		if (pathNNConstraint != null) pathNNConstraint.SetStart(startNNInfo.node);

		startPoint = startNNInfo.position;
		startIntPoint = (Int3)startPoint;

		startNode = startNNInfo.node;

		if (startNode == null)
		{
			FailWithError("Couldn't find a node close to the start point");
			return;
		}
		if (!CanTraverse(startNode))
		{
			FailWithError("The node closest to the start point could not be traversed");
			return;
		}
		if (hasEndPoint)
		{
			NNInfo endNNInfo = STAstarPath.instance.GetNearest(endPoint, nnConstraint, stageid);
			endPoint = endNNInfo.position;

			var end = endNNInfo.node;

			endNode = end;
			if (endNode == null)
			{
				FailWithError("Couldn't find a node close to the end point");
				return;
			}

			if (!CanTraverse(endNode))
			{
				FailWithError("The node closest to the end point could not be traversed");
				return;
			}
			// Different areas cannot be connected, so the path fails before searching.
			if (startNode.Area != endNode.Area)
			{
				FailWithError("There is no valid path to the target");
				return;
			}
			hTarget = (Int3)endPoint;
			hTargetNode = endNode;

			PathNode targetPathNode = pathHandler.GetPathNode(endNode);
			targetPathNode.flag1 = true;
		}
	}
}
