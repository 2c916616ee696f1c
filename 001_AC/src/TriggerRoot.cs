/*
 * Spawns trigger obstacles from serialized entries in Awake. Each entry's Path is loaded through
 * ResourceManager and instantiated under CreateNode with zero local offset and rotation.
 */
using UnityEngine;

[System.Serializable]
public class TriggerObstacleInfo
{
	public int ID;
	public Transform CreateNode;
	public string Path;
}

public class TriggerRoot : MonoBehaviour 
{
    public TriggerObstacleInfo[] TriggerObstacleInfos;
	
	void Awake()
	{
		if (TriggerObstacleInfos != null && TriggerObstacleInfos.Length > 0)
		{
			for (int i = 0; i < TriggerObstacleInfos.Length; ++i)
			{
				// Null entries and failed loads are skipped.
				if (TriggerObstacleInfos[i] == null)
					continue;
				
                GameObject go = MonoSingleton<ResourceManager>.Instance.Load(TriggerObstacleInfos[i].Path, true);
                if (go == null)
                    continue;

                GameObject newGO = MonoSingleton<ResourceManager>.Instance.InstantiateResource(go) as GameObject;
				newGO.transform.parent = TriggerObstacleInfos[i].CreateNode;
				newGO.transform.localPosition = Vector3.zero;
				newGO.transform.localRotation = Quaternion.identity;
				// The ID is assigned here, before the obstacle's Start registers it with
				// TriggerManager.
				newGO.GetComponent<TriggerObstacle>().ID = TriggerObstacleInfos[i].ID;
			}
		}
	}
}
