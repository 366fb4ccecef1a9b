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
		public bool usedByEffector;
		public PhysicsMaterial2D sharedMaterial;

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

		public Rigidbody2D attachedRigidbody { get { return GetComponentInParent<Rigidbody2D>(); } }

		public Bounds bounds
		{
			get
			{
				var pts = Outline();
				if (pts == null)
				{
					float r = WorldRadius();
					Vector2 c = WorldCenter();
					return new Bounds(c, new Vector3(r * 2, r * 2, 0));
				}
				var b = new Bounds(pts[0], Vector3.zero);
				foreach (var p in pts) b.Encapsulate(p);
				return b;
			}
		}

		protected Vector2 WorldCenter() { return transform.TransformPoint(offset); }
		protected virtual float WorldRadius() { return 0; }
		/// <summary>The outline in world space, or null for a circle.</summary>
		protected virtual Vector2[] Outline() { return null; }

		public bool OverlapPoint(Vector2 point)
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

		public Vector2 ClosestPoint(Vector2 position)
		{
			if (OverlapPoint(position)) return position;
			var pts = Outline();
			if (pts == null)
			{
				Vector2 c = WorldCenter();
				return c + (position - c).normalized * WorldRadius();
			}
			Vector2 best = pts[0];
			float bestD = float.PositiveInfinity;
			for (int i = 0, j = pts.Length - 1; i < pts.Length; j = i++)
			{
				Vector2 seg = pts[i] - pts[j];
				float t = seg.sqrMagnitude > 0 ? Mathf.Clamp01(Vector2.Dot(position - pts[j], seg) / seg.sqrMagnitude) : 0;
				Vector2 p = pts[j] + seg * t;
				float d = (p - position).sqrMagnitude;
				if (d < bestD) { bestD = d; best = p; }
			}
			return best;
		}

		/// <summary>Distance along the unit direction to the shape; 0 when the origin is inside.</summary>
		internal bool Cast(Vector2 origin, Vector2 dir, out float distance, out Vector2 normal)
		{
			distance = 0;
			normal = Vector2.zero;
			if (OverlapPoint(origin)) return true;
			var pts = Outline();
			if (pts == null)
			{
				Vector2 c = WorldCenter();
				float r = WorldRadius();
				Vector2 m = origin - c;
				float b = Vector2.Dot(m, dir);
				float disc = b * b - (m.sqrMagnitude - r * r);
				if (disc < 0) return false;
				float t = -b - Mathf.Sqrt(disc);
				if (t < 0) return false;
				distance = t;
				normal = (origin + dir * t - c).normalized;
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
				if (t >= 0 && u >= 0 && u <= 1 && t < best)
				{
					best = t;
					normal = new Vector2(e.y, -e.x).normalized;
					if (Vector2.Dot(normal, dir) > 0) normal = -normal;
				}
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
		public float edgeRadius;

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
		public int pathCount { get { return 1; } set { } }

		public Vector2[] GetPath(int index) { return (Vector2[])points.Clone(); }
		public void SetPath(int index, Vector2[] path) { points = (Vector2[])path.Clone(); }

		protected override Vector2[] Outline()
		{
			if (points == null || points.Length < 3) return new Vector2[0];
			var world = new Vector2[points.Length];
			for (int i = 0; i < points.Length; i++) world[i] = transform.TransformPoint(points[i] + offset);
			return world;
		}
	}

	public class PhysicsMaterial2D : Object
	{
		public float friction = 0.4f;
		public float bounciness;
	}

	public class Collision2D
	{
		public Collider2D collider;
		public Collider2D otherCollider;
		public GameObject gameObject { get { return collider != null ? collider.gameObject : null; } }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
	}
}
