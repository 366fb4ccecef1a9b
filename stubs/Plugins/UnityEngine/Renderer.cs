// Stand-in for the engine's renderers (stubs/, not the engine's code): they hold what the code sets and draw nothing.
namespace UnityEngine
{
	public class Renderer : Component
	{
		Material m_Material;

		public bool enabled = true;
		public string sortingLayerName = "Default";

		/// <summary>This renderer's own material, made on first use.</summary>
		public Material material
		{
			get { return m_Material ?? (m_Material = new Material()); }
			set { m_Material = value; }
		}

		/// <summary>World-space box of what the renderer covers.</summary>
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;

		public override Bounds bounds
		{
			get
			{
				if (sprite == null) return new Bounds(transform.position, Vector3.zero);
				Bounds local = sprite.bounds;
				Vector3 s = transform.lossyScale;
				Vector3 size = new Vector3(Mathf.Abs(local.size.x * s.x), Mathf.Abs(local.size.y * s.y), Mathf.Abs(local.size.z * s.z));
				return new Bounds(transform.TransformPoint(local.center), size);
			}
		}
	}

	public class TrailRenderer : Renderer
	{
	}
}
