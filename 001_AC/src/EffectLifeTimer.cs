/*
 * Destroys its GameObject LifeTime seconds after each enable. A LifeTime of zero or less leaves it
 * alive.
 */
using UnityEngine;

public class EffectLifeTimer : MonoBehaviour 
{
	public float LifeTime;
	
	void OnEnable() 
	{
		if(LifeTime <= 0f)
			return;
		
		Invoke("DestroySelf", LifeTime);
	}
	
	void DestroySelf()
	{
		Destroy(gameObject);
	}
}
