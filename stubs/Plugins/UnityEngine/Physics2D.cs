// Stand-in for the engine's 2D physics queries (stubs/, not the engine's code): rays tested against the live 2D colliders' shapes.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct RaycastHit2D
	{
		public Collider2D collider;
		public Vector2 point;
		public float distance;

		public static implicit operator bool(RaycastHit2D hit) { return hit.collider != null; }
	}

	public static class Physics2D
	{
		static bool InMask(Collider2D c, int layerMask)
		{
			return c.isActiveAndEnabled && (layerMask & (1 << c.gameObject.layer)) != 0;
		}

		/// <summary>Every collider the ray meets within distance, nearest first. A zero direction tests the origin point.</summary>
		public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance, int layerMask)
		{
			var hits = new List<RaycastHit2D>();
			Vector2 dir = direction.sqrMagnitude > 0 ? direction.normalized : Vector2.zero;
			foreach (var c in Collider2D.All())
			{
				if (!InMask(c, layerMask)) continue;
				float t;
				if (dir == Vector2.zero)
				{
					if (!c.OverlapPoint(origin)) continue;
					t = 0;
				}
				else if (!c.Cast(origin, dir, out t) || t > distance)
					continue;
				hits.Add(new RaycastHit2D { collider = c, point = origin + dir * t, distance = t });
			}
			hits.Sort((a, b) => a.distance.CompareTo(b.distance));
			return hits.ToArray();
		}

		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
		{
			var all = RaycastAll(origin, direction, distance, layerMask);
			return all.Length > 0 ? all[0] : new RaycastHit2D();
		}
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	/// <summary>Layer names and masks. A name gets the next free layer the first time it is asked for.</summary>
	public struct LayerMask
	{
		static readonly List<string> names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
		int m_Mask;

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
