/*
 * Keeps an Animation on its default clip. After random waits it plays one of the other clips once,
 * then returns to the default. It needs at least two clips to run.
 */
using UnityEngine;
using System.Collections;

public class RandomAnimationPlayer : MonoBehaviour
{
	public Animation	Anim;
	public float RandomPlayDuration_Min = 1.0f;
	public float RandomPlayDuration_Max = 5.0f;

	private AnimationState m_DefaultAnim;

	private string[] m_AnimationNames;
	private int m_AnimationCount;

	void Start ()
	{
		if (Anim == null)
			return;

		m_DefaultAnim = Anim[Anim.clip.name];

		m_AnimationCount = Anim.GetClipCount ();

		if (m_AnimationCount <= 1)
			return; // default base animation 1개 이상이어야 함.
		
		// One slot per non-default clip; the default clip's state is skipped in the loop below.
		m_AnimationNames = new string[m_AnimationCount - 1];

		int idx = 0;

		foreach (AnimationState state in Anim) {
			if (state.name == m_DefaultAnim.name)
				continue;
			
			m_AnimationNames[idx] = state.name;
			++idx;
		}

		StartCoroutine (AnimationPlay ());
	}

	private IEnumerator AnimationPlay()
	{
		AnimationState curAnim = null;

		while (true) {
			// The float Random.Range includes both bounds, while the int call below excludes its
			// upper bound, so every index it returns is valid.
			yield return new WaitForSeconds(Random.Range(RandomPlayDuration_Min, RandomPlayDuration_Max));
			int randomIndex = Random.Range(0, m_AnimationNames.Length);
			curAnim = this.Anim[m_AnimationNames[randomIndex]];
			this.Anim.Play(m_AnimationNames[randomIndex]);
			yield return new WaitForSeconds(curAnim.length);
			curAnim = null;
			this.Anim.Play(m_DefaultAnim.name);
		}
	}
}
