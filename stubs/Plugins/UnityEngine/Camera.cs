// Stand-in for the engine's Camera (stubs/, not the engine's code): an orthographic camera's mapping between world, viewport and screen points.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		static readonly List<Camera> cameras = new List<Camera>();

		public float orthographicSize = 5f;
		/// <summary>Viewport part of the screen the camera draws to.</summary>
		public Rect rect = new Rect(0, 0, 1, 1);

		public Camera()
		{
			cameras.Add(this);
		}

		/// <summary>The first enabled camera tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				cameras.RemoveAll(c => c == null);
				foreach (var c in cameras)
					if (c.isActiveAndEnabled && c.CompareTag("MainCamera")) return c;
				return null;
			}
		}

		public Rect pixelRect
		{
			get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); }
		}

		public int pixelWidth { get { return (int)pixelRect.width; } }
		public float aspect { get { return pixelRect.height > 0 ? pixelRect.width / pixelRect.height : 1f; } }

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			var local = new Vector3((position.x * 2 - 1) * orthographicSize * aspect, (position.y * 2 - 1) * orthographicSize, position.z);
			return transform.position + transform.rotation * local;
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			return new Vector3(local.x / (orthographicSize * aspect) * 0.5f + 0.5f, local.y / orthographicSize * 0.5f + 0.5f, local.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 v = WorldToViewportPoint(position);
			Rect r = pixelRect;
			return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return ViewportToWorldPoint(new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z));
		}

		/// <summary>The ray straight ahead of the camera through the screen point.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(ScreenToWorldPoint(position), transform.rotation * Vector3.forward);
		}
	}
}
