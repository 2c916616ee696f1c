/*
 * An obstacle that registers with TriggerManager under its ID, shows on request, and plays Die_01
 * before it is hidden or destroyed.
 */
using UnityEngine;
using System.Collections;

public class TriggerObstacle : MonoBehaviour {

	public int ID;
	private float m_AnimationLength = 0.0f;

	void Start()
	{
		// The clip length is cached so that hiding and removal wait for the animation; without the
		// clip it stays 0.
		AnimationClip animationClip = gameObject.animation.GetClip("Die_01");
		if (animationClip != null)
		{
			m_AnimationLength = animationClip.length;
		}
		
		MonoSingleton<TriggerManager>.Instance.AddTriggerObstacle(this);
	}
	
	public void Hide()
	{
		// Inactive objects cannot run coroutines, so Hide on them is skipped.
		if (this.gameObject.activeSelf == false)
			return;
		
		StartCoroutine(HideProcess());
	}

	private IEnumerator HideProcess()
	{
		gameObject.animation.Play("Die_01");
		
		yield return new WaitForSeconds(m_AnimationLength);
		
		gameObject.SetActive(false);
	}
	
	public void Show()
	{
		gameObject.SetActive(true);
		gameObject.animation.Play("Idle_01");
	}
	
	public void Remove()
	{
		gameObject.animation.Play("Die_01");
		Destroy(gameObject, m_AnimationLength);
	}
}
