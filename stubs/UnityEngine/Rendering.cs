// Stand-in for the Unity engine (UnityEngine 4.x API): cameras, renderers, materials, shaders, textures, fonts
// and lights as plain holders. Nothing is drawn; values are kept so the code that sets them can read them back.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum CameraClearFlags
	{
		Skybox = 1,
		Color = 2,
		SolidColor = 2,
		Depth = 3,
		Nothing = 4,
	}

	public sealed class Camera : Behaviour
	{
		/// <summary>The first enabled camera tagged "MainCamera".</summary>
		public static Camera main
		{
			get { return allCameras.FirstOrDefault(c => c.CompareTag("MainCamera")); }
		}

		public static Camera current
		{
			get { return main; }
		}

		public static Camera[] allCameras
		{
			get { return Object.FindObjectsOfType<Camera>().Where(c => c.enabled).ToArray(); }
		}

		public int cullingMask { get; set; } = -1;
		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public float depth { get; set; }
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float aspect { get; set; } = 16f / 9f;
		public Color backgroundColor { get; set; }
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public RenderTexture targetTexture { get; set; }

		public float pixelWidth
		{
			get { return Screen.width * rect.width; }
		}

		public float pixelHeight
		{
			get { return Screen.height * rect.height; }
		}

		// A pinhole camera looking along its forward axis; screen points are in pixels, z the depth along forward.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 local = transform.InverseTransformDirection(position - transform.position);
			float w = pixelWidth, h = pixelHeight;
			if (orthographic)
				return new Vector3(w / 2f + local.x / (orthographicSize * 2f) * h, h / 2f + local.y / (orthographicSize * 2f) * h, local.z);
			float scale = h / 2f / Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
			float depth = local.z == 0f ? 1E-05f : local.z;
			return new Vector3(w / 2f + local.x / depth * scale, h / 2f + local.y / depth * scale, local.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float w = pixelWidth, h = pixelHeight;
			Vector3 local;
			if (orthographic)
			{
				local = new Vector3((position.x - w / 2f) / h * orthographicSize * 2f, (position.y - h / 2f) / h * orthographicSize * 2f, position.z);
			}
			else
			{
				float scale = h / 2f / Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
				local = new Vector3((position.x - w / 2f) / scale * position.z, (position.y - h / 2f) / scale * position.z, position.z);
			}
			return transform.position + transform.TransformDirection(local);
		}

		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 p = WorldToScreenPoint(position);
			return new Vector3(p.x / pixelWidth, p.y / pixelHeight, p.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			return ScreenToWorldPoint(new Vector3(position.x * pixelWidth, position.y * pixelHeight, position.z));
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 origin = orthographic ? ScreenToWorldPoint(new Vector3(position.x, position.y, 0f)) : transform.position;
			Vector3 through = ScreenToWorldPoint(new Vector3(position.x, position.y, 1f));
			return new Ray(origin, orthographic ? transform.forward : through - origin);
		}

		public void Render()
		{
		}
	}

	public sealed class GUILayer : Behaviour
	{
	}

	public sealed class FlareLayer : Behaviour
	{
	}

	public enum LightType
	{
		Spot = 0,
		Directional = 1,
		Point = 2,
		Area = 3,
	}

	public sealed class Light : Behaviour
	{
		public LightType type { get; set; } = LightType.Point;
		public Color color { get; set; } = Color.white;
		public float intensity { get; set; } = 1f;
		public float range { get; set; } = 10f;
		public float spotAngle { get; set; } = 30f;
		public int cullingMask { get; set; } = -1;
	}

	public static class RenderSettings
	{
		public static bool fog { get; set; }
		public static Color fogColor { get; set; }
		public static float fogDensity { get; set; }
		public static float fogStartDistance { get; set; }
		public static float fogEndDistance { get; set; } = 300f;
		public static Color ambientLight { get; set; }
		public static Material skybox { get; set; }
	}

	public class Renderer : Component
	{
		Material[] m_Materials = new Material[0];

		public bool enabled { get; set; } = true;
		public bool castShadows { get; set; } = true;
		public bool receiveShadows { get; set; } = true;
		public int sortingOrder { get; set; }
		public string sortingLayerName { get; set; } = "Default";
		public int lightmapIndex { get; set; } = -1;

		public bool isVisible
		{
			get { return false; }
		}

		public Bounds bounds
		{
			get { return new Bounds(transform.position, Vector3.zero); }
		}

		public Material sharedMaterial
		{
			get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
			set { m_Materials = new[] { value }; }
		}

		public Material material
		{
			get { return sharedMaterial; }
			set { sharedMaterial = value; }
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])m_Materials.Clone(); }
			set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); }
		}

		public Material[] materials
		{
			get { return sharedMaterials; }
			set { sharedMaterials = value; }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
	}

	public class Shader : Object
	{
		/// <summary>No shaders are compiled here: every name gives a shader holder of that name.</summary>
		public static Shader Find(string name)
		{
			return new Shader { name = name };
		}

		public bool isSupported
		{
			get { return true; }
		}

		public int renderQueue { get; set; } = 2000;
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

		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			m_Values = new Dictionary<string, object>(source.m_Values);
			renderQueue = source.renderQueue;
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
			get { return GetTexture("_MainTex"); }
			set { SetTexture("_MainTex", value); }
		}

		public Vector2 mainTextureOffset
		{
			get { return Get("_MainTex_Offset", Vector2.zero); }
			set { m_Values["_MainTex_Offset"] = value; }
		}

		public Vector2 mainTextureScale
		{
			get { return Get("_MainTex_Scale", Vector2.one); }
			set { m_Values["_MainTex_Scale"] = value; }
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
		public float GetFloat(string propertyName) { return Get(propertyName, 0f); }
		public void SetInt(string propertyName, int value) { m_Values[propertyName] = (float)value; }
		public void SetVector(string propertyName, Vector4 vector) { m_Values[propertyName] = vector; }
		public Vector4 GetVector(string propertyName) { return Get(propertyName, Vector4.zero); }
		public void SetTexture(string propertyName, Texture texture) { m_Values[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }
	}

	public enum FilterMode
	{
		Point = 0,
		Bilinear = 1,
		Trilinear = 2,
	}

	public enum TextureWrapMode
	{
		Repeat = 0,
		Clamp = 1,
	}

	public enum TextureFormat
	{
		Alpha8 = 1,
		ARGB4444 = 2,
		RGB24 = 3,
		RGBA32 = 4,
		ARGB32 = 5,
		RGB565 = 7,
	}

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public TextureWrapMode wrapMode { get; set; }
		public int anisoLevel { get; set; } = 1;
	}

	public class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
		}
	}

	/// <summary>A texture of a given size holding its pixels; images are not decoded but a PNG's size is read.</summary>
	public class Texture2D : Texture
	{
		Color[] m_Pixels;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.ARGB32, true)
		{
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.format = format;
			Resize(width, height);
		}

		public TextureFormat format { get; private set; }

		public bool Resize(int width, int height)
		{
			this.width = width;
			this.height = height;
			m_Pixels = new Color[Math.Max(0, width * height)];
			return true;
		}

		public Color GetPixel(int x, int y)
		{
			return m_Pixels[Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1)];
		}

		public void SetPixel(int x, int y, Color color)
		{
			if (x >= 0 && y >= 0 && x < width && y < height)
				m_Pixels[y * width + x] = color;
		}

		public Color[] GetPixels()
		{
			return (Color[])m_Pixels.Clone();
		}

		public void SetPixels(Color[] colors)
		{
			Array.Copy(colors, m_Pixels, Math.Min(colors.Length, m_Pixels.Length));
		}

		public void Apply()
		{
		}

		public void Apply(bool updateMipmaps, bool makeNoLongerReadable = false)
		{
		}

		/// <summary>Takes the size of a PNG image; any other data gives Unity's 8x8 placeholder and false.</summary>
		public bool LoadImage(byte[] data)
		{
			bool png = data != null && data.Length >= 24 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G';
			if (!png)
			{
				Resize(8, 8);
				return false;
			}
			Resize(ReadBigEndian(data, 16), ReadBigEndian(data, 20));
			return true;
		}

		static int ReadBigEndian(byte[] data, int offset)
		{
			return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
		}

		/// <summary>Lays the textures out in rows (padding between them) in an atlas of at most maximumAtlasSize,
		/// resizes this texture to it and returns each texture's rect in 0..1 atlas coordinates.</summary>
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
			int atlasWidth = Math.Min(Mathf.NextPowerOfTwo(Math.Max(1, usedWidth)), maximumAtlasSize);
			int atlasHeight = Math.Min(Mathf.NextPowerOfTwo(Math.Max(1, y + rowHeight)), maximumAtlasSize);
			Resize(atlasWidth, atlasHeight);
			var rects = new Rect[textures.Length];
			for (int i = 0; i < textures.Length; i++)
				rects[i] = new Rect(places[i].x / atlasWidth, places[i].y / atlasHeight, (float)textures[i].width / atlasWidth, (float)textures[i].height / atlasHeight);
			return rects;
		}
	}

	public class Font : Object
	{
		public Material material { get; set; }
		public string[] fontNames { get; set; } = new string[0];

		public bool dynamic
		{
			get { return true; }
		}

		public bool HasCharacter(char c)
		{
			return true;
		}

		public void RequestCharactersInTexture(string characters, int size = 0, FontStyle style = FontStyle.Normal)
		{
		}
	}

	public enum FontStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldAndItalic = 3,
	}
}

namespace UnityEngine
{
	public sealed class LightmapData
	{
		public Texture2D lightmapFar { get; set; }
		public Texture2D lightmapNear { get; set; }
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
