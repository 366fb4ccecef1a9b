// Stand-in for the engine's material properties (stubs/, not the engine's code): the values the code sets, read back by name.
using System.Collections.Generic;

namespace UnityEngine
{
	public partial class Material : Object
	{
		readonly Dictionary<int, float> floats = new Dictionary<int, float>();
		readonly Dictionary<int, Color> colors = new Dictionary<int, Color>();
		readonly Dictionary<int, Vector4> vectors = new Dictionary<int, Vector4>();
		readonly Dictionary<int, Texture> textures = new Dictionary<int, Texture>();

		public Shader shader;
		public int renderQueue = -1;

		public Material(Shader shader) { this.shader = shader; }
		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			renderQueue = source.renderQueue;
			foreach (var kv in source.floats) floats[kv.Key] = kv.Value;
			foreach (var kv in source.colors) colors[kv.Key] = kv.Value;
			foreach (var kv in source.vectors) vectors[kv.Key] = kv.Value;
			foreach (var kv in source.textures) textures[kv.Key] = kv.Value;
		}

		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

		public bool HasProperty(string name) { return HasProperty(Shader.PropertyToID(name)); }
		public bool HasProperty(int id) { return floats.ContainsKey(id) || colors.ContainsKey(id) || vectors.ContainsKey(id) || textures.ContainsKey(id); }
		public void SetFloat(string name, float value) { floats[Shader.PropertyToID(name)] = value; }
		public void SetFloat(int id, float value) { floats[id] = value; }
		public float GetFloat(string name) { return GetFloat(Shader.PropertyToID(name)); }
		public float GetFloat(int id) { float v; floats.TryGetValue(id, out v); return v; }
		public void SetInt(string name, int value) { SetFloat(name, value); }
		public int GetInt(string name) { return (int)GetFloat(name); }
		public void SetColor(string name, Color value) { colors[Shader.PropertyToID(name)] = value; }
		public void SetColor(int id, Color value) { colors[id] = value; }
		public Color GetColor(string name) { return GetColor(Shader.PropertyToID(name)); }
		public Color GetColor(int id) { Color c; return colors.TryGetValue(id, out c) ? c : Color.white; }
		public void SetVector(string name, Vector4 value) { vectors[Shader.PropertyToID(name)] = value; }
		public void SetVector(int id, Vector4 value) { vectors[id] = value; }
		public Vector4 GetVector(string name) { Vector4 v; vectors.TryGetValue(Shader.PropertyToID(name), out v); return v; }
		public void SetTexture(string name, Texture value) { textures[Shader.PropertyToID(name)] = value; }
		public void SetTexture(int id, Texture value) { textures[id] = value; }
		public Texture GetTexture(string name) { return GetTexture(Shader.PropertyToID(name)); }
		public Texture GetTexture(int id) { Texture t; textures.TryGetValue(id, out t); return t; }
	}
}
