/*
 * Shows one friend as a helper slot on the stage screen, with the leader champion's portrait,
 * grade, attribute, category, level and reinforcement. SetInfo fills the labels and then computes
 * the remaining friend-use cooldown from the last play time. While that cooldown runs the slot
 * shows a countdown that Update lowers about once a second, and clicks are ignored. When it
 * reaches zero the slot becomes usable, and OnClick toggles StageManager's selected friend and
 * mirrors it into FriendManager.
 */
using UnityEngine;
using System;
using AC;

public class HelperGrid : GridBase
{
    private UILabel m_lblTime;
    private UILabel m_lblName;
    private UILabel m_lblChampInfo;
    private UILabel m_lblReinforce;
    private UISprite m_sprClock;
    private UISprite m_sprPortrait;
    private UISprite m_sprGrade;
    private UISprite m_sprResist;
    private UISprite m_sprType;
    private GameObject m_objSelect;
    private GameObject m_objTime;

    private BoxCollider m_BoxCollider;

    /// <summary>
    /// True when the cooldown is over and the friend can be picked.
    /// </summary>
    private bool m_bActive;
    private TimeSpan m_Cooltime;
    /// <summary>
    /// Starts at 1 so the first Update after the cooldown starts already reaches the one-second
    /// step.
    /// </summary>
    float m_fDeltaTime = 1.0f;
    private bool m_bSelect;

    private S_FRIEND m_FriendObject;
    public S_FRIEND FriendObject { get { return m_FriendObject; } }

    private void Awake()
    {
		Transform t = transform;
		m_lblTime = t.FindChild("Root/Time/LabelTime").GetComponent<UILabel>();
		m_lblName = t.FindChild("Root/LabelName").GetComponent<UILabel>();
		m_lblChampInfo = t.FindChild("Root/LabelLevel").GetComponent<UILabel>();
		m_lblReinforce = t.FindChild("Root/LabelReinforcement").GetComponent<UILabel>();
		m_sprClock = t.FindChild("Root/Time/Icon").GetComponent<UISprite>();
		m_objSelect = t.FindChild("Root/Select").gameObject;
		m_objTime = t.FindChild("Root/Time").gameObject;

		m_sprPortrait = t.Find("Root/SpritePortrait").GetComponent<UISprite>();
		m_sprGrade = t.Find("Root/SpriteGrade").GetComponent<UISprite>();
		m_sprResist = t.Find("Root/SpriteResist").GetComponent<UISprite>();
		m_sprType = t.Find("Root/SpriteType").GetComponent<UISprite>();
    }

    public void SetInfo( S_FRIEND friendObject)
    {
	    // A leader ID of zero is replaced by a fixed default ID on the passed object before the
	    // actor lookup; if the lookup still fails the slot is left unchanged.
	    if ( friendObject.LeaderID == 0 )
	    {
		    friendObject.LeaderID = 10001;
	    }
	    
        ActorInfo actor_info = ActorManager.Instance.GetActorInfo(friendObject.LeaderID);
        if ( actor_info == null ) return;

        m_FriendObject = friendObject;
        m_lblName.text = friendObject.Nick;
	    
	    // The reinforcement label is hidden for level 0 but its text is still set.
	    m_lblReinforce.gameObject.SetActive(friendObject.LeaderELv == 0 ? false : true);
		m_lblReinforce.text = UIManager.Instance.GetReinforcementString( ( int )friendObject.LeaderELv, actor_info.MaxReinforceLevel, true );
		m_lblChampInfo.text = string.Format( "LV.{0}", friendObject.LeaderLv );

		m_sprPortrait.atlas = UIManager.Instance.GetAtlas(actor_info.AtlasThumbnail);
		m_sprPortrait.spriteName = actor_info.ThumbnailIcon;

		m_sprGrade.spriteName = UIManager.Instance.GetGradeSpriteName( actor_info );
		m_sprGrade.MakePixelPerfect();

		var attribute_spriteName = UIManager.Instance.GetAttributeSpriteName( actor_info.AttributeType );
		if ( string.IsNullOrEmpty( attribute_spriteName ) )
		{
			// Falls back to a generic sprite when the attribute has no sprite name.
			m_sprResist.spriteName = "img_champtype";
		}
		else
		{
			m_sprResist.spriteName = UIManager.Instance.GetAttributeSpriteName( actor_info.AttributeType );
		}
		
		m_sprType.spriteName = UIManager.Instance.GetCategorySpriteName( actor_info.Category, true );
    
		// The highlight is restored from the stage's stored selection, so a rebuilt list keeps the
		// chosen friend marked.
		m_objSelect.gameObject.SetActive( friendObject.Guid == StageManager.Instance.SelectedFriendID ? true : false );

		SetCooltime();
    }

	void OnEnable()
	{
		SetCooltime();
	}

	private void SetCooltime()
	{
		if ( m_FriendObject != null )
		{
			// Remaining time is last play time plus cooldown minus server time, e.g. played at
			// 10:00 with a 30-minute cooldown and now 10:20 gives 10 minutes left.
			m_Cooltime = TimeManager.Instance.UnixTimeStampToDateTime( m_FriendObject.LastPlayTime ) + FriendManager.Instance.UseFriendCooltime - TimeManager.Instance.GetCurrentServerTime();

			// A negative remainder means the cooldown has passed, so the slot becomes usable; zero
			// or more keeps it on cooldown.
			if ( m_Cooltime < TimeSpan.Zero )
			{
				SetActive( true );
			}
			else
			{
				SetActive( false );
			}
		}
	}

	/// <summary>
	/// Usable slots hide the clock, time label and their container, and slots on cooldown show
	/// them.
	/// </summary>
	private void SetActive( bool bActive )
	{
		if ( bActive )
		{
			m_bActive = true;
			m_objTime.SetActive( false );
			m_sprClock.gameObject.SetActive( false );
			m_lblTime.gameObject.SetActive( false );
		}
		else
		{
			m_bActive = false;
			m_objTime.SetActive( true );
			m_sprClock.gameObject.SetActive( true );
			m_lblTime.gameObject.SetActive( true );
		}
	}

    public bool IsActive()
    {
        return m_bActive;
	}

	void Update()
	{
		if ( !m_bActive )
		{
			// Adds up frame time and subtracts it in one step once at least a second has built up.
			m_fDeltaTime += TimeManager.Instance.GetDeltaTime();
			if ( m_fDeltaTime >= 1.0f )
			{
				m_Cooltime -= TimeSpan.FromSeconds( ( double )m_fDeltaTime );
				if ( m_Cooltime >= TimeSpan.Zero )
				{
					// Only the largest unit is shown: 1h30m shows "1H", 45m10s shows "45M" and 9s
					// shows "9S".
					if ( m_Cooltime.Hours > 0 )
					{
						m_lblTime.text = string.Format( "{0}H", m_Cooltime.Hours );
					}
					else if ( m_Cooltime.Minutes > 0 )
					{
						m_lblTime.text = string.Format( "{0}M", m_Cooltime.Minutes );
					}
					else
					{
						m_lblTime.text = string.Format( "{0}S", m_Cooltime.Seconds );
					}
				}
				else
				{
					SetActive( true );
				}
				// Any leftover fraction past one second is dropped when the counter resets.
				m_fDeltaTime = 0.0f;
			}
		}
	}

    /// <summary>
    /// Toggles the stage selection; a click on a friend on cooldown does nothing, so the highlight
    /// and FriendManager stay in step with SelectedFriendID.
    /// </summary>
    public void OnClick()
    {
        if ( m_FriendObject != null && m_bActive )
        {
            if ( StageManager.Instance.SelectedFriendID == m_FriendObject.Guid )
            {
                StageManager.Instance.SelectedFriendID = 0;
            }
            else
            {
                StageManager.Instance.SelectedFriendID = m_FriendObject.Guid;
            }

			Select( StageManager.Instance.SelectedFriendID == m_FriendObject.Guid );

            UIManager.Instance.StageWindow.StageInfoWindow.UpdateFriendInfo();
        }
    }

    private void Select(bool bSelect)
    {
        // A slot still on cooldown can be neither selected nor deselected.
        if (!m_bActive) return;

        m_bSelect = bSelect;
        m_objSelect.gameObject.SetActive(bSelect);

        // Deselecting clears FriendManager's selected friend, so it always matches this slot's
        // highlight.
        FriendManager.Instance.SelectedFriendObject = bSelect ? m_FriendObject : null;
    }
}
