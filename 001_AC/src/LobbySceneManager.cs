/*
 * Runs the lobby scene: it places the player's champ and up to three minimons, builds the house
 * from housing item prefabs, and turns taps on lobby colliders into window opens. Awake finds the
 * anchor objects, creates the empty "House" root and loads the lobby UI. Start then either reopens
 * the stage window, jumps to a booked inventory or rebuilds the player's own house, and fires the
 * lobby event requests. VisitUser swaps in another user's housing items and characters, and
 * VisitMyHouse restores the player's own, with m_VisitUser recording which one is shown. Show and
 * Hide switch the house and actors together, and m_Show decides which input branch Update takes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Seltaria;

public class LobbySceneManager : BaseSceneManager
{
	/// <summary>
	/// Anchor for the champ, found by name in Awake; SetChamp and VisitUser copy its position and
	/// rotation onto the champ.
	/// </summary>
	private GameObject m_tranChampPos;
	/// <summary>
	/// One anchor per minimon slot; index 0–2 is the same slot index that SetMinimon and VisitUser
	/// use.
	/// </summary>
	private GameObject[] m_arrMinimonPos = new GameObject[3];

	/// <summary>
	/// True while the lobby view is visible. It starts true, so the first Show call returns at
	/// once. Hide clears it, and while it is false Update only reacts to the team collider.
	/// </summary>
	private bool m_Show = true;

	/// <summary>
	/// Real time of the last press; Update compares it with the release time to tell a tap from a
	/// hold or drag.
	/// </summary>
	private float m_fButtonDownTime;

	private LobbyCamera m_LobbyCamera;

	public delegate void LobbySceneManagerEvent();

	/// <summary>
	/// Champ currently standing in the lobby; after VisitUser this is the visited user's
	/// instantiated champ rather than ActorManager's.
	/// </summary>
	private Champ m_Champ;
	/// <summary>
	/// Minimons per slot, with the same meaning as m_Champ; a null entry leaves its slot empty and
	/// hides its name tag.
	/// </summary>
	private Minimon[] m_arrMinimon = new Minimon[3];

	/// <summary>
	/// Live housing instance per slot, indexed by ItemManager.EquipPositionToIndex, so placing a
	/// new item first destroys the one it replaces. It has one more entry than m_HousingPositions.
	/// </summary>
	private GameObject[] m_HousingObject = new GameObject[11]; // 10 + 테이블당 1개 밖에 못두니까
	/// <summary>
	/// Root created in Awake; only the skin prefab is parented here, and its active state is what
	/// IsShowHousing reports.
	/// </summary>
	private Transform m_House;
	/// <summary>
	/// Placement points taken from the current skin prefab by ChangeHousingSkin. They stay null
	/// until a skin has been placed, so the skin must be set before other items or those items get
	/// no parent.
	/// </summary>
	private Transform[] m_HousingPositions = new Transform[10];
	/// <summary>
	/// Child paths looked up inside each skin prefab. Entry i fills m_HousingPositions[i], so
	/// reordering this array changes which anchor each item slot uses.
	/// </summary>
	private string[] m_HousingPositionObjectName = new string[]
	{
		"Positions/06_Collection",
		"Positions/07_Guild",
		"Positions/05_Friend",
		"Positions/04_History",
		"Positions/03_MailBox",
		"Positions/01_Team",
		"Positions/02_Travel",
		"Positions/09_Option",
		"Positions/11_Housing",
		"Positions/08_Shop"
	};

	/// <summary>
	/// True while another user's house is shown; it blocks Show, blocks building taps in Update and
	/// hides the event list and quick menu in SetHousingItem.
	/// </summary>
	private bool m_VisitUser;
	public bool IsVisit { get { return m_VisitUser; } }

	/// <summary>
	/// Listeners called at the end of VisitMyHouse; they are dropped in OnDestroy.
	/// </summary>
	public LobbySceneManagerEvent OnVisitMyHouse;

	protected override void Awake()
	{
		// Assigned before base.Awake so the scene type is already set while the base
		// initialisation runs.
		m_SceneType = SceneType.LOBBY;

		base.Awake();

		m_tranChampPos = GameObject.Find("ChampPosition");
		m_arrMinimonPos[0] = GameObject.Find("Minimon1Position");
		m_arrMinimonPos[1] = GameObject.Find("Minimon2Position");
		m_arrMinimonPos[2] = GameObject.Find("Minimon3Position");

		// Fresh root per scene load; the skin prefab is attached under it later, and Show/Hide
		// toggle it.
		m_House = new GameObject("House").transform;

		// A login request is sent here only when the game was started directly in the lobby and no
		// delegate team is set yet.
		if(MonoSingleton<GameManager>.Instance.StartSceneType == SceneType.LOBBY)
			if(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber == 0)
				MonoSingleton<NetworkManager>.Instance.RequestAccountLogin((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<AccountManager>.Instance.TimeStamp, MonoSingleton<AccountManager>.Instance.AuthToken, (uint)ProtoTypes.PLATFORM_TYPE.PLATFORM_TYPE_ANDROID, 2u);
		
		MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/UI Root (2D)_Lobby", true);

		// Hooks tutorial completion to RequestEvent, so requests that Start defers while a
		// tutorial is pending still run once the tutorial finishes.
		if(MonoSingleton<GameManager>.Instance.TutorialManager != null){
			MonoSingleton<GameManager>.Instance.TutorialManager.OnCompleteTutorialEvent = OnCompleteTutorialEvent;
		}


		MonoSingleton<BattleManager>.Instance.SetRepeat(false);
	}
	
	private void OnCompleteTutorialEvent(){
		RequestEvent();
	}


	protected override void Start()
	{
		base.Start();

		// May be null if the main camera lacks LobbyCamera; Update and VisitUser both check for
		// that.
		m_LobbyCamera = Camera.main.GetComponent<LobbyCamera>();

		MonoSingleton<AccountManager>.Instance.SetAccountInfoToUI();
		MonoSingleton<PromotionManager>.Instance.GetPromotionInfo();

		MonoSingleton<UIManager>.Instance.SetActiveDailyReward();
		MonoSingleton<UIManager>.Instance.BuffWindow.RefreshWindow();
		// 대표캐릭터 설정된 경우
		if(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber != 0){
			MonoSingleton<UIManager>.Instance.NameTagWindow.RefreshWindow();
		}

		MonoSingleton<AchievementManager>.Instance.ShowCompletedAchievement();

		// last played stage info
		if(MonoSingleton<GameManager>.Instance.LastPlayedBaseStageInfo != null)
		{				
			// CheckGoInventory rebuilds the house itself when it returns true, so the stage window
			// is only reopened when no inventory jump was booked.
			if(!CheckGoInventory()){
				// 무한의 탑, 월드 보스 일때는 다시 도전 할 지 묻는다.
				if(MonoSingleton<GameManager>.Instance.LastPlayedBaseStageInfo.StageType != Constants.StageType.Arena 
					&& MonoSingleton<GameManager>.Instance.LastPlayedBaseStageInfo.StageType != Constants.StageType.InfinityWar
					&& MonoSingleton<GameManager>.Instance.LastPlayedBaseStageInfo.StageType != Constants.StageType.WorldBoss
					&& MonoSingleton<GameManager>.Instance.LastPlayedBaseStageInfo.StageType != Constants.StageType.GuildRaid
					&& MonoSingleton<GameManager>.Instance.LastPlayedBaseStageInfo.StageType != Constants.StageType.Week){
					// For ordinary stages this opens the last played stage once everything is
					// cleared, and otherwise the next stage to try. Arena, InfinityWar, WorldBoss,
					// GuildRaid and Week reopen the same stage instead.
					MonoSingleton<UIManager>.Instance.StageWindow.Open(MonoSingleton<StageManager>.Instance.AllClear ? MonoSingleton<GameManager>.Instance.LastPlayedBaseStageInfo : MonoSingleton<StageManager>.Instance.NextTryStageInfo);  
				} else {
					MonoSingleton<UIManager>.Instance.StageWindow.Open(MonoSingleton<GameManager>.Instance.LastPlayedBaseStageInfo);
				}
			}

		} else {
			// Promotions are not opened here; they come later through RequestEvent or
			// OnCompleteTutorialEvent.
			VisitMyHouse(false);
		}

        // && binds tighter than ||, so this runs when there is no tutorial manager, or when no
        // enter-lobby tutorial is executable (int.MinValue) and none is in progress.
        if (MonoSingleton<GameManager>.Instance.TutorialManager == null ||
            MonoSingleton<GameManager>.Instance.TutorialManager.GetExecutableTutorialIndex(TutorialCondition_Event.Event_EnterLobby) == int.MinValue &&
            !MonoSingleton<GameManager>.Instance.TutorialManager.IsTutorialInprogress())
        {
            RequestEvent();
        }

        // Runs as a coroutine because the friend list can only be requested after login completes.
        StartCoroutine(RequestPackets());

		if(MonoSingleton<StageManager>.Instance.StoryModeManager != null){
			MonoSingleton<StageManager>.Instance.StoryModeManager.IsPlayedStoryMode = false;
		}
		if(MonoSingleton<UIManager>.Instance.ShopWindow != null)
			MonoSingleton<UIManager>.Instance.ShopWindow.IsShowPromotion = true;

        MonoSingleton<GPGSManager>.Instance.FindGooglePlayGames();
        MonoSingleton<UIManager>.Instance.EventListWindow.FindPromotionButton();
    }

	/// <summary>
	/// Both booking flags can be set at once; the house is rebuilt only once, then each booked
	/// window opens and its flag is cleared so it fires only once.
	/// </summary>
	private bool CheckGoInventory(){ // 인벤토리로 가는지 확인
		bool bCheck = false;
		if(MonoSingleton<UIManager>.Instance.IsBookedGoInventory || MonoSingleton<UIManager>.Instance.IsBookedGoItemInventory)
			VisitMyHouse();

		if(MonoSingleton<UIManager>.Instance.IsBookedGoInventory){
			MonoSingleton<UIManager>.Instance.StatusWindowOpen(false, null);
			MonoSingleton<UIManager>.Instance.IsBookedGoInventory = false;
			bCheck = true;
		}
		if(MonoSingleton<UIManager>.Instance.IsBookedGoItemInventory){
			MonoSingleton<UIManager>.Instance.OpenItemInventory(false);
			MonoSingleton<UIManager>.Instance.IsBookedGoItemInventory = false;
			bCheck = true;
		}

		return bCheck;
	}

	/// <summary>
	/// Yields one frame at a time for as long as IsLogin is false, then requests the friend list
	/// only if that packet's cooldown has elapsed.
	/// </summary>
	private IEnumerator RequestPackets() {

		while(!MonoSingleton<NetworkManager>.Instance.IsLogin())
		{
			yield return null;
		}

		if(MonoSingleton<NetworkManager>.Instance.IsEndPacketCool(AC.EPacketID.PID_FRIEND_LIST_REQ))
			MonoSingleton<FriendManager>.Instance.RequestFriendList();
	}

	/// <summary>
	/// Set only in LobbyOpenPromotion and never cleared in this class, so promotions open at most
	/// once per scene instance.
	/// </summary>
	private bool m_OpenedPromotion;
	/// <summary>
	/// Ignored while the lobby is hidden. The six promotion types are opened in this order and
	/// InitDepth runs after all of them.
	/// </summary>
	public void LobbyOpenPromotion(){
		if (!m_Show)
			return;

		if (m_OpenedPromotion)
			return;
		
		m_OpenedPromotion = true;
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Special);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Starter);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.OnePlus);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Others1);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Others2);
		MonoSingleton<PromotionManager>.Instance.OpenPromotion(PromotionManager.Type.Others3);
		MonoSingleton<PromotionManager>.Instance.InitDepth();
	}

	private void RequestEvent(){
		// If the attendance reward has not been received, only the attendance request is sent
		// here; otherwise promotions open directly.
		if(!MonoSingleton<AccountManager>.Instance.LogInReward) { // 매일 한번 요청
			MonoSingleton<NetworkManager>.Instance.RequestAttendanceReward();
		} else {
            LobbyOpenPromotion();
		}

		MonoSingleton<NetworkManager>.Instance.RequestServerEventList();
		MonoSingleton<NetworkManager>.Instance.RequestSeverAchievementEventList();
		// 스타터, 1+1이벤트 존재시
		if(MonoSingleton<PromotionManager>.Instance.IsLobbyPromotion || MonoSingleton<SeltariaManager>.Instance.IsHaveGift){
			MonoSingleton<NetworkManager>.Instance.RequestPromotionGiftBox();
		}
		MonoSingleton<NetworkManager>.Instance.RequestSoulStoneList();
		// Runs only for non-guest accounts when no account change is flagged.
		if(!MonoSingleton<AchievementManager>.Instance.IsAccountChange)
			if (!DalvoFen.Instance.IsGuest)
			{
				MonoSingleton<NetworkManager>.Instance.RequestJoinSeltariaAchievement();
				PlatformIdInfo platformIDInfo = DalvoFen.Instance.LoggedInPlatformId;
				var info = MonoSingleton<AchievementManager>.Instance.GetAchievementInfo(Constants.SeltariaJoinAchievementID);
				// Returning here also skips the friend-point popup, the shop flag and the gacha
				// mark below.
				if (info == null)
					return;
				
				// An empty or "0" FacebookId is counted as the GoogleAuth cash gain; any other
				// value counts as FacebookAuth.
				if(string.IsNullOrEmpty(platformIDInfo.FacebookId) || platformIDInfo.FacebookId == "0"){ // fb 중복
					MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.GoogleAuth, info.Reward1Value);
				} else {
					MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.FacebookAuth, info.Reward1Value);
				}
			}
		
		// The gained points are shown once and then reset to 0, so a later RequestEvent does not
		// repeat the popup.
		if(MonoSingleton<AccountManager>.Instance.GainFriendPoint != 0){
			MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format(
				MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_AcceptRemainFriendPoint, Constants.Language.Count), MonoSingleton<AccountManager>.Instance.GainFriendPoint),
				PopupWindow.PopupType.OK, null, null, null, null , "symbol_system");

			MonoSingleton<AccountManager>.Instance.GainFriendPoint = 0;
		}

		MonoSingleton<UIManager>.Instance.NameTagWindow.SetNew(HousingManager.TYPE.shop, false);

		// The gacha "new" mark is only ever set here, never cleared, and only when GuideWindow
		// exists.
		if(MonoSingleton<ShopManager>.Instance.IsHaveFreeNormalGacha() || MonoSingleton<ShopManager>.Instance.IsHaveFreePremiumGacha()){
			if (MonoSingleton<UIManager>.Instance.GuideWindow != null)
				MonoSingleton<UIManager>.Instance.GuideWindow.SetGachaNew(true);
		}
	}


	void OnDestroy()
	{
		// Drops all subscribers so no listener is invoked through this destroyed manager.
		OnVisitMyHouse = null;
	}



	void Update()
	{
		// Hidden mode: the only reaction is a popup on the team collider, and releases over UI are
		// ignored.
		if(!m_Show){

			if(Input.GetMouseButtonUp(0)){
				if(UICamera.isOverUI){
					return;
				}
	
				Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				RaycastHit hit;
				if( Physics.Raycast(ray, out hit))
				{
					switch(hit.collider.name){
					case "ColliderTeam":
						MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_UpdateAfter, Constants.Language.Count), PopupWindow.PopupType.OK, null , null, null, null, "symbol_system");
						break;
					}
				}
			}
			return;
		}

		// Shown mode: the press records the time, and the release decides whether it was a tap.
		if (Input.GetMouseButtonDown(0))
		{
			m_fButtonDownTime = MonoSingleton<TimeManager>.Instance.GetRealTime();
		}
		if (Input.GetMouseButtonUp(0))
		{
			if(UICamera.isOverUI)
				return;

			// A release while the camera is dragging is not treated as a tap.
			if(m_LobbyCamera == null || !m_LobbyCamera.Drag){
				// The tap window is 0.2 s; for example, a press at 10.00 and a release at 10.15
				// gives 0.15 and counts as a tap, while a release at 10.25 is ignored.
				if (MonoSingleton<TimeManager>.Instance.GetRealTime() - m_fButtonDownTime < 0.2f)
				{
					Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
					RaycastHit hit;
					if( Physics.Raycast(ray, out hit))
					{
						// Stays true only when a lobby building handled the tap; the camera input
						// is then cancelled so the tap does not also move the view.
						bool bChildInput = true;
	
						// Tapping the champ or a minimon sends EVENT_REST and leaves camera input
						// alone.
						if( hit.collider.gameObject.layer == Constants.ChampLayer ){
							Champ champ = hit.collider.GetComponent<Champ>();
							champ.SendFSMEvent(FSMEventID.EVENT_REST);
							bChildInput = false;
						} else if(hit.collider.gameObject.layer == Constants.MinimonLayer ){
							Minimon minimon = hit.collider.GetComponent<Minimon>();
							minimon.SendFSMEvent(FSMEventID.EVENT_REST);
							bChildInput = false;
						} else {
	
							// Building taps are ignored while the housing window is open or
							// another user's house is shown.
							if(MonoSingleton<UIManager>.Instance.HousingWindow.IsOpen())
							{
								bChildInput = false;
								return;
							}

							if(m_VisitUser){
								bChildInput = false;
								return;
							}
							switch (hit.collider.name) {
							case "ColliderHistory":
								MonoSingleton<UIManager>.Instance.AchievementWindow.Open();
								break;
							case "ColliderHousing":
								OnClickHousing();
								break;
							case "ColliderCollection":
								MonoSingleton<UIManager>.Instance.CollectionWindow.Open();
								break;
							case "ColliderTeam":
								OnClickTeam();
								break;
							case "ColliderShop":
								OnClickShop();
								break;
							case "ColliderFriend":
								MonoSingleton<UIManager>.Instance.FriendsWindow.Open();
								break;
							case "ColliderGuild":
								MonoSingleton<UIManager>.Instance.GuildWIndow.Open();
								break;
							case "ColliderOption":
								MonoSingleton<UIManager>.Instance.OptionWindow.Open();
								break;
							case "ColliderTravel":
								OnClickTravel();
								break;
							case "ColliderMailBox":
								OnClickMailBox();
								break;
							default:
								bChildInput = false;
								break;
							}
						}
	
						if (bChildInput)
						{
							if (m_LobbyCamera != null) 
								m_LobbyCamera.InputCancel();
						}
					}
				}
			}
		}
	}

	private void OnClickHousing(){
		MonoSingleton<UIManager>.Instance.HousingWindow.Open();
	}

	private void OnClickShop()
	{
		MonoSingleton<UIManager>.Instance.ShopWindow.Open();
	}

	private void OnClickTravel()
	{
		MonoSingleton<UIManager>.Instance.StageWindow.Open();
	}

	private void OnClickMailBox()
	{
		MonoSingleton<UIManager>.Instance.PostWindow.Open();
	}

	private void OnClickTeam()
	{
		MonoSingleton<UIManager>.Instance.StatusWindowOpen();
	}
	
	public override void NetworkReady(){
		base.NetworkReady();

		SetMyCharacters();
	}

	/// <summary>
	/// Re-reads the player's actors from ActorManager; the loop reads Minimons[0..2] whenever the
	/// array is not null.
	/// </summary>
	public void SetMyCharacters()
	{
		SetChamp(MonoSingleton<ActorManager>.Instance.Champ);

		// 미니몬 세팅
		if(MonoSingleton<ActorManager>.Instance.Minimons != null){
			for(int i = 0 ; i<3;i++){
				SetMinimon(i, MonoSingleton<ActorManager>.Instance.Minimons[i]);
			}
		}
	}

	/// <summary>
	/// A null champ hides the champ name tag. Level, ELv and Id fall back to 0 when CharacterInfo
	/// is null.
	/// </summary>
	public void SetChamp(Champ champ){
		m_Champ = champ;
		if(m_Champ != null)
		{
			m_Champ.Show();
			m_Champ.transform.position = m_tranChampPos.transform.position;
			m_Champ.transform.rotation = m_tranChampPos.transform.rotation;
			m_Champ.transform.localScale = m_Champ.ActorInfo.LobbyScale;
			m_Champ.FSMManager.SetLobbyIdleState();

			if(MonoSingleton<UIManager>.Instance.NameTagWindow != null){
				MonoSingleton<UIManager>.Instance.NameTagWindow.SetNameTag(Constants.CharacterSlotType.Champ, m_Champ.ActorInfo.Shortname, m_Champ.CharacterInfo != null ? (uint)m_Champ.CharacterInfo.Lv : 0, m_Champ.ActorInfo.RankType, m_Champ.ActorInfo.MutationType, m_Champ.CharacterInfo != null ? (uint)m_Champ.CharacterInfo.ELv : 0, m_Champ.CharacterInfo != null ? (uint)m_Champ.CharacterInfo.Id : 0);
			}
		} else {
			if(MonoSingleton<UIManager>.Instance.NameTagWindow != null)
				MonoSingleton<UIManager>.Instance.NameTagWindow.SetActiveNameTag(Constants.CharacterSlotType.Champ, false);
		}
	}

	/// <summary>
	/// iSlotIndex must be 0–2; the name tag slot is the index plus one, so slot 0 is cast to
	/// CharacterSlotType value 1.
	/// </summary>
	public void SetMinimon(int iSlotIndex, Minimon minimon){
		m_arrMinimon[iSlotIndex] = minimon;

		// UnityEngine.Object converts to false both for null and for destroyed objects, so a
		// destroyed minimon takes the else branch.
		if(m_arrMinimon[iSlotIndex])
		{
			m_arrMinimon[iSlotIndex].transform.position = m_arrMinimonPos[iSlotIndex].transform.position;
			m_arrMinimon[iSlotIndex].transform.rotation = m_arrMinimonPos[iSlotIndex].transform.rotation;
			m_arrMinimon[iSlotIndex].transform.localScale = m_arrMinimon[iSlotIndex].ActorInfo.LobbyScale;
			m_arrMinimon[iSlotIndex].FSMManager.SetLobbyIdleState();

			if(MonoSingleton<UIManager>.Instance.NameTagWindow != null)
				MonoSingleton<UIManager>.Instance.NameTagWindow.SetNameTag((Constants.CharacterSlotType)(iSlotIndex+1),m_arrMinimon[iSlotIndex].ActorInfo.Shortname, m_arrMinimon[iSlotIndex].CharacterInfo != null ? (uint)m_arrMinimon[iSlotIndex].CharacterInfo.Lv : 0, m_arrMinimon[iSlotIndex].ActorInfo.RankType, m_arrMinimon[iSlotIndex].ActorInfo.MutationType, m_arrMinimon[iSlotIndex].CharacterInfo != null ? (uint)m_arrMinimon[iSlotIndex].CharacterInfo.ELv : 0, m_arrMinimon[iSlotIndex].CharacterInfo != null ? (uint)m_arrMinimon[iSlotIndex].CharacterInfo.Id : 0);
		} else {
			if(MonoSingleton<UIManager>.Instance.NameTagWindow != null)
				MonoSingleton<UIManager>.Instance.NameTagWindow.SetActiveNameTag((Constants.CharacterSlotType)(iSlotIndex+1), false);
		}
	}

	#region HousingView
	/// <summary>
	/// Does nothing when already shown or while visiting. m_Show is set before VisitMyHouse so that
	/// VisitMyHouse shows the actors and LobbyOpenPromotion passes its guard.
	/// </summary>
	public void Show()
	{
		if(m_Show)
		{
			return;
		}

		if(this.IsVisit) 
		{ 
			return; 
		}

		m_Show = true;

		VisitMyHouse();
		this.ShowHousing();
		MonoSingleton<ActorManager>.Instance.ShowAllActor();

		// The account window reopens only when the housing window is closed.
		if(!MonoSingleton<UIManager>.Instance.HousingWindow.IsOpen())
			MonoSingleton<UIManager>.Instance.AccountWindow.Open();
	}

	/// <summary>
	/// Mirror of Show: it hides the house root, all actors and the account window. The visit flag
	/// is not changed.
	/// </summary>
	public void Hide()
	{
		if(!m_Show)
		{
			return;
		}

		m_Show = false;

		this.HideHousing();
		MonoSingleton<ActorManager>.Instance.HideAllActor();

		MonoSingleton<UIManager>.Instance.AccountWindow.Close();
	}

	#region "Housing"


	// HousingMode Setting
	public bool IsShowHousing()
	{
		return m_House.gameObject.activeSelf;
	}

	public void ShowHousing()
	{
		if(!IsShowHousing())
			m_House.gameObject.SetActive(true);
	}

	public void HideHousing()
	{
		if(IsShowHousing())
			m_House.gameObject.SetActive(false);
	}

	/// <summary>
	/// The skin is placed first so its anchors exist before the other items are parented to them.
	/// </summary>
	private void SetMyHousingItems(){
		if(MonoSingleton<UIManager>.Instance.NameTagWindow != null)
			MonoSingleton<UIManager>.Instance.NameTagWindow.SetActivateAllHousingNameTag(true);

		if(MonoSingleton<HousingManager>.Instance.CurrentSkin != null){
			SetHousingItem(MonoSingleton<HousingManager>.Instance.CurrentSkin);
		} else {
			SetDefaultHousingItem(ItemManager.EquipPosition.Skin);
		}

		List<ItemManager.EquipPosition> positionList = new List<ItemManager.EquipPosition>();

		// Collects every position value from Collection up to, but not including, 110; equipped
		// ones are removed below, and each one left gets its default item.
		for(ItemManager.EquipPosition equipPos = ItemManager.EquipPosition.Collection; (int)equipPos < 110; equipPos++)
		{
			positionList.Add(equipPos);
		}
		
		// For example, if SortedIconEquip holds items for Collection and Shop, those two are
		// removed from the list and placed, and every other position gets its default.
		for(int i = 0; i < MonoSingleton<HousingManager>.Instance.SortedIconEquip.Count; i++){
			AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM housing = MonoSingleton<HousingManager>.Instance.SortedIconEquip[i];
			
			if(housing != null){
				ItemManager.EquipPosition equipPos = (ItemManager.EquipPosition)housing.EquipPos;
				positionList.Remove(equipPos);
				SetHousingItem(housing);
			}
		}
		
		for(int i = 0; i < positionList.Count; i++){
			ItemManager.EquipPosition equipPos = positionList[i];
			SetDefaultHousingItem(equipPos);
		}
	}
	
	/// <summary>
	/// An unknown item id places nothing, but the event list and quick menu visibility are still
	/// refreshed.
	/// </summary>
	public void SetHousingItem(AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM housingItem)
	{ // 장착 장비 아니면 유지, 장착 아이템 하우징에 등록, 장착한 아이템이 빠진다면 해당 번째는 초기화

		if(housingItem == null)
			return;

		ItemInfo housingItemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(housingItem.Id);
		
		// 하우징은 이름태그
		if(housingItemInfo != null) {
			SetHousingItem(housingItemInfo);
		}

		// Both windows are hidden in preview mode or while visiting and shown otherwise.
		MonoSingleton<UIManager>.Instance.EventListWindow.gameObject.SetActive(MonoSingleton<HousingManager>.Instance.IsPreviewMode || this.IsVisit ? false : true);
		MonoSingleton<UIManager>.Instance.QuickMenuWindow.gameObject.SetActive(MonoSingleton<HousingManager>.Instance.IsPreviewMode || this.IsVisit ? false : true);
	}

	public void SetDefaultHousingItem(ItemManager.EquipPosition equipPosition)
	{ // 해당 위치 인벤토리 장착 아이템 제거
		// Each call builds the default item for one position from HousingManager's table.
		ItemInfo itemInfo = MonoSingleton<HousingManager>.Instance.GetItemDefaultInfo(equipPosition);

		SetHousingItem(itemInfo);
	}
	
	/// <summary>
	/// The prefab is instantiated before anything is destroyed, so a failed load leaves the current
	/// item in place.
	/// </summary>
	private void SetHousingItem(ItemInfo housingItemInfo)
	{
		GameObject housing = MonoSingleton<ResourceManager>.Instance.InstantiateResource(housingItemInfo.Prefab, true) as GameObject;
		if(housing == null) return;
		
		int housingIndex = MonoSingleton<ItemManager>.Instance.EquipPositionToIndex(housingItemInfo.EquipPosition);

		// Object.Destroy is deferred to the end of the frame, so an old skin destroyed here still
		// has its anchors and children when ChangeHousingSkin moves them.
		if(m_HousingObject[housingIndex] != null){ // 설정된 하우징 삭제
			GameObject.Destroy(m_HousingObject[housingIndex]);
		}
		
		m_HousingObject[housingIndex] = housing;
		
		if(housingItemInfo.EquipPosition == ItemManager.EquipPosition.Skin){ // 하우징
			housing.transform.parent = m_House;
			// Placed items survive a skin change because their anchors' children are carried over
			// to the new skin.
			ChangeHousingSkin(housing.transform);
		} else {
			// Non-skin items use the same index into m_HousingPositions as into m_HousingObject
			// and sit at that anchor's origin.
			housing.transform.parent = m_HousingPositions[housingIndex];
			housing.transform.localPosition = Vector3.zero;
			housing.transform.localRotation = Quaternion.identity;
			
			//이름태그
			Transform labelTrans = housing.transform.Find("LabelPosition");
			
			if(labelTrans == null)
				return;
			
			MonoSingleton<UIManager>.Instance.NameTagWindow.SetHousingNameTag(labelTrans, housingItemInfo.EquipPosition);

			// The visit window's name tag is anchored to the TeamManager item's label.
			if(housingItemInfo.EquipPosition == ItemManager.EquipPosition.TeamManager)
			{
				MonoSingleton<UIManager>.Instance.VisitWindow.SetAnchor(labelTrans);
			}
		}
	}
	
	private void ChangeHousingSkin(Transform housingSkinObject)
	{
		for(int i = 0; i < 10; i++)
		{
			// Find returns null for a path the skin lacks, and that anchor becomes null for later
			// placements.
			Transform newPosition = housingSkinObject.Find(m_HousingPositionObjectName[i]);
			ChangeParent(m_HousingPositions[i], newPosition);
			m_HousingPositions[i] = newPosition;
		}
	}
	
	private void ChangeParent(Transform oldParent, Transform newParent)
	{
		// The first skin has no previous anchors, so there is nothing to move.
		if(oldParent == null)
			return;
		
		for(int i = 0; i < oldParent.childCount; i++)
		{
			Transform child = oldParent.GetChild(i);
			child.parent = newParent;
			child.localPosition = Vector3.zero;
			child.localRotation = Quaternion.identity;
		}
	}

	/// <summary>
	/// Maps Collection + n to anchor n; for example, Collection + 3 returns the anchor found at
	/// "Positions/04_History". Values outside the 10 anchors return null.
	/// </summary>
	public Transform GetHousingItemPosition(ItemManager.EquipPosition housingItemType)
	{
		if((int)housingItemType < (int)ItemManager.EquipPosition.Collection || (int)housingItemType >= (int)ItemManager.EquipPosition.Collection + m_HousingPositions.Length)
		return null;

		return m_HousingPositions[(int)housingItemType - (int)ItemManager.EquipPosition.Collection];
	}

	#endregion

	/// <summary>
	/// 다른 유저의 본진을 방문한다.
	/// </summary>
	/// <param name="username">방문할 유저의 닉네임</param>
	/// <param name="listCharacter">방문할 유저의 캐릭터 목록</param>
	/// <param name="listItem">방문할 유저의 아이템 목록</param>
	public void VisitUser(string username, IList<AC.S_USER_INFO.Types.S_CHARACTER> listCharacter, IList<AC.S_USER_INFO.Types.S_HOUSING_ITEM> listItem)
	{
		// Only runs when the current scene object carries a LobbySceneManager.
		LobbySceneManager sceneManager = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		if(sceneManager == null)
		{
			return;
		}

		m_VisitUser = true;

		#region 하우징 정보 변경

		// Walks from Skin down to Collection, so the skin is placed first. When several items
		// share a position, the last match in listItem wins; a position with no match gets its
		// default.
		for (ItemManager.EquipPosition equipPos = ItemManager.EquipPosition.Skin; (int)equipPos >= (int)ItemManager.EquipPosition.Collection; equipPos--)
		{
			ItemInfo housing = null;
			if (listItem != null)
			{
				for (int i = 0;i < listItem.Count;++i)
				{
					ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo(listItem[i].Id);
					if (info != null && info.EquipPosition == equipPos)
					{
						housing = info;
					}
				}
			}
			
			if (housing != null)
			{
				SetHousingItem(housing);
			}
			else
			{
				SetDefaultHousingItem(equipPos);
			}
		}
		
		if(MonoSingleton<UIManager>.Instance.NameTagWindow != null)
			MonoSingleton<UIManager>.Instance.NameTagWindow.SetActivateAllHousingNameTag(false);

		if(MonoSingleton<UIManager>.Instance.EventListWindow != null)
			MonoSingleton<UIManager>.Instance.EventListWindow.Close();

        MonoSingleton<UIManager>.Instance.QuickMenuWindow.gameObject.SetActive(false);

        #endregion

		// champ 숨김
		MonoSingleton<ActorManager>.Instance.HideAllActor();
		m_Champ = null;
		m_arrMinimon[0] = null;
		m_arrMinimon[1] = null;
		m_arrMinimon[2] = null;
		MonoSingleton<UIManager>.Instance.NameTagWindow.SetActiveNameTag(Constants.CharacterSlotType.Minimon1, false);
		MonoSingleton<UIManager>.Instance.NameTagWindow.SetActiveNameTag(Constants.CharacterSlotType.Minimon2, false);
		MonoSingleton<UIManager>.Instance.NameTagWindow.SetActiveNameTag(Constants.CharacterSlotType.Minimon3, false);

		// 방문자 계정창 설정
		MonoSingleton<UIManager>.Instance.AccountWindow.SetMyName(username);
		MonoSingleton<UIManager>.Instance.VisitWindow.SetVisitNameTag(true);

		// 메인캐릭(챔프 생성) 
		// 미니몬(최대3개) 생성
		int iSetMinimonPosition = 0;
		int iSetChampCount = 0;
		// Entries with id 0 or an unknown actor are skipped. Only the first champ and the first
		// three minimons are used, in list order; for example, [minimon A, champ B, champ C,
		// minimon D] gives B as champ, A in slot 0, D in slot 1, and C is ignored.
		for (int i = 0; i < listCharacter.Count; ++i)
		{
			if(listCharacter[i].Id == 0)
				continue;

			ActorInfo actorCharInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(listCharacter[i].Id);
			if (actorCharInfo == null)
				continue;

			if (actorCharInfo.ActorMainType == Constants.ActorMainType.Champ)
			{
				if(iSetChampCount > 0)
					continue;

				// 챔프
				GameObject charObj = MonoSingleton<ResourceManager>.Instance.InstantiateResource(actorCharInfo.Prefab, true) as GameObject;

				Champ champ = charObj.GetComponent<Champ>();
				// Once the prefab is instantiated, it is kept even if the component is missing;
				// the entry is then skipped without counting.
				if (champ == null) continue;

				// 계정창 대표프로필
				MonoSingleton<UIManager>.Instance.AccountWindow.SetMyThumb(actorCharInfo);

				champ.CharacterInfo = MonoSingleton<ActorManager>.Instance.ConvertUserInfoToCharacterInfo(listCharacter[i]);
				SetChamp(champ);
				charObj.transform.position = m_tranChampPos.transform.position;
				charObj.transform.rotation = m_tranChampPos.transform.rotation;
				charObj.transform.localScale = actorCharInfo.LobbyScale;

				iSetChampCount++;
			}
			else if (actorCharInfo.ActorMainType == Constants.ActorMainType.Minimon)
			{
				if (iSetMinimonPosition >= 3)
					continue;

				GameObject charObj = MonoSingleton<ResourceManager>.Instance.InstantiateResource(actorCharInfo.Prefab, true) as GameObject;

				Minimon minimon = charObj.GetComponent<Minimon>();
				if (minimon == null) continue;

				minimon.CharacterInfo = MonoSingleton<ActorManager>.Instance.ConvertUserInfoToCharacterInfo(listCharacter[i]);
				SetMinimon(iSetMinimonPosition, minimon);
				charObj.transform.position = m_arrMinimonPos[iSetMinimonPosition].transform.position;
				charObj.transform.rotation = m_arrMinimonPos[iSetMinimonPosition].transform.rotation;
				charObj.transform.localScale = actorCharInfo.LobbyScale;

				iSetMinimonPosition++;
			}
		}

		if(m_LobbyCamera != null){
			m_LobbyCamera.MoveToCenter();
		}
	}

	/// <summary>
	/// 내 본진으로 다시 돌아온다.
	/// </summary>
	public void VisitMyHouse(bool canOpenPromotion = true)
	{
		m_VisitUser = false;

        if (m_Show)
        {
            MonoSingleton<ActorManager>.Instance.ShowAllActor();
        }

        if(MonoSingleton<UIManager>.Instance.NameTagWindow != null)
			MonoSingleton<UIManager>.Instance.NameTagWindow.SetActivateAllHousingNameTag(true);

		if(MonoSingleton<UIManager>.Instance.EventListWindow != null)
			MonoSingleton<UIManager>.Instance.EventListWindow.Open();
		
		// 나의 캐릭과 하우징 아이템 정보 다시 가져와 표시
		SetMyCharacters();
		SetMyHousingItems();
		MonoSingleton<AccountManager>.Instance.SetAccountInfoToUI();
		
		// 리스너 호출
		if(OnVisitMyHouse != null){
			OnVisitMyHouse();
		}

		// Promotions follow the same tutorial condition as Start; Start passes false so they are
		// not opened twice on entry.
		if(canOpenPromotion){
	        if(MonoSingleton<GameManager>.Instance.TutorialManager == null ||
	           MonoSingleton<GameManager>.Instance.TutorialManager.GetExecutableTutorialIndex(TutorialCondition_Event.Event_EnterLobby) == int.MinValue &&
	           !MonoSingleton<GameManager>.Instance.TutorialManager.IsTutorialInprogress())
	        {
	            LobbyOpenPromotion();
	       	}
        }
	}

	#endregion

	/// <summary>
	/// Destroys whatever champ and minimons are currently referenced, which after VisitUser are the
	/// visited user's instances. The fields keep their references afterwards.
	/// </summary>
	public void DestroyActors()
	{
		if(m_Champ != null) // 프리팹 유지로 인한 삭제처리
			GameObject.Destroy(m_Champ.gameObject);
		for(int i = 0; i<3; i++){
			if(m_arrMinimon[i] != null)
				GameObject.Destroy(m_arrMinimon[i].gameObject);
		}
	}

	public override bool ParseChatText(string text)
	{
		// The lobby always returns false here, so it consumes no chat text.
		return false;
	}
}
