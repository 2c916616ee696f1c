using UnityEngine;

/// <summary>
/// One structure a SpawnRoot creates when it wakes: the actor table ID and the scene node the
/// actor is parented to.
/// </summary>
[System.Serializable]
public class ObjectSpawnInfo
{
	public int			ID;
	public Transform	SpawnNode;
}
