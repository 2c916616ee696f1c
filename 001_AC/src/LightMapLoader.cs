/*
 * In Awake, replaces each scene lightmap slot with a fresh LightmapData whose only texture is a
 * far map, loaded by name from ListLightMap under LightMap/.
 */
using UnityEngine;

public class LightMapLoader : MonoBehaviour
{
	private const string LightMapFolderName = "LightMap/";
	public string[] ListLightMap; 
	
	private void Awake()
	{
		var lightmaps_data = LightmapSettings.lightmaps;
		
		// Only slots present in both arrays change. For example, 3 lightmaps and 2 names replace
		// slots 0 and 1 and keep slot 2.
		for (int i = 0; i < lightmaps_data.Length && i < ListLightMap.Length; i++)
		{
			LightmapData lightmap_data = new LightmapData();
			
            lightmap_data.lightmapFar = MonoSingleton<ResourceManager>.Instance.LoadTexture2D(string.Format("{0}{1}", LightMapFolderName, ListLightMap[i]), false);
			
			lightmaps_data[i] = lightmap_data;
		}
		
		LightmapSettings.lightmaps = lightmaps_data;
	}
}
