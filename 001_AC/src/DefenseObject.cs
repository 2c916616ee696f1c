using UnityEngine;

/// <summary>
/// A structure the player defends. It registers with ActorManager under its instance serial and
/// stands still; a Defense stage is lost when it falls.
/// </summary>
public class DefenseObject : Actor
{
	protected override void Awake()
	{
		base.Awake();

		if (m_ActorInfo != null)
		{
			SetInstanceCharacterInfo();
			MonoSingleton<ActorManager>.Instance.AddDefenseObject(this);
		}
	}
}
