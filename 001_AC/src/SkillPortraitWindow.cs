/*
 * Flashes a skill portrait: PlayPortrait opens the window, then CoPlayPortrait swaps the atlas and
 * sprite, plays the Root animation and closes the window once it stops.
 */
using UnityEngine;
using System.Collections;

public class SkillPortraitWindow : BaseWindow
{
	UISprite m_Portrait = null;

	GameObject m_Root = null;

	Animation m_Anim = null;

	#region UnityFunctions.

	protected override void Init()
	{
		base.Init();

		m_Root = gameObject;
		m_Portrait = transform.Find("Root/Portrait").GetComponent<UISprite>();
		m_Anim = transform.Find("Root").animation;
	}

	#endregion UnityFunctions.

	public void PlayPortrait(string atlasName, string spriteName)
	{
		if( m_Init == false )
			Init ();

		// An empty sprite name returns before Open, so the window stays closed.
		if( string.IsNullOrEmpty(spriteName) == true )
		{
			return;
		}
		Open();
		StartCoroutine(CoPlayPortrait(atlasName, spriteName));
	}
	
	IEnumerator CoPlayPortrait(string atlasName, string spriteName)
	{
		// 아틀라스 교체.
		UIAtlas atlas = UIManager.Instance.GetAtlas(atlasName);
		// A null atlas keeps the sprite's current atlas.
		if (atlas != null) m_Portrait.atlas = atlas;
		m_Portrait.spriteName = spriteName;

		// 초상화 에니메이션.
		m_Anim.Play();

		// 에니메이션 끝나면 비활성화.
		while(m_Anim.isPlaying)
		{
			yield return null;
		}
		Close();
	}
}
