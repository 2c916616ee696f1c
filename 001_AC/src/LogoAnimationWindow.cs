/*
 * Plays the login scene's logo animation once after an optional delay, waits out the clip's
 * length, then sets IsLogoAnimationEnd; without Anim or AnimRoot the flag is set at once.
 */
using UnityEngine;
using System.Collections;

public class LogoAnimationWindow : MonoBehaviour
{
	public GameObject AnimRoot;
	public Animation Anim;
	public float StartDelayTime = 0.5f;

	IEnumerator Start()
	{
		LoginSceneManager loginScene = MonoSingleton<GameManager>.Instance.CurrentScene as LoginSceneManager;

		if (Anim == null || AnimRoot == null)
		{
			loginScene.IsLogoAnimationEnd = true;
			yield break;
		}

		if (StartDelayTime > 0)
			yield return new WaitForSeconds(StartDelayTime);

		AnimRoot.SetActive(true);
		yield return new WaitForSeconds(Anim.clip.length);

		loginScene.IsLogoAnimationEnd = true;

		enabled = false;
	}
}
