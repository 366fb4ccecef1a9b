// Stand-in for the pathfinding library's graph data (stubs/, not the library's code): graphs read from the text form of Pathfinding.Serialization.GraphText.
using System.Collections.Generic;
using Pathfinding.Serialization;

namespace Pathfinding
{
	public class AstarData
	{
		static uint nextArea = 1;

		public NavGraph[] graphs = new NavGraph[0];

		/// <summary>Appends the graphs held in the bytes to the graph array.</summary>
		public void DeserializeGraphsAdditive(byte[] bytes, bool fromResources)
		{
			var added = GraphText.Read(bytes);
			var list = new List<NavGraph>(graphs ?? new NavGraph[0]);
			foreach (var g in added)
			{
				g.FloodFill(ref nextArea);
				list.Add(g);
			}
			graphs = list.ToArray();
		}

		/// <summary>Empties the graph's slot; the array keeps its length.</summary>
		public bool RemoveGraph(NavGraph graph)
		{
			if (graph == null || graphs == null) return false;
			int i = System.Array.IndexOf(graphs, graph);
			if (i < 0) return false;
			graphs[i] = null;
			graph.Unregister();
			return true;
		}
	}
}

namespace Pathfinding.Serialization
{
	/// <summary>
	/// Text form of grid graphs, UTF-8. Each graph is a header line
	/// "grid WIDTH DEPTH NODESIZE ORIGINX ORIGINY [4|6|8]" followed by DEPTH rows of WIDTH
	/// characters, the top row first: '.' walkable, any other character blocked.
	/// </summary>
	public static class GraphText
	{
		public static List<GridGraph> Read(byte[] bytes)
		{
			var result = new List<GridGraph>();
			var lines = System.Text.Encoding.UTF8.GetString(bytes).Replace("\r", "").Split('\n');
			var inv = System.Globalization.CultureInfo.InvariantCulture;
			for (int i = 0; i < lines.Length; i++)
			{
				var head = lines[i].Trim().Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
				if (head.Length < 6 || head[0] != "grid") continue;
				int width = int.Parse(head[1], inv), depth = int.Parse(head[2], inv);
				var graph = new GridGraph(width, depth, float.Parse(head[3], inv),
					new UnityEngine.Vector3(float.Parse(head[4], inv), float.Parse(head[5], inv), 0));
				if (head.Length > 6)
					graph.neighbours = head[6] == "4" ? NumNeighbours.Four : head[6] == "6" ? NumNeighbours.Six : NumNeighbours.Eight;
				for (int row = 0; row < depth; row++)
				{
					var line = lines[i + 1 + row].Trim();
					int z = depth - 1 - row;
					for (int x = 0; x < width; x++)
						graph.nodes[z * width + x].Walkable = x < line.Length && line[x] == '.';
				}
				i += depth;
				result.Add(graph);
			}
			return result;
		}
	}
}
