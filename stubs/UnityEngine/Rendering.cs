// Stand-in for the Unity engine (UnityEngine 4.x API): cameras, renderers, materials, shaders, textures, fonts
// and lightmaps as plain holders. Nothing is drawn; values are kept so the code that sets them can read them back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>A perspective camera over the whole screen; viewport points are 0..1 with z the depth along forward.</summary>
	public sealed class Camera : Behaviour
	{
		/// <summary>The first enabled camera tagged "MainCamera".</summary>
		public static Camera main
		{
			get { return Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.gameObject.tag == "MainCamera"); }
		}

		public int cullingMask { get; set; } = -1;
		public float fieldOfView { get; set; } = 60f;
		public float orthographicSize { get; set; } = 5f;

		public float aspect
		{
			get { return (float)Screen.width / Screen.height; }
		}

		// Half the view's height at depth 1.
		float HalfHeight
		{
			get { return Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2f); }
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 local = transform.InverseTransformDirection(position - transform.position);
			float depth = local.z == 0f ? 1E-05f : local.z;
			float halfHeight = HalfHeight;
			return new Vector3(0.5f + local.x / depth / (halfHeight * aspect) / 2f, 0.5f + local.y / depth / halfHeight / 2f, local.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			float halfHeight = HalfHeight;
			Vector3 local = new Vector3((position.x - 0.5f) * 2f * halfHeight * aspect * position.z, (position.y - 0.5f) * 2f * halfHeight * position.z, position.z);
			return transform.position + transform.TransformDirection(local);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 through = ViewportToWorldPoint(new Vector3(position.x / Screen.width, position.y / Screen.height, 1f));
			return new Ray(transform.position, through - transform.position);
		}
	}

	public static class RenderSettings
	{
		public static bool fog { get; set; }
	}

	public class Renderer : Component
	{
		Material[] m_Materials = new Material[0];

		public bool enabled { get; set; } = true;

		public Material material
		{
			get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
		}

		public Material[] materials
		{
			get { return (Material[])m_Materials.Clone(); }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class Shader : Object
	{
		/// <summary>No shaders are compiled here: every name gives a shader holder of that name.</summary>
		public static Shader Find(string name)
		{
			return new Shader { name = name };
		}
	}

	/// <summary>Holds its shader and the values set on it by property name.</summary>
	public class Material : Object
	{
		readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

		public Material(Shader shader)
		{
			this.shader = shader;
			name = shader == null ? "" : shader.name;
		}

		public Shader shader { get; set; }
		public int renderQueue { get; set; } = 2000;

		public Color color
		{
			get { return GetColor("_Color"); }
			set { SetColor("_Color", value); }
		}

		public Texture mainTexture
		{
			get { return Get<Texture>("_MainTex", null); }
			set { m_Values["_MainTex"] = value; }
		}

		T Get<T>(string name, T otherwise)
		{
			object value;
			return m_Values.TryGetValue(name, out value) && value is T ? (T)value : otherwise;
		}

		public bool HasProperty(string propertyName) { return m_Values.ContainsKey(propertyName); }
		public void SetColor(string propertyName, Color color) { m_Values[propertyName] = color; }
		public Color GetColor(string propertyName) { return Get(propertyName, Color.white); }
		public void SetFloat(string propertyName, float value) { m_Values[propertyName] = value; }
	}

	public enum TextureFormat
	{
		ARGB32 = 5,
	}

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	/// <summary>A texture of a given size; images are not decoded, but a PNG's size is read.</summary>
	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) : this(width, height, TextureFormat.ARGB32, true)
		{
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width;
			this.height = height;
		}

		// Takes the size of a PNG image; any other data gives Unity's 8x8 placeholder and false.
		internal bool LoadImage(byte[] data)
		{
			bool png = data != null && data.Length >= 24 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G';
			width = png ? ReadBigEndian(data, 16) : 8;
			height = png ? ReadBigEndian(data, 20) : 8;
			return png;
		}

		static int ReadBigEndian(byte[] data, int offset)
		{
			return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
		}

		static int NextPowerOfTwo(int value)
		{
			int p = 1;
			while (p < value)
				p <<= 1;
			return p;
		}

		/// <summary>Lays the textures out in rows (padding between them) in an atlas of at most maximumAtlasSize,
		/// takes the atlas's size and returns each texture's rect in 0..1 atlas coordinates.</summary>
		public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize)
		{
			var places = new Vector2[textures.Length];
			int x = 0, y = 0, rowHeight = 0, usedWidth = 0;
			for (int i = 0; i < textures.Length; i++)
			{
				Texture2D t = textures[i];
				if (x > 0 && x + t.width > maximumAtlasSize)
				{
					x = 0;
					y += rowHeight + padding;
					rowHeight = 0;
				}
				places[i] = new Vector2(x, y);
				x += t.width + padding;
				usedWidth = Math.Max(usedWidth, x - padding);
				rowHeight = Math.Max(rowHeight, t.height);
			}
			width = Math.Min(NextPowerOfTwo(Math.Max(1, usedWidth)), maximumAtlasSize);
			height = Math.Min(NextPowerOfTwo(Math.Max(1, y + rowHeight)), maximumAtlasSize);
			var rects = new Rect[textures.Length];
			for (int i = 0; i < textures.Length; i++)
				rects[i] = new Rect(places[i].x / width, places[i].y / height, (float)textures[i].width / width, (float)textures[i].height / height);
			return rects;
		}
	}

	public class Font : Object
	{
	}

	public sealed class LightmapData
	{
		public Texture2D lightmapFar { get; set; }
	}

	/// <summary>The scene's lightmaps; reading gives a copy of the array, as in Unity.</summary>
	public static class LightmapSettings
	{
		static LightmapData[] s_Lightmaps = new LightmapData[0];

		public static LightmapData[] lightmaps
		{
			get { return (LightmapData[])s_Lightmaps.Clone(); }
			set { s_Lightmaps = value == null ? new LightmapData[0] : (LightmapData[])value.Clone(); }
		}
	}
}
