// Stand-in for the Unity engine (UnityEngine 4.x API): colliders, rigidbodies and Physics as holders. There is
// no physics world here: a ray hits nothing. Layer names: the project's layer settings are an engine asset, so
// each new name gets the next free user layer (8 to 31) and keeps it.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class LayerMask
	{
		static readonly string[] s_Names = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };
		static readonly Dictionary<string, int> s_UserLayers = new Dictionary<string, int>();

		public static int NameToLayer(string layerName)
		{
			int index = System.Array.IndexOf(s_Names, layerName);
			if (index >= 0)
				return index;
			int layer;
			if (!s_UserLayers.TryGetValue(layerName, out layer))
			{
				if (s_UserLayers.Count >= 24)
					return -1;
				s_UserLayers[layerName] = layer = 8 + s_UserLayers.Count;
			}
			return layer;
		}

		public static string LayerToName(int layer)
		{
			if (layer >= 0 && layer < s_Names.Length)
				return s_Names[layer] ?? "";
			foreach (var entry in s_UserLayers)
			{
				if (entry.Value == layer)
					return entry.Key;
			}
			return "";
		}
	}

	public struct RaycastHit
	{
		public Collider collider { get; set; }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = default(RaycastHit);
			return false;
		}

		public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance, int layerMask)
		{
			return new RaycastHit[0];
		}
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
		public bool isTrigger { get; set; }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
	}

	public class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
		public bool useGravity { get; set; } = true;
	}
}
