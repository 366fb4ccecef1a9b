// Stand-in for the engine's 2D physics queries (stubs/, not the engine's code): rays and overlaps tested against the live 2D colliders' shapes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct RaycastHit2D
	{
		public Collider2D collider;
		public Vector2 point;
		public Vector2 normal;
		public float distance;
		public float fraction;
		public Transform transform { get { return collider != null ? collider.transform : null; } }
		public Rigidbody2D rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
		public static implicit operator bool(RaycastHit2D hit) { return hit.collider != null; }
	}

	public static class Physics2D
	{
		public const int DefaultRaycastLayers = -5;
		public const int AllLayers = -1;
		public static Vector2 gravity = new Vector2(0, -9.81f);
		public static bool queriesHitTriggers = true;

		static bool InMask(Collider2D c, int layerMask)
		{
			return c.isActiveAndEnabled && (layerMask & (1 << c.gameObject.layer)) != 0 && (queriesHitTriggers || !c.isTrigger);
		}

		/// <summary>Every collider the ray meets within distance, nearest first. A zero direction tests the origin point.</summary>
		public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			var hits = new List<RaycastHit2D>();
			Vector2 dir = direction.sqrMagnitude > 0 ? direction.normalized : Vector2.zero;
			foreach (var c in Collider2D.All())
			{
				if (!InMask(c, layerMask)) continue;
				float t;
				Vector2 normal;
				if (dir == Vector2.zero)
				{
					if (!c.OverlapPoint(origin)) continue;
					t = 0;
					normal = Vector2.zero;
				}
				else if (!c.Cast(origin, dir, out t, out normal) || t > distance)
					continue;
				hits.Add(new RaycastHit2D { collider = c, point = origin + dir * t, normal = normal, distance = t, fraction = float.IsInfinity(distance) ? 0 : t / distance });
			}
			hits.Sort((a, b) => a.distance.CompareTo(b.distance));
			return hits.ToArray();
		}

		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			var all = RaycastAll(origin, direction, distance, layerMask);
			return all.Length > 0 ? all[0] : new RaycastHit2D();
		}

		public static Collider2D OverlapPoint(Vector2 point, int layerMask = DefaultRaycastLayers)
		{
			var all = OverlapPointAll(point, layerMask);
			return all.Length > 0 ? all[0] : null;
		}

		public static Collider2D[] OverlapPointAll(Vector2 point, int layerMask = DefaultRaycastLayers)
		{
			var list = new List<Collider2D>();
			foreach (var c in Collider2D.All())
				if (InMask(c, layerMask) && c.OverlapPoint(point)) list.Add(c);
			return list.ToArray();
		}

		/// <summary>Colliders whose shape comes within radius of the point.</summary>
		public static Collider2D[] OverlapCircleAll(Vector2 point, float radius, int layerMask = DefaultRaycastLayers)
		{
			var list = new List<Collider2D>();
			foreach (var c in Collider2D.All())
				if (InMask(c, layerMask) && (c.ClosestPoint(point) - point).sqrMagnitude <= radius * radius) list.Add(c);
			return list.ToArray();
		}

		public static Collider2D OverlapCircle(Vector2 point, float radius, int layerMask = DefaultRaycastLayers)
		{
			var all = OverlapCircleAll(point, radius, layerMask);
			return all.Length > 0 ? all[0] : null;
		}

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true) { }
	}

	public struct Ray
	{
		public Vector3 origin;
		Vector3 m_Direction;
		public Vector3 direction { get { return m_Direction; } set { m_Direction = value.normalized; } }
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; m_Direction = direction.normalized; }
		public Vector3 GetPoint(float distance) { return origin + m_Direction * distance; }
	}

	/// <summary>Layer names and masks. A name gets the next free layer the first time it is asked for.</summary>
	public struct LayerMask
	{
		static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
		int m_Mask;

		public int value { get { return m_Mask; } set { m_Mask = value; } }
		public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
		public static implicit operator LayerMask(int intVal) { return new LayerMask { m_Mask = intVal }; }

		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName)) return -1;
			int i = names.IndexOf(layerName);
			if (i >= 0) return i;
			if (names.Count >= 32) return -1;
			names.Add(layerName);
			return names.Count - 1;
		}

		public static string LayerToName(int layer) { return layer >= 0 && layer < names.Count ? names[layer] : ""; }

		public static int GetMask(params string[] layerNames)
		{
			int mask = 0;
			foreach (var n in layerNames)
			{
				int l = NameToLayer(n);
				if (l >= 0) mask |= 1 << l;
			}
			return mask;
		}
	}
}
