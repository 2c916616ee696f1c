/*
 * Drives a champion's HUD portrait panel. Init finds the child labels and sprites by path and
 * attaches a buff and a debuff icon container. SetInfo stores the champion and fills the level,
 * reinforcement text, portrait, experience, HP and three minimon icons. A repeating BPUpdate,
 * started in OnEnable, polls the stored champion to fill the BP gauge. SetInfo and SetHP call Init
 * when m_Init is false, so they work even if the window has not initialised yet. AddBuff and
 * RemoveBuff send icons to one of the two containers by BuffType and ignore any other type.
 */
using UnityEngine;

public class PortraitWindow : BaseWindow {
	private UILabel  m_lblHP    = null;
	private UILabel  m_lblLevel = null;
	private UILabel  m_lblELv   = null;
	private UISprite m_sprPortrait = null;
	private UISprite m_sprHP       = null;
    private UISprite m_sprExp      = null;
    private UISprite m_sprBP       = null;
    private GameObject m_BPMax;
	private InGameBuffIconContainer m_BuffIconContainer   = null;
	private InGameBuffIconContainer m_DebuffIconContainer = null;
	private MinimonInfoIcon m_MinimonIcon_1 = null;
	private MinimonInfoIcon m_MinimonIcon_2 = null;
	private MinimonInfoIcon m_MinimonIcon_3 = null;

    private Champ m_Champ = null;
    /// <summary>
    /// Scales the BP fill, which is the BP ratio times this value. With 0.5, a full BP bar shows
    /// half filled. The MAX marker still uses the unscaled ratio.
    /// </summary>
    public float BPGaugeMaxValue = 1f;

    protected override void Init() {
		base.Init();

		Transform transRoot = transform;

		m_lblHP    = transRoot.FindChild( "LabelHP"    ).GetComponent<UILabel>();
		m_lblLevel = transRoot.FindChild( "LabelLevel" ).GetComponent<UILabel>();
        m_lblELv   = transRoot.FindChild("LabelReinforcement").GetComponent<UILabel>();
        m_sprPortrait  = transRoot.FindChild( "PanelPortrait/SpritePortrait" ).GetComponent<UISprite>();
		m_sprHP        = transRoot.FindChild( "SpriteHP"                     ).GetComponent<UISprite>();
        m_sprBP        = transRoot.FindChild("SpriteFever").GetComponent<UISprite>();
        m_BPMax = transRoot.FindChild("SpriteTextMAX").gameObject;

        // The experience sprite is optional. When the child is absent, m_sprExp stays null and
        // SetInfo skips the experience bar.
        Transform _expTransform = transRoot.FindChild("SpriteExp");

        if(_expTransform != null)
        {
            m_sprExp = _expTransform.GetComponent<UISprite>();
        }

		// AddComponent attaches a new container each time Init runs. The bool passed to each
		// container's Init is true for the buff container and false for the debuff one.
		m_BuffIconContainer = transRoot.Find( "Buff" ).gameObject.AddComponent<InGameBuffIconContainer>();
		m_DebuffIconContainer = transRoot.Find( "DeBuff" ).gameObject.AddComponent<InGameBuffIconContainer>();

		m_BuffIconContainer.Init( true,  "Buff" );
		m_DebuffIconContainer.Init( false, "DeBuff" );

		// Each of the three minimon slots is optional. A missing child leaves its icon field null,
		// and SetInfo then skips that slot.
		Transform transMinimonIcon = transRoot.FindChild( "MinimonUI/Minimon1" );
		if( transMinimonIcon != null ) {
			m_MinimonIcon_1  = transMinimonIcon.GetComponent<MinimonInfoIcon>();
		}

		transMinimonIcon = transRoot.FindChild( "MinimonUI/Minimon2" );
		if( transMinimonIcon != null ) {
			m_MinimonIcon_2  = transMinimonIcon.GetComponent<MinimonInfoIcon>();
		}

		transMinimonIcon = transRoot.FindChild( "MinimonUI/Minimon3" );
		if( transMinimonIcon != null ) {
			m_MinimonIcon_3  = transMinimonIcon.GetComponent<MinimonInfoIcon>();
		}
	}

	/// <summary>
	/// CancelInvoke before InvokeRepeating keeps a second repeating BPUpdate from stacking when the
	/// window is enabled again. The first poll runs after 0.1 s, then every 0.05 s.
	/// </summary>
	void OnEnable() {
		CancelInvoke( "BPUpdate" );
        InvokeRepeating("BPUpdate", 0.1f, 0.05f);
	}

	void BPUpdate() {
		if( m_sprBP == null ) {
			return;
		}

		if( m_Champ == null ) {
			return;
		}

		// Ratio of current to maximum BP. The MAX marker is shown only when this ratio is 1 or
		// more and is hidden otherwise.
		float fBP = m_Champ.BP / m_Champ.BPMax;
		m_sprBP.fillAmount = fBP * BPGaugeMaxValue;

        if (fBP >= 1)
        {
            m_BPMax.SetActive( true );
        }
        else
        {
            m_BPMax.SetActive( false );
        }
	}

	public void SetInfo( Champ champ ) {
		// The champion is stored before the null check, so passing null also stops BPUpdate from
		// changing the gauge.
		m_Champ = champ;

		if( m_Champ == null ) {
			return;
		}

        if (m_Init == false) {
			Init();
		}

        CharacterInfoWrapper CharInfo = m_Champ.CharacterInfo;
		ActorInfo _actorinfo = m_Champ.ActorInfo;

		// 몬스터나 보스(캐릭터정보가 없는경우)는 아이콘 업데이트 할 필요 없다.
		if( _actorinfo == null || CharInfo == null )
			return;

        // HP and MaxHP are cast to int before display and fill.
        SetHP((int)m_Champ.BattleInfo.HP, (int)m_Champ.BattleInfo.MaxHP);

        m_lblLevel.text = CharInfo.Lv.ToString();
        m_lblELv.text = MonoSingleton<UIManager>.Instance.GetReinforcementString((int)CharInfo.ELv, m_Champ.ActorInfo.MaxReinforceLevel, true);
        m_sprPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(_actorinfo.AtlasHudPortrait, true, null);
        m_sprPortrait.spriteName = _actorinfo.HudPortrait;

        // Experience is shown only for non-enemy champions and only when the experience sprite
        // exists. The ratio comes from StatManager using the champion experience type.
        if ( m_Champ.IsEnemy == false && m_sprExp != null ) {
			m_sprExp.fillAmount = MonoSingleton<StatManager>.Instance.GetExpRatio( CharInfo.Exp, Constants.ExpType.Champ );
		}

		// Minimons slots 0 to 2 map to icons 1 to 3. A null slot clears its icon with SetEmpty, so
		// no earlier minimon stays on screen.
		Minimon _minimon = null;
		if( m_MinimonIcon_1 != null ) {
			_minimon = champ.Minimons[0];
			if( _minimon != null ) {
				m_MinimonIcon_1.SetInfo( _minimon.CharacterInfo.Lv, _minimon.CharacterInfo.ELv, _minimon.ActorInfo );
			}
			else {
				m_MinimonIcon_1.SetEmpty();
			}
		}

		if( m_MinimonIcon_2 != null ) {
			_minimon = champ.Minimons[1];
			if( _minimon != null ) {
				m_MinimonIcon_2.SetInfo( _minimon.CharacterInfo.Lv, _minimon.CharacterInfo.ELv, _minimon.ActorInfo );
			}
			else {
				m_MinimonIcon_2.SetEmpty();
			}
		}

		if( m_MinimonIcon_3 != null ) {
			_minimon = champ.Minimons[2];
			if( _minimon != null ) {
				m_MinimonIcon_3.SetInfo( _minimon.CharacterInfo.Lv, _minimon.CharacterInfo.ELv, _minimon.ActorInfo );
			}
			else {
				m_MinimonIcon_3.SetEmpty();
			}
		}
	}

	public void SetHP( int curHP, int maxHP ) {
		if( m_Init == false ) {
			Init();
		}

        m_lblHP.text = string.Format("HP {0}/{1}", curHP, maxHP);

		// Casting both values to float gives a fractional fill, e.g. 250 of 1000 HP fills 0.25,
		// where integer division would give 0.
		m_sprHP.fillAmount =  ( float )curHP / ( float )maxHP;
	}

	/// <summary>
	/// Only makes sure the window is initialised; the AP values are not used.
	/// </summary>
	public void SetAP( int curAP, int maxAP ) {
		if( m_Init == false ) {
			Init();
		}
	}

	/// <summary>
	/// Buff goes to the buff container and Debuff to the debuff container. Any other type adds
	/// nothing.
	/// </summary>
	public void AddBuff( SkillFactorSet skillFactorSet, int buffID, float duration, Constants.BuffType buffType ) {
		switch( buffType ) {
		case Constants.BuffType.Buff: {
				m_BuffIconContainer.AddIcon( skillFactorSet, buffID, duration, buffType );
			}
			break;
		case Constants.BuffType.Debuff: {
				m_DebuffIconContainer.AddIcon( skillFactorSet, buffID, duration, buffType );
			}
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Matches AddBuff: the removal goes to the container for buffType, and other types do nothing.
	/// </summary>
	public void RemoveBuff( SkillFactorSet skillFactorSet, int buffID, Constants.BuffType buffType ) {
		switch( buffType ) {
		case Constants.BuffType.Buff: {
				m_BuffIconContainer.RemoveIcon( skillFactorSet, buffID, buffType );
			}
			break;
		case Constants.BuffType.Debuff: {
				m_DebuffIconContainer.RemoveIcon( skillFactorSet, buffID, buffType );
			}
			break;
		default:
			break;
		}
	}
}
