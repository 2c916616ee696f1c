/*
 * Drives one buff slot's sprite. Init caches the icon sprite and its CoolTime child and then hides
 * the slot. SetInfo looks up icon data by ID, picks the buff or debuff atlas, sprite and overlay
 * tint, and then shows the slot. SetCooltime sets the overlay fill each frame. The slot's own
 * GameObject active state marks it as used, and the container reads that state to find free slots.
 */
using UnityEngine;

public class InGameBuffIcon : MonoBehaviour
{
	UISprite m_Icon = null;
	UISprite m_Cooltime = null;

	float m_RemainTime = 0.0f;
	float m_CoolTime = 0.0f;

	SkillFactorSet m_SkillFactorSet = null;

	/// <summary>
	/// Overlay tints: green for buffs and red for debuffs, applied in SetInfo.
	/// </summary>
	static Color BuffColor = new Color( 0.55f, 0.96f, 0.00f );
	static Color DebuffColor = new Color( 0.84f, 0.00f, 0.00f );

	public void Init()
	{
		m_Icon = GetComponent<UISprite>();
		m_Cooltime = transform.Find( "CoolTime" ).GetComponent<UISprite>();

		SetActive( false );
	}

	public void SetInfo( InGameBuffIconInfo inGameBuffIconInfo )
	{
		// A null info or an unknown icon ID returns before anything changes, so the slot keeps
		// what it showed before.
		if( inGameBuffIconInfo == null ){ return; }

		BuffIconInfo buffIconInfo = MonoSingleton<UIManager>.Instance.GetBuffIconInfo( inGameBuffIconInfo.BuffIconID );
		if( buffIconInfo == null ){ return; }

		switch( inGameBuffIconInfo.BuffType )
		{
		case Constants.BuffType.Buff :
			m_Icon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas( buffIconInfo.BuffIconAtlas );
			m_Icon.spriteName = buffIconInfo.BuffIcon;
			m_Cooltime.color = BuffColor;
			break;
		case Constants.BuffType.Debuff :
			m_Icon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas( buffIconInfo.DebuffIconAtlas );
			m_Icon.spriteName = buffIconInfo.DebuffIcon;
			m_Cooltime.color = DebuffColor;
			break;
		}

		SetActive( true );


		m_CoolTime = inGameBuffIconInfo.CoolTime;
		m_RemainTime = inGameBuffIconInfo.RemainTime;
		m_SkillFactorSet = inGameBuffIconInfo.SkillFactorSet;
	}


	/// <summary>
	/// ratio goes straight to fillAmount: 1 shows a full overlay, 0 an empty one.
	/// </summary>
	public void SetCooltime( float ratio )
	{
		m_Cooltime.fillAmount = ratio;
	}

	public void Remove()
	{
		SetActive( false );
	}

	void SetActive( bool active )
	{
		gameObject.SetActive( active );
	}

	public bool IsActive()
	{
		return gameObject.activeSelf;
	}

	/// <summary>
	/// Copies only the timing values and the skill reference; atlas, sprite and active state stay
	/// as they are.
	/// </summary>
	public void Clone( InGameBuffIcon otherBuffIcon )
	{
		m_RemainTime = otherBuffIcon.m_RemainTime;
		m_CoolTime = otherBuffIcon.m_CoolTime;
		m_SkillFactorSet = otherBuffIcon.m_SkillFactorSet;
	}
}
