using UnityEngine;

/// <summary>
/// A structure the player defends. It joins ActorManager when the game starts it and stands
/// still; a Defense stage is lost when it falls.
/// </summary>
public class DefenseObject : Actor
{
	public override void StartGame(Transform tranStart)
	{
		base.StartGame(tranStart);

		if (MonoSingleton<ActorManager>.Instance.DefenseObjects.Contains(this) == false)
		{
			MonoSingleton<ActorManager>.Instance.AddDefenseObject(this);
		}
	}
}
