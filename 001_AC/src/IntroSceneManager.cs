/*
 * Wakes the base scene manager, then creates the time manager singleton.
 */
using UnityEngine;

public class IntroSceneManager : BaseSceneManager
{
	public float ShowTime;

	protected override void Awake()
	{
		base.Awake();
		MonoSingleton<TimeManager>.CreateInstance();
	}
}
