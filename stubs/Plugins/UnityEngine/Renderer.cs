// Stand-in for the engine's renderers, materials and shaders (stubs/, not the engine's code): they hold what the code sets and draw nothing.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

		public static Shader Find(string name)
		{
			Shader s;
			if (!shaders.TryGetValue(name, out s))
				shaders[name] = s = new Shader { name = name };
			return s;
		}

		public static int PropertyToID(string name) { return Animator.StringToHash(name); }
	}

	public class MaterialPropertyBlock
	{
		internal readonly Material values = new Material((Shader)null);

		public void SetFloat(string name, float value) { values.SetFloat(name, value); }
		public void SetFloat(int id, float value) { values.SetFloat(id, value); }
		public void SetColor(string name, Color value) { values.SetColor(name, value); }
		public void SetColor(int id, Color value) { values.SetColor(id, value); }
		public void SetVector(string name, Vector4 value) { values.SetVector(name, value); }
		public void SetTexture(string name, Texture value) { values.SetTexture(name, value); }
		public float GetFloat(string name) { return values.GetFloat(name); }
		public Color GetColor(string name) { return values.GetColor(name); }
		public void Clear() { }
	}

	public class Renderer : Component
	{
		Material[] shared = new Material[0];
		bool instanced;
		MaterialPropertyBlock block;

		public bool enabled = true;
		public string sortingLayerName = "Default";
		public int sortingLayerID;
		public int sortingOrder;
		public bool receiveShadows;
		public Rendering.ShadowCastingMode shadowCastingMode;

		public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }

		/// <summary>World-space box of what the renderer covers.</summary>
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

		public Material sharedMaterial
		{
			get { return shared.Length > 0 ? shared[0] : null; }
			set { shared = new[] { value }; instanced = false; }
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])shared.Clone(); }
			set { shared = (Material[])value.Clone(); instanced = false; }
		}

		/// <summary>This renderer's own copies of its materials, made on first use.</summary>
		public Material material
		{
			get { var m = materials; return m.Length > 0 ? m[0] : null; }
			set { sharedMaterial = value; instanced = true; }
		}

		public Material[] materials
		{
			get
			{
				if (!instanced)
				{
					for (int i = 0; i < shared.Length; i++)
						if (shared[i] != null) shared[i] = new Material(shared[i]);
					instanced = true;
				}
				return (Material[])shared.Clone();
			}
			set { sharedMaterials = value; instanced = true; }
		}

		public void SetPropertyBlock(MaterialPropertyBlock properties) { block = properties; }
		public void GetPropertyBlock(MaterialPropertyBlock dest)
		{
			if (block != null) dest.values.SetColor("_Color", block.values.GetColor("_Color"));
		}
	}

	public enum SpriteDrawMode { Simple, Sliced, Tiled }

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
		public bool flipX;
		public bool flipY;
		public Vector2 size = Vector2.one;
		public SpriteDrawMode drawMode;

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

	public class MeshRenderer : Renderer
	{
	}

	public class LineRenderer : Renderer
	{
		Vector3[] points = new Vector3[0];

		public float startWidth = 1f;
		public float endWidth = 1f;
		public Color startColor = Color.white;
		public Color endColor = Color.white;
		public bool useWorldSpace = true;

		public int positionCount
		{
			get { return points.Length; }
			set { System.Array.Resize(ref points, value); }
		}

		public void SetPosition(int index, Vector3 position) { points[index] = position; }
		public Vector3 GetPosition(int index) { return points[index]; }
		public void SetPositions(Vector3[] positions) { points = (Vector3[])positions.Clone(); }
		public int GetPositions(Vector3[] positions) { System.Array.Copy(points, positions, System.Math.Min(points.Length, positions.Length)); return points.Length; }
	}

	public class TrailRenderer : Renderer
	{
		public float time = 5f;
		public float startWidth = 1f;
		public float endWidth = 1f;
		public bool emitting = true;
		public bool autodestruct;

		public void Clear() { }
	}
}

namespace UnityEngine.Rendering
{
	public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}
