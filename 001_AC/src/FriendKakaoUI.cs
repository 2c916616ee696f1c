/*
 * Fills one invite-list row for a Kakao friend: it finds the thumbnail sprite, the invite-disabled
 * overlay and the nickname label once, shows the friend's data, and sends a game invite when
 * clicked. SetKakaoInfo may run before or after Awake, and the m_bLoad flag makes the child lookup
 * happen only once either way.
 */
using UnityEngine;

using AC;

public class FriendKakaoUI : GridBase {
    private UISprite m_sprThumb;
    private UISprite m_sprDisable;
    private UILabel m_lblNick;

    private KakaoInfo m_KakaoInfo;
	private bool m_bLoad = false;
	private bool m_bDisable = false;	

	public KakaoInfo KAKAO {
		get { return m_KakaoInfo; }
	}

	private void Awake() 
	{ 
		if (!m_bLoad)
		{
			OnLoad ();
			m_bLoad = true;
		}
	}

	private void OnLoad() {
		m_sprThumb = this.transform.Find ("Character_Champ/KakaoUser_Thumb").GetComponent<UISprite> ();
		m_sprDisable = this.transform.Find ("Button_Invite/DisableBttn").GetComponent<UISprite> ();
		m_lblNick = this.transform.Find("LabelUserName").GetComponent<UILabel> ();
		
		this.gameObject.SetActive (true);
	}

	/// <summary>
	/// Requires OnLoad to have run, because it toggles the overlay object found there.
	/// </summary>
	public void SetDisable(bool bFlag)
	{
		m_bDisable = bFlag;

		if ( m_bDisable )
		{
			m_sprDisable.gameObject.SetActive (true);
		}
		else
		{
			m_sprDisable.gameObject.SetActive (false);
		}
	}

	public void SetKakaoInfo(KakaoInfo kakaoInfo) {

		if (!m_bLoad)
		{
			OnLoad ();
			m_bLoad = true;
		}

        m_KakaoInfo = kakaoInfo;
        m_lblNick.text = kakaoInfo.nickname;

        // Friends who block messages get the disabled overlay shown over the invite button.
        if(m_KakaoInfo.IsMsgBlock)
        {
            SetDisable(true);
        }
        else
        {
            SetDisable(false);
        }

		UnityEngine.Texture thumb = MonoSingleton<KakaoManager>.Instance.GetThumbNorFriend(kakaoInfo.id);
		
        // With no thumbnail returned, the sprite keeps whatever texture it already had.
        if( null == thumb  )
        {
            return;
        }
		
		m_sprThumb.material.mainTexture = thumb;
    }

    public void OnClickRequestKakaoFriendJoinGame()
    {
		// Clicking before SetKakaoInfo does nothing; otherwise the invite goes both to
		// KakaoManager and to the Android link message call.
		if( m_KakaoInfo == null )
		{
			return ;
		}
		

		MonoSingleton<KakaoManager>.Instance.RequestInviteGame(m_KakaoInfo.id) ;
		
		AndroidManager.GetInstance().SendToAndroidSendLinkMessage(m_KakaoInfo.id,"" , string.Empty, string.Empty);

    }
}
