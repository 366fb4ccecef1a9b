// Stand-in for the pathfinding library's PathInterpolator (stubs/, not the library's code): walks a distance along a polyline.
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding.Util
{
	public class PathInterpolator
	{
		List<Vector3> points;
		float[] lengths;
		float walked;

		public bool valid { get { return points != null && points.Count >= 2; } }

		public float totalDistance { get { return valid ? lengths[lengths.Length - 1] : 0f; } }

		/// <summary>Distance walked from the start, kept between 0 and the path's length.</summary>
		public float distance
		{
			get { return walked; }
			set { walked = Mathf.Clamp(value, 0f, totalDistance); }
		}

		public float remainingDistance { get { return totalDistance - walked; } }

		public Vector3 position
		{
			get
			{
				int i = Segment();
				float len = lengths[i + 1] - lengths[i];
				float t = len > 0 ? (walked - lengths[i]) / len : 1f;
				return Vector3.Lerp(points[i], points[i + 1], t);
			}
		}

		/// <summary>Direction of the segment being walked.</summary>
		public Vector3 tangent
		{
			get
			{
				int i = Segment();
				return points[i + 1] - points[i];
			}
		}

		public void SetPath(List<Vector3> path)
		{
			walked = 0;
			if (path == null || path.Count < 2)
			{
				points = null;
				lengths = null;
				return;
			}
			points = new List<Vector3>(path);
			lengths = new float[points.Count];
			for (int i = 1; i < points.Count; i++)
				lengths[i] = lengths[i - 1] + (points[i] - points[i - 1]).magnitude;
		}

		/// <summary>Sets distance to the point of the path closest to the given point.</summary>
		public void MoveToClosestPoint(Vector3 point)
		{
			if (!valid) return;
			float best = float.PositiveInfinity;
			for (int i = 0; i + 1 < points.Count; i++)
			{
				Vector3 seg = points[i + 1] - points[i];
				float len2 = seg.sqrMagnitude;
				float t = len2 > 0 ? Mathf.Clamp01(Vector3.Dot(point - points[i], seg) / len2) : 0f;
				float d = (points[i] + seg * t - point).sqrMagnitude;
				if (d < best)
				{
					best = d;
					walked = lengths[i] + (lengths[i + 1] - lengths[i]) * t;
				}
			}
		}

		int Segment()
		{
			int i = 0;
			while (i < points.Count - 2 && walked > lengths[i + 1]) i++;
			return i;
		}
	}
}
