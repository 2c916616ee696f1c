/*
 * Keeps the client-side friend state: accepted friends, incoming requests, sent requests awaiting
 * an answer, recommended players and Facebook friend data, all created in Init. Network responses
 * enter through the Response methods, which move entries between these lists by guid and then
 * refresh the matching FriendsWindow view. Sending friendship points stores the send time in each
 * friend's Status as a Unix timestamp, and a send-all loop reuses the single-send response to pick
 * the next eligible friend. Recommended players are requested at most once per refresh interval,
 * and after the first successful Facebook load the stored lists are reused.
 */
using System;
using System.Collections.Generic;

using AC;

public partial class FriendManager : MonoSingleton<FriendManager> {

	/// <summary>
	/// Plain holder of one Facebook friend's id, display name and picture value; Thumb is also the
	/// key of the thumbnail map.
	/// </summary>
	public struct FacebookFriendInfo
	{
		public string FascebookId;
		public string Name;
		public string Thumb;

		public FacebookFriendInfo(string id, string name, string thumb)
		{
			this.FascebookId = id;
			this.Name = name;
			this.Thumb = thumb;
		}
	}

	/// <summary>
	/// Facebook friend who also has a game account; Guid comes from the game_user_id field of the
	/// platform reply.
	/// </summary>
	public struct FacebookAppFriend
	{
		public int Guid;
		public FacebookFriendInfo Info;

		public FacebookAppFriend(int guid, string facebookId, string name, string thumb)
		{
			this.Guid = guid;
			this.Info = new FacebookFriendInfo (facebookId, name, thumb);
		}
	}

	/// <summary>
	/// Facebook friend without a game account; only these get thumbnails downloaded in
	/// GetFacebookFriendSuccess.
	/// </summary>
	public struct FacebookNonAppFriend
	{
		public FacebookFriendInfo Info;
		
		public FacebookNonAppFriend(string facebookId, string name, string thumb)
		{	
			this.Info = new FacebookFriendInfo (facebookId, name, thumb);
		}
	}
	
	public static int MAX_FRIENDS = 50;									// 친구 최대 50명
	public static int MAX_RECOMMEND_FRIENDS = 10;						// 한 번에 보낼 수 있는 추천친구 최대 10명 
	public static int MAX_FACEBOOK_RECOMMEND = 40;						// 친구창 페이스북 추천친구 최대 40명
	/// <summary>
	/// Compared against seconds from TimeManager.GetRealTime in RequestFriendRecommendList; 1200
	/// seconds is 20 minutes.
	/// </summary>
	private const float RecommendFriendListRefreshInterval = 1200f;		// 추천 친구 목록 서버 요청 간격(초)

	public TimeSpan UseFriendCooltime = new TimeSpan(24, 0, 0);


	/// <summary>
	/// Starts at float.MinValue so the first RequestFriendRecommendList call always exceeds the
	/// interval and sends a request.
	/// </summary>
	private float m_RecommendFriendListReceiveTime = float.MinValue;

	private List<S_FRIEND> m_listFriend;						// 친구 목록
	private List<S_FRIEND> m_listInviter;						// 요청한 친구 목록
	private List<S_RECOMMEND_FRIEND> m_lisRecommendedFriend;	// 추천 친구 목록
	private List<S_FRIEND> m_listStandBy;						// 대기 목록

	private List<AchievementInfo> m_lisRecommendReward;			// 추천 친구 보상 정보
	private List<FacebookRewardInfo> m_lisFacebookReward;		// 페이스북 초대 보상 정보

	private List<FacebookAppFriend> m_listFacebookAppFriend;		//페이스북 연동된 친구들
	private List<FacebookNonAppFriend> m_listFacebookNonAppFriend;	//페이스북 임시로 갖고있는 친구들
	private List<string> m_listFacebookInvited;						//페이스북 초대한 친구들
	private Dictionary<string, object> m_mapFacebookAppFriends;		//페이스북 연동된 친구들
	private Dictionary<string, object> m_mapFacebookNonAppFriends;		//페이스북 임시로 갖고있는 친구들
	private Dictionary<string, UITexture> m_mapFacebookThumbnail;
	
	public FacebookFriendInfo SelectedFacebookInfo;
	/// <summary>
	/// Only reset to zero in this class when a fresh Facebook list is stored; the public setter is
	/// the other way to change it.
	/// </summary>
	private int m_iLoadedFacebookThumbnail;

	public List<S_FRIEND> Inviters { get { return m_listInviter; } }
	public List<S_FRIEND> Friends { get { return m_listFriend; } }
	public List<S_RECOMMEND_FRIEND> RecommendedFriends { get { return m_lisRecommendedFriend; } }
	public List<S_FRIEND> StanByFriends { get { return m_listStandBy; } }
	public List<FacebookAppFriend> FacebookAppFriendList { get { return m_listFacebookAppFriend; } }		// 서버에서 받은  facebook app friend 리스트
	public List<FacebookNonAppFriend> FacebookNonAppFriendList { get { return m_listFacebookNonAppFriend; } } 	// 서버에서 받은 non app friend 리스트
	public List<string> FacebookInvitedList { get { return m_listFacebookInvited; } }						// 초대한 facebook id
	public List<AchievementInfo> RecommendReward { get { return m_lisRecommendReward; } set{ m_lisRecommendReward = value; } }
	public List<FacebookRewardInfo> FacebookReward { get { return m_lisFacebookReward; } set { m_lisFacebookReward = value; } }

	public S_FRIEND SelectedFriendObject { get; set; }
	public int LoadedFacebookThumbnailCount { get{ return m_iLoadedFacebookThumbnail; } set{ m_iLoadedFacebookThumbnail = value; } }

	/// <summary>
	/// Result of the last player search, tagged by ResponseFriendFind and cleared when that player
	/// is invited.
	/// </summary>
	private S_FRIEND m_FindedFriend;
	/// <summary>
	/// Built by TutorialHelperCreate, cleared on every level change, and handed out by UseHelper
	/// for guid 0.
	/// </summary>
	private S_FRIEND m_TutorialHelper;
	public S_FRIEND FindedFriend { get{ return m_FindedFriend; } }
	public S_FRIEND TutorialHelper { get{ return m_TutorialHelper; } }
	
	public bool IsRequestFacebook = false;

	/// <summary>
	/// While true, each point-send response schedules another SendAllFriendship call instead of
	/// showing the success popup.
	/// </summary>
	private bool m_IsReserveSendAllFriendship = false;
	public bool IsReserveSendAllFriendship { set{ m_IsReserveSendAllFriendship = value; } }


	#region Public Functions
	/// <summary>
	/// Must run before any other member, since every list and map is created only here; calling it
	/// again recreates all lists, losing their contents, and subscribes OnChangeLevel a second
	/// time.
	/// </summary>
	public override void Init(){

		base.Init();
		
		m_listFriend = new List<S_FRIEND>();
		m_listInviter = new List<S_FRIEND>();
		m_lisRecommendedFriend = new List<S_RECOMMEND_FRIEND>();
		m_listStandBy = new List<S_FRIEND>();
		m_lisRecommendReward = new List<AchievementInfo>();
		m_lisFacebookReward = new List<FacebookRewardInfo>();

		m_listFacebookAppFriend = new List<FacebookAppFriend>();
		m_listFacebookNonAppFriend = new List<FacebookNonAppFriend>();
		m_listFacebookInvited = new List<string> ();
		m_mapFacebookAppFriends = new Dictionary<string, object> ();
		m_mapFacebookNonAppFriends = new Dictionary<string, object> ();
		m_mapFacebookThumbnail = new Dictionary<string, UITexture> ();

		SelectedFriendObject = null;
		m_FindedFriend = null;

		GameManager.OnChangeLevel += new GameManager.OnChangeLevelEvent(OnChangeLevel);

		IsRequestFacebook = false;

		LoadFacebookRewardTable ("FaceBook.bytes");
	}

	/// <summary>
	/// Reads every row of the table file and keeps only rows with exactly three columns, each
	/// turned into a FacebookRewardInfo and appended to the reward list.
	/// </summary>
	private void LoadFacebookRewardTable(string path)
	{
		List<string[]> tableData = MonoSingleton<SQLiteManager>.Instance.ReadSQLiteFile (path, false);
		int count = tableData.Count;
		for (int i = 0; i < count; ++i) {
			string[] data = tableData [i];
			if( data.Length != 3 )	
				continue;

			FacebookRewardInfo rewardInfo = new FacebookRewardInfo (data);
			m_lisFacebookReward.Add (rewardInfo);
		}
	}
	
	/// <summary>
	/// Dropping the helper on a level change makes the next TutorialHelperCreate rebuild it, with
	/// its name string fetched again.
	/// </summary>
	private void OnChangeLevel(string sceneName)
	{
		m_TutorialHelper = null;
	}
	#endregion

	#region Request
	public void RequestFriendList() {
		NetworkManager.Instance.RequestFriendList();
	}

	// 우정포인트 보내기
	public void RequestFriendSendPoint(uint guid, string nick) {
		NetworkManager.Instance.RequestFriendSendPoint(guid, nick);
	}
	
	// 전체보내기
	public void SendAllFriendship()
	{		
		// Gets the first eligible friend or null; null ends the send-all loop here by clearing the
		// flag and showing the UI_Friend_Msg15 popup.
		S_FRIEND friendObject = IsPossibleSendAllFriendship();
		
		if (null == friendObject) {
			m_IsReserveSendAllFriendship = false;
			UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_Friend_Msg15, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
			return ;
		}
		
		// The flag is set before the request so the response handler continues the loop; the
		// response stamps this friend's send time, so the next pass skips them and moves on.
		m_IsReserveSendAllFriendship = true;
		RequestFriendSendPoint(friendObject.Guid, friendObject.Nick);
	}
	
	/// <summary>
	/// Returns the first friend in list order who can receive points rather than a bool; null means
	/// none qualify or the list is missing or empty. Status 0 means never sent, otherwise Status
	/// holds the last send time as a Unix timestamp.
	/// </summary>
	public S_FRIEND IsPossibleSendAllFriendship() {

		if (null == m_listFriend)
			return null;
		
		int friendCount = m_listFriend.Count;
		if( 0 == friendCount )
			return null;
		
		for(int i = 0; i< friendCount; ++i) {
			
			// 한번도 보낸적 없을 때
			if (0 == m_listFriend[i].Status)
				return m_listFriend[i];
			
			// 보낸 시점 + 24시간
			TimeSpan diff = new TimeSpan( (MonoSingleton<TimeManager>.Instance.GetCurrentServerTime()).Ticks - 
			                             (MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime((uint)m_listFriend[i].Status)).Ticks );
			
			// Example: sent at 10:00 yesterday with server time 09:59 today gives about 23.98
			// hours, so this friend is skipped; at 10:00 today the 24.0 hours qualify.
			if( 24 <= diff.TotalHours )
				return m_listFriend[i];
		}
		
		return null;
	}

	#endregion

	#region Response
	/// <summary>
	/// Replaces all three relationship lists with the server's list; a null list leaves them empty
	/// and skips the lobby refresh.
	/// </summary>
	public void ResponseFriendList(IList<S_FRIEND> friendList) {
		ClearFriends ();

		if (null != friendList) {
			AddFriends (friendList);

			// 로비씬이고 로비창이 활성화상태이면 친구 new 설정
			if( MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY ) {
				UIManager.Instance.NameTagWindow.RefreshFriendNew();
			}
		}
	}

	public void ResponseFriendSendPoint(uint friendGuid, uint sendPoint, bool showPopup = true) {
		// Uses the current server time at arrival, so the next eligibility check is measured from
		// the moment this response was handled.
		DateTime tempTime = MonoSingleton<TimeManager>.Instance.GetCurrentServerTime ();
		SetSendFriendshipTime(friendGuid, tempTime);
		
		// A zero point amount grants no reward but still updates the send time and the window.
		if (0 < sendPoint) {
			MonoSingleton<AccountManager>.Instance.ReceiveReward (WelviVik.ERewardType.ERT_FRIEND_POINT, sendPoint);
		}
		
		// The window refresh runs for every response; after it a single send shows the
		// UI_Friend_Msg14 popup when showPopup is true, while during send-all the popup is
		// suppressed and SendAllFriendship is scheduled through Invoke after 0.1 seconds,
		// repeating until no eligible friend remains.
		UIManager.Instance.FriendsWindow.RefreshWindow (FriendsWindow.Mode.FriendList);
		// 전체보내기 중이 아닐 때
		if (false == m_IsReserveSendAllFriendship) {
			// 개별보내기일 때 or 전체보내기에서 조건 충족하는 대상이 더 이상 없을 때
			if( showPopup )
				UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_Friend_Msg14, Constants.Language.Count), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
		}
		// 전체보내기 중일 때
		else {
			// 재귀호출
			this.Invoke("SendAllFriendship", 0.1f);
		}
	}

	/// <summary>
	/// Like the next three handlers, updates the local lists by guid first and then refreshes the
	/// matching FriendsWindow list; an unknown guid changes no list but the refresh still runs.
	/// </summary>
	public void ResponseFriendDelete(uint guid) {
		RemoveFriend(guid);
		UIManager.Instance.FriendsWindow.RefreshFriendList();
	}

	public void ResponseFriendCancelInvite(uint guid) {
		RemoveStandByFriend(guid);
		UIManager.Instance.FriendsWindow.RefreshMyRequestedFriendList();
	}

	public void ResponseFriendDenyInvite(uint guid) {
		RemoveInviter(guid);
		UIManager.Instance.FriendsWindow.RefreshRequestedFriendList();
	}

	/// <summary>
	/// Accepting moves the inviter into the friends list with Status reset to 0, so they count as
	/// never having received points.
	/// </summary>
	public void ResponseFriendAcceptInvite(uint guid) {
		InviterMoveToFriendList(guid);
		UIManager.Instance.FriendsWindow.RefreshRequestedFriendList();
	}

	/// <summary>
	/// Tags the found player in Status by relation: 0 if already a friend by nickname, -2 if they
	/// sent us a request, -1 if we already sent them one (matched by guid), and -3 otherwise; the
	/// checks run in that order, so a player found in two lists gets the first match.
	/// </summary>
	public void ResponseFriendFind(S_USER_HEADER friend) {

        m_FindedFriend = NetworkManager.ConvertToS_Friend(friend);

		if( IsFriend(m_FindedFriend.Nick) == true )
        {
            m_FindedFriend.Status = 0;
        }
		else if ( IsInviter(m_FindedFriend.Nick) == true )
        {
            m_FindedFriend.Status = -2;
        }
		else if( GetStandBy(m_FindedFriend.Guid) != null)
        {
            m_FindedFriend.Status = -1;
        }
        else
        {
            m_FindedFriend.Status = -3;
        }
		UIManager.Instance.FriendsWindow.SetFindFriendList();
	}

	/// <summary>
	/// Sorts each entry by its Status: sent requests go to the standby list, received requests to
	/// the inviter list, and every other value to the friends list; null entries are skipped and
	/// entries are added without a duplicate check.
	/// </summary>
	public void AddFriends(IList<S_FRIEND> friendObjectList, bool clearFriends = false) {
		if (clearFriends) {
			ClearFriends();
		}
		
		int friendCount = friendObjectList.Count;
		for(int i = 0; i < friendCount; ++i) {

            S_FRIEND friendObject = friendObjectList[i];

            if (null == friendObject)
                continue;

            switch ((WelviVik.EFriendStatus)friendObject.Status) {
                case WelviVik.EFriendStatus.EFS_SEND_INVITE:
                    AddStanByFriend(friendObject);
                    break;
                case WelviVik.EFriendStatus.EFS_RECV_INVITE:
                    AddInviter(friendObject);
                    break;
                default:        // WelviVik.EFriendStatus.EFS_ACCEPT
                    AddFriend(friendObject);
                    break;
            }
		}
	}

	/// <summary>
	/// Null or empty names are ignored; repeated names are added again, which
	/// IsInvtedFacebookFriend treats the same as one entry.
	/// </summary>
	public void AddFacebookInvitedFriend(string nick){
		if( !string.IsNullOrEmpty(nick) ){
			m_listFacebookInvited.Add (nick);
		}
	}
	
	public bool IsInvtedFacebookFriend(string nick){
		return m_listFacebookInvited.Contains (nick);
	}

	/// <summary>
	/// Stamping the receive time here restarts the refresh interval for RequestFriendRecommendList.
	/// Entries are added without duplicate guids, then a second pass removes the player's own
	/// account and anyone already a friend, inviter or pending invitee.
	/// </summary>
	public void ResponseFriendRecommendList(IList<S_RECOMMEND_FRIEND> recommendFriendList) {
		// 마지막 서버통신 시간과 월드타임값으로 갱신
		m_RecommendFriendListReceiveTime = MonoSingleton<TimeManager>.Instance.GetRealTime ();

		m_lisRecommendedFriend.Clear();
		
		if(null == recommendFriendList)
			return;

		int recommendFriendCount = recommendFriendList.Count;
		for(int i = 0; i < recommendFriendCount; ++i) {
			S_RECOMMEND_FRIEND recommendFriendObject = recommendFriendList[i];
			// Keeps only the first entry for each guid in the server reply.
			if(null != GetRecommendFriend(recommendFriendObject.Guid))
				continue;
			
			m_lisRecommendedFriend.Add(recommendFriendObject);
		}
		
		// 서버 데이터에서 본인 안 보이게 하기
		for(int i = 0; i < m_lisRecommendedFriend.Count; ++i) {
			S_RECOMMEND_FRIEND recommendFriendObject = m_lisRecommendedFriend[i];
			if(recommendFriendObject.Guid == (uint)MonoSingleton<AccountManager>.Instance.Guid) {
				m_lisRecommendedFriend.Remove(recommendFriendObject);
				// Stepping the index back after a removal makes the next iteration read the entry
				// that shifted into this slot; the loop bound rereads Count on each pass.
				i--;
				continue;
			}

			if( null != GetFriend(recommendFriendObject.Guid)) {
				m_lisRecommendedFriend.Remove(recommendFriendObject);
				i--;
				continue;
			}

			if( null != GetInviter(recommendFriendObject.Guid)) {
				m_lisRecommendedFriend.Remove(recommendFriendObject);
				i--;
				continue;
			}

			if( null != GetStandBy(recommendFriendObject.Guid)) {
				m_lisRecommendedFriend.Remove(recommendFriendObject);
				i--;
				continue;
			}
		}
	}

	/// <summary>
	/// The invited player moves from the recommendations, or from the last search result, into the
	/// standby list before the view refreshes.
	/// </summary>
	public void ResponseFriendInvite(uint friendGuid) {
		MoveToStandByList(friendGuid);
		UIManager.Instance.FriendsWindow.RefreshRecommendedFriendList();
	}

	public void AddStanByFriend(S_FRIEND friendInfo) {
		m_listStandBy.Add(friendInfo);
	}

	public void AddInviter(S_FRIEND friendInfo) {
		m_listInviter.Add(friendInfo);
	}
	
	
	/// <summary>
	/// Leaves the recommended list untouched; ClearRecommendedFriends empties that one.
	/// </summary>
	public void ClearFriends() {
		m_listFriend.Clear();
		m_listInviter.Clear();
		m_listStandBy.Clear();
	}

	public void ClearRecommendedFriends() {
		m_lisRecommendedFriend.Clear();
	}

	#endregion

	#region Private Functions
	private void AddFriend(S_FRIEND friendObject) {
		m_listFriend.Add(friendObject);
	}
	
	
	private void RemoveFriend(uint guid) {
		S_FRIEND friendObject = m_listFriend.Find( (S_FRIEND x) => guid == x.Guid);
		
		if (null == friendObject)
			return;
		
		m_listFriend.Remove(friendObject);
	}

	/// <summary>
	/// Does nothing when the guid is not among the inviters, so no new mark is shown.
	/// </summary>
	private void InviterMoveToFriendList(uint guid) {
		S_FRIEND friend = RemoveInviter(guid);
		if (null == friend)
			return;

		friend.Status = 0;
		AddFriend(friend);
		UIManager.Instance.FriendsWindow.SetActiveFriendsListNew(true);
	}
	
	/// <summary>
	/// Returns the removed entry so callers can move it; null when no inviter has that guid.
	/// </summary>
	public S_FRIEND RemoveInviter(uint guid) {
		S_FRIEND friendObject = m_listInviter.Find((S_FRIEND x) => guid == x.Guid);
		
		if (null == friendObject)
			return null;
		
		m_listInviter.Remove(friendObject);
		return friendObject;
	}

	// 추천 친구 목록에서 지워준다.
	public S_RECOMMEND_FRIEND RemoveRecommandFriend(uint guid) {
		S_RECOMMEND_FRIEND recommendFriendObject = null;
		// Removes only the first match and returns null when the guid is absent.
		recommendFriendObject = m_lisRecommendedFriend.Find((S_RECOMMEND_FRIEND x) => guid == x.Guid);
		
		if (null == recommendFriendObject)
			return null;
		
		m_lisRecommendedFriend.Remove(recommendFriendObject);

		return recommendFriendObject;
	}

	public void RemoveStandByFriend(uint guid) {
		S_FRIEND friendObject = m_listStandBy.Find( (S_FRIEND x) => guid == x.Guid);
		
		if (null == friendObject)
			return;
		
		m_listStandBy.Remove(friendObject);
	}

	//대기리스트로 옮길 친구 목록에서 지워준다.
	public void MoveToStandByList(uint guid) {
		S_FRIEND standByFriendObject = null;
		// A matching search result takes priority and is moved with its current data; any
		// recommendation with the same guid is still removed so it no longer shows in that list.
		if (null != m_FindedFriend && m_FindedFriend.Guid == guid) {
			standByFriendObject = m_FindedFriend;
			m_FindedFriend = null;
			RemoveRecommandFriend(guid);
		}
		else {
			standByFriendObject = NetworkManager.ConvertToS_Friend(RemoveRecommandFriend(guid));
		}
		
		// Nothing is added when no entry was found for the guid.
		if (null != standByFriendObject) {
			AddStanByFriend(standByFriendObject);
		}
	}
	#endregion

	#region get
	public S_RECOMMEND_FRIEND GetRecommendFriend(uint Guid) {
		return m_lisRecommendedFriend.Find((S_RECOMMEND_FRIEND x) => Guid == x.Guid);
	}

	/// <summary>
	/// Nickname matching uses exact, case-sensitive string equality.
	/// </summary>
	public S_FRIEND GetFriend(string nick){
		return m_listFriend.Find((S_FRIEND x) => nick == x.Nick);
	}

	public S_FRIEND GetFriend(uint Guid){
		return m_listFriend.Find((S_FRIEND x) => Guid == x.Guid);
	}
	
	public S_FRIEND GetInviter(uint Guid){
		return m_listInviter.Find((S_FRIEND x) => Guid == x.Guid);
	}

	public S_FRIEND GetStandBy(uint Guid){
		return m_listStandBy.Find((S_FRIEND x) => Guid == x.Guid);
	}

	// nick이 친구 목록에 있는지
	public bool IsFriend(string nick) {
		// Same lookup as GetFriend(string), reduced to a bool.
		S_FRIEND friendObject = m_listFriend.Find((S_FRIEND x) => nick == x.Nick);
		
		if (null == friendObject)
			return false;
		
		return true;
	}
	
	// 이미 가입을 요청해서 대기중인 경우
	public bool IsInviter(string nick) {
		S_FRIEND friendObject = m_listInviter.Find( (S_FRIEND x) => nick == x.Nick);

		if( friendObject == null )
			return false;
		
		return true;
	}
	#endregion
	
	//추천 친구창 관련
	public void RequestFriendRecommendList() {
		// Example: last stamp at 100 seconds; a call at 1000 seconds sees 900 and does nothing, a
		// call at 1301 sees 1201 and sends. Stamping before the reply arrives keeps repeated calls
		// during the wait from sending again.
		if (MonoSingleton<TimeManager>.Instance.GetRealTime () - this.m_RecommendFriendListReceiveTime > FriendManager.RecommendFriendListRefreshInterval) {
			m_RecommendFriendListReceiveTime = MonoSingleton<TimeManager>.Instance.GetRealTime();
			NetworkManager.Instance.RequestFriendRecommendList();
		}
	}

	
	#region kakao
	
	public void InviteKakaoFriendJoinGame() {
	}
	
	#endregion
	
	/// <summary> 튜토리얼 동료 정보 설정. </summary>
	public void TutorialHelperCreate() {
		// Builds the helper once per level, since OnChangeLevel clears it; the name comes from the
		// UI string table, and the other fields are fixed values with guid 0.
		if (null != m_TutorialHelper)
			return;
		
		S_FRIEND.Builder builder = S_FRIEND.CreateBuilder();
		
		builder.SetGuid(0);
		builder.SetNick(UIManager.Instance.GetUIString(StringTableId.UI_TutorialHelper_Name, Constants.Language.Count));
		builder.SetLastLoginTime((uint)0);
		builder.SetLeaderID(10012);
		builder.SetLeaderLv(5);
		builder.SetLeaderELv(0);
		builder.SetLeaderWeaponId(0);
		builder.SetLeaderWeaponELv(0);
		builder.SetLeaderArmorId(0);
		builder.SetLeaderArmorELv(0);
		builder.SetLeaderAccessoryId(0);
		builder.SetLeaderAccessoryELv(0);
		builder.SetLeaderSoulStoneId(0);
		builder.SetLastPlayTime(0);
		builder.SetStatus(0);
		builder.SetCountryCode(WelviVik.ECountryCode.ECC_KR);
		builder.SetTowerStage(0);
		builder.SetLastPlayTime(0);
		
		m_TutorialHelper = builder.Build();
	}

	///<summary> 친구 guid 매개변수는 친구목록에 있는 사람이어야 한다. </summary>
	public void UseHelper(uint guid, uint lastPlayTime, bool setSelectedFriendObject = true) {
		// Guid 0 selects the tutorial helper, which is null unless TutorialHelperCreate ran since
		// the last level change.
		if (0 == guid) {
			SelectedFriendObject = m_TutorialHelper;
			return;
		}		

        S_FRIEND friendObject = FriendManager.Instance.GetFriend(guid);
        // Stores the play time on the friend entry held in the list; an unknown guid clears the
        // selection regardless of setSelectedFriendObject.
        if (null != friendObject) {
            friendObject.LastPlayTime = lastPlayTime;
        } else {
            SelectedFriendObject = null;
            return;
        }
		
		// When false, only the play time is updated and the previous selection stays.
		if (setSelectedFriendObject) {
			SelectedFriendObject = friendObject;
		}
	}
	
	public void SetSendFriendshipTime(uint guid, DateTime dateTime) {
		S_FRIEND friendObject = GetFriend(guid);
		
		if (null != friendObject) {
			// Status doubles as the last send time, which IsPossibleSendAllFriendship converts
			// back with UnixTimeStampToDateTime; unknown guids are ignored.
			friendObject.Status = (int)MonoSingleton<TimeManager>.Instance.DateTimeToUnixTimeStamp(dateTime);
		}
	}
	
	#region facebook
	
	//페이스북 친구 요청
	public void RequestFacebookFriends() {

		// The platform is called only while no non-app friends are stored, so once that list is
		// filled later calls do nothing, not even showing the indicator.
		if( FriendManager.Instance.FacebookNonAppFriendList.Count == 0 )
		{
			UIManager.Instance.ShowIndicator();
			
			Seltaria.DalvoFen.Instance.Facebook.GetFriends(GetFacebookFriendSuccess, GetFacebookFriendFailure);
		}
	}
	
	private void GetFacebookFriendSuccess(Dictionary<string, object> appFriends, Dictionary<string, object> nonAppFriends)
	{
		UIManager.Instance.FriendsWindow.SetLabelFacebookLoginActive(false);//로그인 버튼 비활성화

		// After the first successful load, the stored lists are shown again and the new reply is
		// discarded.
		if (IsRequestFacebook) {	// 한번 요청 했으면 저장해둔걸 보여주기.
			UIManager.Instance.FriendsWindow.SetFacebookFriendList();
			return;
		} else {
			m_listFacebookAppFriend.Clear();
			m_listFacebookNonAppFriend.Clear();
		}

		// The raw maps are kept for GetFacebookInfo; each value must be a dictionary with fbname
		// and fbpic strings, plus an int game_user_id for app friends, or the casts below throw.
		m_mapFacebookAppFriends = appFriends;
		m_mapFacebookNonAppFriends = nonAppFriends;
				
		string facebookId = string.Empty;
		
		foreach(KeyValuePair<string, object> friend in appFriends)
		{
			facebookId = friend.Key;
			Dictionary<string, object> info = (Dictionary<string, object>)friend.Value;

			m_listFacebookAppFriend.Add (new FacebookAppFriend ((int)info ["game_user_id"], facebookId, (string)info["fbname"], (string)info["fbpic"]));
		}
				
		foreach(KeyValuePair<string, object> friend in nonAppFriends)
		{
			facebookId = friend.Key;
			Dictionary<string, object> info = (Dictionary<string, object>)friend.Value;
			
			m_listFacebookNonAppFriend.Add (new FacebookNonAppFriend(facebookId, (string)info["fbname"], (string)info["fbpic"]));
		}

		// Thumbnail state restarts with each fresh list; keys are picture values, so friends
		// sharing a picture share one map entry, with the later download replacing it.
		m_iLoadedFacebookThumbnail = 0;
		m_mapFacebookThumbnail.Clear ();

		for (int i = 0; i < m_listFacebookNonAppFriend.Count; ++i) {
			UITexture texture = new UITexture();
			UIManager.Instance.FriendsWindow.DownloadFacebookThumb(m_listFacebookNonAppFriend[i].Info.Thumb, texture);
			m_mapFacebookThumbnail[m_listFacebookNonAppFriend[i].Info.Thumb] = texture;
		}

		// Set only after the lists are built, so a reply that throws while being read leaves the
		// flag false and the next success rebuilds.
		IsRequestFacebook = true;
	}

	/// <summary>
	/// Returns null for a picture key that was not downloaded through GetFacebookFriendSuccess.
	/// </summary>
	public UITexture GetTextureFacebookThumbnail(string key)
	{
		UITexture texture;
		if( m_mapFacebookThumbnail.TryGetValue (key, out texture) == false)
			return null;
			
		return texture;
	}
	
	/// <summary>
	/// Scans both stored maps fully; if an id appears in both, the non-app entry wins because it is
	/// checked last. Returns null when the id is absent.
	/// </summary>
	public Dictionary<string, object> GetFacebookInfo(string facebookId)
	{
		Dictionary<string, object> info = null;

		foreach(KeyValuePair<string, object> friend in m_mapFacebookAppFriends)
		{
			if( friend.Key == facebookId ){
				info = (Dictionary<string, object>)friend.Value;
			}
		}
		
		foreach(KeyValuePair<string, object> friend in m_mapFacebookNonAppFriends)
		{
			if( friend.Key == facebookId ){
				info = (Dictionary<string, object>)friend.Value;
			}
		}
		
		return info;
	}

	/// <summary>
	/// Stops the indicator, re-enables the login button and shows the platform error popup; the
	/// stored lists stay as they were.
	/// </summary>
	private void GetFacebookFriendFailure(int errorCode, string errorMsg, Dictionary<string, object> otherInfos)
	{
		UIManager.Instance.StopIndicator();
		UIManager.Instance.FriendsWindow.SetLabelFacebookLoginActive(true);//로그인 버튼 활성화

		UIManager.Instance.NoticeSeltariaPlatformError(errorCode, errorMsg, PopupWindow.PopupType.OK,null,null,null,null,"symbol_system");
	}
	#endregion facebook

	/// <summary>
	/// Returns null for floor 0 or when there are no friends, otherwise a possibly empty list of
	/// guids whose TowerStage equals the floor, in friend list order.
	/// </summary>
	public List<uint> GetFriendsByTowerFloor (int towerFloor) {
		if(towerFloor == 0)
			return null;

		if (null == m_listFriend)
			return null;
		
		int friendCount = m_listFriend.Count;
		if( 0 == friendCount )
			return null;
		
		List<uint> guids = new List<uint>();
		for(int i = 0; i< friendCount; ++i) {
			S_FRIEND friend = m_listFriend[i];
			if( friend.TowerStage == towerFloor) {
				guids.Add(friend.Guid);
			}
		}

		return guids;
	}

}
