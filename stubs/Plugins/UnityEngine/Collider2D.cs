// Stand-in for the engine's 2D colliders (stubs/, not the engine's code): shapes in world space that the 2D physics queries test.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public abstract class Collider2D : Behaviour
	{
		static readonly List<Collider2D> live = new List<Collider2D>();

		public bool isTrigger;
		public Vector2 offset;

		protected Collider2D()
		{
			live.Add(this);
		}

		/// <summary>Colliders not destroyed, in creation order.</summary>
		internal static List<Collider2D> All()
		{
			live.RemoveAll(c => c == null);
			return new List<Collider2D>(live);
		}

		protected Vector2 WorldCenter() { return transform.TransformPoint(offset); }
		protected virtual float WorldRadius() { return 0; }
		/// <summary>The outline in world space, or null for a circle.</summary>
		protected virtual Vector2[] Outline() { return null; }

		internal bool OverlapPoint(Vector2 point)
		{
			var pts = Outline();
			if (pts == null)
				return (point - WorldCenter()).sqrMagnitude <= WorldRadius() * WorldRadius();
			bool inside = false;
			for (int i = 0, j = pts.Length - 1; i < pts.Length; j = i++)
			{
				if ((pts[i].y > point.y) != (pts[j].y > point.y) &&
					point.x < (pts[j].x - pts[i].x) * (point.y - pts[i].y) / (pts[j].y - pts[i].y) + pts[i].x)
					inside = !inside;
			}
			return inside;
		}

		/// <summary>Distance along the unit direction to the shape; 0 when the origin is inside.</summary>
		internal bool Cast(Vector2 origin, Vector2 dir, out float distance)
		{
			distance = 0;
			if (OverlapPoint(origin)) return true;
			var pts = Outline();
			if (pts == null)
			{
				Vector2 m = origin - WorldCenter();
				float r = WorldRadius();
				float b = Vector2.Dot(m, dir);
				float disc = b * b - (m.sqrMagnitude - r * r);
				if (disc < 0 || -b - Mathf.Sqrt(disc) < 0) return false;
				distance = -b - Mathf.Sqrt(disc);
				return true;
			}
			float best = float.PositiveInfinity;
			for (int i = 0, j = pts.Length - 1; i < pts.Length; j = i++)
			{
				Vector2 e = pts[i] - pts[j];
				float denom = dir.x * e.y - dir.y * e.x;
				if (Mathf.Abs(denom) < 1e-9f) continue;
				Vector2 w = pts[j] - origin;
				float t = (w.x * e.y - w.y * e.x) / denom;
				float u = (w.x * dir.y - w.y * dir.x) / denom;
				if (t >= 0 && u >= 0 && u <= 1 && t < best) best = t;
			}
			if (float.IsInfinity(best)) return false;
			distance = best;
			return true;
		}
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;

		protected override float WorldRadius()
		{
			var s = transform.lossyScale;
			return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Abs(s.y));
		}
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = Vector2.one;

		protected override Vector2[] Outline()
		{
			Vector2 h = size * 0.5f;
			return new Vector2[]
			{
				transform.TransformPoint(offset + new Vector2(-h.x, -h.y)),
				transform.TransformPoint(offset + new Vector2(h.x, -h.y)),
				transform.TransformPoint(offset + new Vector2(h.x, h.y)),
				transform.TransformPoint(offset + new Vector2(-h.x, h.y)),
			};
		}
	}

	public class PolygonCollider2D : Collider2D
	{
		public Vector2[] points = { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f) };

		protected override Vector2[] Outline()
		{
			if (points == null || points.Length < 3) return new Vector2[0];
			var world = new Vector2[points.Length];
			for (int i = 0; i < points.Length; i++) world[i] = transform.TransformPoint(points[i] + offset);
			return world;
		}
	}
}
