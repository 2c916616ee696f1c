// Stand-in for the Unity engine (UnityEngine 4.x API): cameras, renderers, materials, shaders, textures, fonts
// and lightmaps as plain holders. Nothing is drawn; materials and textures are engine assets, so a renderer
// has no material and a texture holds no image.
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
		public bool enabled { get; set; } = true;

		public Material material
		{
			get { return null; }
		}

		public Material[] materials
		{
			get { return new Material[0]; }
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

	/// <summary>No material is loaded or made here: the type is named by the code that reaches renderers.</summary>
	public class Material : Object
	{
		public Shader shader { get; set; }
		public int renderQueue { get; set; }
		public Color color { get; set; }
		public Texture mainTexture { get; set; }

		public bool HasProperty(string propertyName) { return false; }
		public void SetColor(string propertyName, Color color) { }
		public void SetFloat(string propertyName, float value) { }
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

	/// <summary>A texture of a given size; images are not decoded.</summary>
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

		/// <summary>Nothing is packed (an atlas is drawn art): every rect is empty.</summary>
		public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize)
		{
			return new Rect[textures.Length];
		}
	}

	public class Font : Object
	{
	}

	public sealed class LightmapData
	{
		public Texture2D lightmapFar { get; set; }
	}

	/// <summary>The scene's lightmaps.</summary>
	public static class LightmapSettings
	{
		public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
	}
}
