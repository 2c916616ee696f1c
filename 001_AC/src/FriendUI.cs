/*
 * Drives one row of a friend list with two kinds of data: a game friend record from SetInfo, or a
 * Kakao contact from SetKakaoInfo. SetInfo fills the leader thumbnail, grade, nickname, time since
 * last login and country flag, and reads the friend's Status as either a send timestamp or a
 * negative state code. Update then counts down 24 hours from the stored send time, m_PointTime.
 * The click handlers forward the stored friend's Guid and Nick to the network or friend managers.
 * The Visit handler hides the friends window and then restores it through a chain of callbacks.
 */
using UnityEngine;

public class FriendUI : GridBase
{
	public	const	int	FRIEND_CHAMPION		= 0;
	public	const	int	FRIEND_MINIMON1		= 1;
	public	const	int	FRIEND_MINIMON2		= 2;
	public	const	int	FRIEND_MINIMON3		= 3;
	public	const	int	FRIEND_MINIMON_COUNT = 4;

	/// <summary>
	/// Indexes into m_btnUI; FRIEND_BTN_COUNT sizes that array, so a new button needs a new index
	/// below the count and a lookup in OnLoad.
	/// </summary>
	public	const	int	FRIEND_BTN_DELETE	= 0;
	public	const	int	FRIEND_BTN_POINT	= 1;
	public	const	int	FRIEND_BTN_REFUSE	= 2;
	public	const	int	FRIEND_BTN_REQUEST	= 3;
	public	const	int	FRIEND_BTN_VISIT	= 4;
	public const int FRIEND_BTN_ACCEPT = 5;
	public const int FRIEND_BTN_CANCEL = 6;
	public	const	int	FRIEND_BTN_COUNT	= 7;
	
	/// <summary>
	/// Holds the three sprites of the leader portrait, each found at sPath plus a fixed child name
	/// under the given root.
	/// </summary>
	private	class FriendThumb
	{
		public	UISprite		sprEmpty;
		public	UISprite		sprGrade;
		public	UISprite		sprThumb;

		public	FriendThumb()
		{

		}
		/// <summary>
		/// If a child path is missing, Find returns null and the GetComponent call throws, so the
		/// prefab must contain all three children.
		/// </summary>
		public	FriendThumb(string sPath, Transform root)
		{
			this.sprEmpty		= root.Find(string.Format("{0}{1}",	sPath, "/Champ_Empty")).GetComponent<UISprite>();
			this.sprGrade		= root.Find(string.Format("{0}{1}",	sPath, "/Champ_Grade")).GetComponent<UISprite>();
			this.sprThumb		= root.Find(string.Format("{0}{1}",	sPath, "/Champ_Thumb")).GetComponent<UISprite>();
		}
	}

	FriendThumb						m_Thumb;
	
	Transform						m_transform;

	UIButton[]						m_btnUI;

	UISprite						m_sprKakao;
	UILabel							m_lblName;
	UILabel							m_lblTime;
	UILabel							m_lblPointTime;

	AC.S_FRIEND						m_FriendObj;
	KakaoInfo						m_KakaoInfo;

	UISprite	m_sprDisablePointButton;
	UISprite	m_sprDisableInvitButton;
	UISprite	m_sprCountry;

	long		m_ElapsedTicks;
	System.TimeSpan	m_ElapsedSpan;

	System.DateTime	m_PointTime;

	/// <summary>
	/// Guards OnLoad so that it runs once, whether Awake comes first or a setter is called first.
	/// </summary>
	bool	bLoad	= false;

	public	AC.S_FRIEND	FriendObject	{ get { return m_FriendObj; } }
	public	KakaoInfo	KAKAO			{ get { return m_KakaoInfo; } }

	// Use this for initialization
	void Awake()
	{
		if( false == bLoad )
		{
			OnLoad();
			bLoad	= true;
		}
	}
	/// <summary>
	/// Caches every child widget by its hierarchy path. Any renamed child in the prefab makes that
	/// lookup throw before the row can be used.
	/// </summary>
	void OnLoad()
	{
		m_transform			= transform;
		
		m_Thumb				= new FriendThumb("Character_Champ", this.transform);

		m_btnUI		= new UIButton[FRIEND_BTN_COUNT];
		m_btnUI[FRIEND_BTN_DELETE]		= transform.Find("Button_Del").GetComponent<UIButton>();
		m_btnUI[FRIEND_BTN_POINT]		= transform.Find("Button_Point").GetComponent<UIButton>();
		m_btnUI[FRIEND_BTN_REFUSE]		= transform.Find("Button_Refusal").GetComponent<UIButton>();
		m_btnUI[FRIEND_BTN_REQUEST]		= transform.Find("Button_Request").GetComponent<UIButton>();
		m_btnUI[FRIEND_BTN_VISIT]		= transform.Find("Button_Visit").GetComponent<UIButton>();
		m_btnUI[FRIEND_BTN_ACCEPT] = transform.Find("Button_Accept").GetComponent<UIButton>();
		m_btnUI[FRIEND_BTN_CANCEL] = transform.Find("Button_Cancel").GetComponent<UIButton>();

		m_lblName			= transform.Find("LabelUserName").GetComponent<UILabel>();
		m_lblTime			= transform.Find("LabelLoginTime").GetComponent<UILabel>();

		m_sprKakao			= transform.Find("Icon_KakaoFriend").GetComponent<UISprite>();

		m_lblPointTime		= transform.Find("Button_Point/LabelTime").GetComponent<UILabel>();
		
		m_sprDisablePointButton		= transform.Find("Button_Point/DisableBttn").GetComponent<UISprite>();
		m_sprDisableInvitButton		= transform.Find("Button_Request/DisableBttn").GetComponent<UISprite>();

		m_sprCountry	= transform.Find("SpriteCountryFlag").GetComponent<UISprite>();

		// Activating here lets a setter bring up a row that began inactive, because Awake does not
		// run until the object is first active.
		this.gameObject.SetActive( true );
	}

	/// <summary>
	/// Loads widgets on first use. It returns early on a null record or an unknown LeaderID, so
	/// those rows keep their previous display.
	/// </summary>
	public void SetInfo(AC.S_FRIEND friendInfo)
	{
		if( false == bLoad )
		{
			OnLoad();
			bLoad	= true;
		}

		if( null == friendInfo )
			return;
		
		m_FriendObj = friendInfo;

		ActorInfo actorInfo = MonoSingleton <ActorManager>.Instance.GetActorInfo(m_FriendObj.LeaderID);
		if( null == actorInfo )
			return;

		System.DateTime	dateTimeCur = MonoSingleton <TimeManager>.Instance.GetCurrentServerTime();
		System.DateTime	dateTimeLogin = MonoSingleton <TimeManager>.Instance.UnixTimeStampToDateTime(m_FriendObj.LastLoginTime);
		// Example: a login 1 day, 3 hours and 5 minutes ago gives a span whose Days, Hours and
		// Minutes (1, 3, 5) fill the UI_LastLoginTime format below.
		long ticks = dateTimeCur.Ticks - dateTimeLogin.Ticks;
		System.TimeSpan elapsedSpan = new System.TimeSpan(ticks);

		// 챔피언
		this.m_Thumb.sprThumb.spriteName		= actorInfo.ThumbnailIcon;
		
		string gradeName	= MonoSingleton<UIManager>.Instance.GetGradeSpriteName( actorInfo );
		// An empty grade name hides the grade sprite rather than showing a stale or blank one.
		if( string.IsNullOrEmpty( gradeName ) )
		{
			m_Thumb.sprGrade.gameObject.SetActive( false );
		}
		else
		{
			m_Thumb.sprGrade.spriteName		= MonoSingleton<UIManager>.Instance.GetGradeSpriteName( actorInfo );
			m_Thumb.sprGrade.MakePixelPerfect();
			m_Thumb.sprGrade.gameObject.SetActive( true );
		}

		this.m_lblName.text						= m_FriendObj.Nick;
		this.m_lblTime.text						= string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_LastLoginTime, Constants.Language.Count ), elapsedSpan.Days, elapsedSpan.Hours, elapsedSpan.Minutes);

		// 국가 정보
		m_sprCountry.atlas = MonoSingleton<UIManager>.Instance.GetAtlas("CountryFlagAtlas", true, null);
		m_sprCountry.spriteName = MonoSingleton<UIManager>.Instance.GetCountrySpriteName( m_FriendObj.CountryCode );

		// 우정 포인트 설정
		if( 0 <= m_FriendObj.Status )
		{
			// 보낸 시간을 표시
			System.DateTime	dateTime = MonoSingleton <TimeManager>.Instance.UnixTimeStampToDateTime( (uint)m_FriendObj.Status );
			SetSendFriendshipTime( dateTime );
			
		}
		else
		{
			switch( m_FriendObj.Status )
			{
			// 우정 포인트 발송 가능
			case	-1:
				break;
				// 우정 포인트 발송 불가능
			case	-2:
				break;
				// 우정 포인트 요청 발송 가능
			case	-3:	
				// Only state -3 changes the display; -1 and -2 leave the widgets as they are.
				m_sprDisableInvitButton.gameObject.SetActive(false);
				break;
			}
		}
	}

	/// <summary>
	/// Runs every frame, measuring from m_PointTime. If no time was ever set, m_PointTime is the
	/// default DateTime with 0 ticks, so the span is far above 24 hours and the countdown is
	/// hidden.
	/// </summary>
	void Update()
	{
		m_ElapsedTicks	= MonoSingleton <TimeManager>.Instance.GetCurrentServerTime().Ticks - m_PointTime.Ticks;
		m_ElapsedSpan	= new System.TimeSpan( m_ElapsedTicks );

		// 남은 시간 설정
		if( m_ElapsedSpan.TotalHours < 24 )
		{
			// Shows time left in the 24-hour window. Example: 5h 10m 20s elapsed shows 18, 49 and
			// 39.
			m_lblPointTime.text	= string.Format( MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_RemainFriendPointTime, Constants.Language.Count ), 23 - m_ElapsedSpan.Hours, 59 - m_ElapsedSpan.Minutes, 59 - m_ElapsedSpan.Seconds );
			m_sprDisablePointButton.gameObject.SetActive(true);
		}
		else
		{
			// Once hidden here, the label stays hidden until SetSendFriendshipTime turns it back
			// on.
			m_lblPointTime.gameObject.SetActive(false);
			m_sprDisablePointButton.gameObject.SetActive(false);
		}
	}

	// 카카오 정보 설정 
	public void	SetKakaoInfo( KakaoInfo kakaoInfo )
	{
		if( false == bLoad )
		{
			OnLoad();
			bLoad	= true;
		}
		
		m_KakaoInfo				= kakaoInfo;
		m_lblName.text			= kakaoInfo.nickname;

		// The invite button's disable sprite is shown when the manager reports the friend as
		// already invited, as SetInviteFriendFinish does once an invite has gone out.
		if( MonoSingleton<KakaoManager>.Instance.IsAvailableInviteFriend( kakaoInfo.id ) )
		{
			m_sprDisableInvitButton.gameObject.SetActive(true);
		}
		else
		{
			m_sprDisableInvitButton.gameObject.SetActive(false);
		}

		// 간단 정보 LabelLoginTime을 가리자~
		m_lblTime.gameObject.SetActive(false);
		
		Texture texThumb	= MonoSingleton<KakaoManager>.Instance.GetThumbAppFriend(kakaoInfo.id);
		// With no cached thumbnail texture, the portrait keeps whatever texture it had.
		if( null == texThumb )
			return;

		m_Thumb.sprThumb.material.mainTexture = texThumb;
	}
	/// <summary>
	/// Stores the send time that Update counts from, and sets the countdown widgets' visibility to
	/// match.
	/// </summary>
	public void	SetSendFriendshipTime( System.DateTime dateTime )
	{
		// 보낸 시간 설정
		m_PointTime		= dateTime;
		
		// 시간 설정이 안되어 있으면 날려버리자~
		if( MonoSingleton <TimeManager>.Instance.UnixTimeStampOrigin == m_PointTime )
		{
			m_lblPointTime.gameObject.SetActive(false);
			m_sprDisablePointButton.gameObject.SetActive(false);
		}
		else
		{
			m_lblPointTime.gameObject.SetActive(true);
			m_sprDisablePointButton.gameObject.SetActive(true);
		}
	}

	public void SetInviteFriendFinish()
	{
		m_sprDisableInvitButton.gameObject.SetActive(true);
	}

	public	void	OnClickInviteKakaoFriend()
	{
		if( null == m_KakaoInfo )
			return;
		
		MonoSingleton<KakaoManager>.Instance.RequestInviteFriend( m_KakaoInfo.id );
	}

	/// <summary>
	/// 친구 삭제 버튼 클릭
	/// </summary>
	public void	OnClickDeleteFriend()
	{
		if( null == m_FriendObj )
			return;
		
		// 팝업 메세지 출력
		MonoSingleton <UIManager>.Instance.PopupWindow.Open( string.Format( MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_FriendDelete_Confirm, Constants.Language.Count ), m_FriendObj.Nick ), PopupWindow.PopupType.YesNo, this.gameObject, "RequestFriendDelete", null, null, "symbol_system", string.Empty ); 
	}

	/// <summary>
	/// Issues the delete request for the stored friend, passing its Guid and Nick.
	/// </summary>
	public	void	RequestFriendDelete()
	{
		if( null == m_FriendObj )
			return;

		MonoSingleton <NetworkManager>.Instance.RequestFriendDelete( m_FriendObj.Guid, m_FriendObj.Nick );
	}
	/// <summary>
	/// 방문 버튼 클릭
	/// </summary>
	public void	OnClickVisitFriend()
	{
		if( null == m_FriendObj )
			return;

		// Sends the detail request first, then subscribes CallbackUserInfo to wait for the
		// UIManager callback.
		MonoSingleton<NetworkManager>.Instance.RequestUserDetailInfo( m_FriendObj.Nick, m_FriendObj.Guid );
		MonoSingleton<UIManager>.Instance.CallbackUserInfo += CallbackUserInfo;
	}
	
	/// <summary>
	/// 우정 포인트 버튼 클릭
	/// </summary>
	public void	OnClickSendFriendShip()
	{
		if( null == m_FriendObj )
			return;

		MonoSingleton<FriendManager>.Instance.RequestFriendSendPoint( m_FriendObj.Guid, m_FriendObj.Nick );
	}

	/// <summary>
	/// 거부 버튼 클릭
	/// </summary>
	public void	OnClickRefuseFriend()
	{
		if( null == m_FriendObj )
			return;

		MonoSingleton<NetworkManager>.Instance.RequestFriendDenyInvite( m_FriendObj.Guid );
	}

	/// <summary>
	/// 요청 버튼 클릭
	/// </summary>
	public void	OnClickInviteFriend()
	{
		if( null == m_FriendObj )
			return;

		MonoSingleton<NetworkManager>.Instance.RequestInviteFriend( m_FriendObj.Guid, m_FriendObj.Nick );
	}

	/// <summary>
	/// 수락 버튼 클릭
	/// </summary>
	public void	OnClickAcceptFriend()
	{
		if( null == m_FriendObj )
			return;

		MonoSingleton<NetworkManager>.Instance.RequestFriendAcceptInvite( m_FriendObj.Guid, m_FriendObj.Nick );
	}

	/// <summary>
	/// 취소 버튼 클릭
	/// </summary>
	public void	OnClickCancelFriend()
	{
		if( null == m_FriendObj )
			return;

		MonoSingleton<NetworkManager>.Instance.RequestFriendCancelInvite( m_FriendObj.Guid );
	}

	/************************************************************************/
	/* 버튼 표시 여부 Set                                                    */
	/************************************************************************/
	public	void	SetDeleteButtonActive( bool bActive ) 
	{
		m_btnUI[FRIEND_BTN_DELETE].gameObject.SetActive( bActive );
	}
	public	void	SetPointButtonActive( bool bActive ) 
	{
		m_btnUI[FRIEND_BTN_POINT].gameObject.SetActive( bActive );
	}
	public	void	SetRefuseButtonActive( bool bActive ) 
	{
		m_btnUI[FRIEND_BTN_REFUSE].gameObject.SetActive( bActive );
	}
	public	void	SetRequestButtonActive( bool bActive ) 
	{
		m_btnUI[FRIEND_BTN_REQUEST].gameObject.SetActive( bActive );
	}
	public	void	SetVisitButtonActive( bool bActive ) 
	{
		m_btnUI[FRIEND_BTN_VISIT].gameObject.SetActive( bActive );
	}
	public	void	SetKakaoIconActive( bool bActive ) 
	{
		// The argument is not read; this line always hides the Kakao icon.
		m_sprKakao.gameObject.SetActive( false );
	}
	public void SetAcceptButtonActive(bool bActive)
	{
		m_btnUI[FRIEND_BTN_ACCEPT].gameObject.SetActive(bActive);
	}
	public void SetCancelButtonActive(bool bActive)
	{
		m_btnUI[FRIEND_BTN_CANCEL].gameObject.SetActive(bActive);
	}

	/// <summary>
	/// Unsubscribes itself first, so one response opens the house window once. It then swaps the
	/// friends window for the house view.
	/// </summary>
	public	void	CallbackUserInfo()
	{
		MonoSingleton <UIManager>.Instance.CallbackUserInfo -= CallbackUserInfo;

		MonoSingleton <UIManager>.Instance.FriendsWindow.Hide();
		MonoSingleton <UIManager>.Instance.UserHouseWindow.Open( CallbackCloseUserHouse );
	}
	/// <summary>
	/// Passed to UserHouseWindow.Open, so closing the house view brings the hidden friends window
	/// back.
	/// </summary>
	public	void	CallbackCloseUserHouse()
	{
		MonoSingleton <UIManager>.Instance.FriendsWindow.Show();
	}
}
