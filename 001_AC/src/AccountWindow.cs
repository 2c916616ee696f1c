/*
 * Runs the account panel: a header with name, title, level and thumbnail, plus sub-panels for
 * account details, the title list, level rewards and VIP rewards. m_Mode records which sub-panel
 * is showing. ChangeMode is the one place that opens the chosen panel, closes the others and turns
 * the arrow. The list buttons toggle between their own mode and AccountDetail. The header button
 * goes from Default to AccountDetail, or plays the header animation in reverse before returning to
 * Default.
 */
using UnityEngine;
using System.Collections;
using AC;

public class AccountWindow : BaseWindow
{
	/// <summary>
	/// Count comes after the real modes; ChangeMode and RefreshWindow only record it and change
	/// nothing else.
	/// </summary>
	public enum Mode
	{
		Default = 0,
		AccountDetail,
		TitleList,
		RewardList,
		VipRewardList,
		Count,
	}
	public Mode m_Mode = Mode.Default;

	UILabel m_lblMyName;
	UILabel m_lblMyTitle;
	// 계정레벨 표시
	UILabel m_lblMyLevel;

	// 썸네일이미지
	UISprite m_sprMyThumb;

	UISprite m_sprArrow;

	public AccountDetailWindow AccountDetailWindow;
	public AccountTitleWindow AccountTitlesWindow;
	public AccountRewardWindow AccountRewardWindow;

    GameObject m_SelectTitleList;				// 계정 정보화면의 타이틀선택창
	GameObject m_SelectAccountReward;	// 계정 보상리스트 버튼부분
	GameObject m_SelectVipReward;		// VIP 상점 버튼부분

	UIPlayAnimation m_OpenAni;
	/// <summary>
	/// True while CloseDetailAni is running, so repeated clicks cannot start a second closing
	/// animation.
	/// </summary>
	bool bPlayAni;

	public void OnClickAccountDetail()
	{
		LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();
		// Nothing happens while the lobby scene reports IsVisit.
		if (lobbyScene && lobbyScene.IsVisit)
		{
			return;
		}

		if (m_Mode == Mode.Default)
		{
			// From Default the animation direction is set forward and the mode moves to
			// AccountDetail; from any other mode the detail area closes through the reverse
			// animation.
			m_OpenAni.playDirection = AnimationOrTween.Direction.Forward;
			ChangeMode(Mode.AccountDetail);
		}
		else
		{
			if (bPlayAni)
			{
				return;
			}

			bPlayAni = true;
			StartCoroutine(CloseDetailAni());
		}
	}

	IEnumerator CloseDetailAni()
	{
		m_OpenAni.playDirection = AnimationOrTween.Direction.Reverse;
		m_OpenAni.Play(true);
		// The mode switches to Default after half the clip length, e.g. 0.3 s for a 0.6 s clip,
		// while the reverse animation may still be playing.
		yield return new WaitForSeconds(m_OpenAni.animation.clip.length / 2);

		bPlayAni = false;

		ChangeMode(Mode.Default);
	}

    // 타이틀 리스트 열고 닫기 
	public void OnClickTitleList()
	{
		m_SelectAccountReward.SetActive(false);
		m_SelectVipReward.SetActive(false);
        // A second click on the same list button returns to AccountDetail, and that case also
        // clears every selection highlight.
        if (m_Mode == Mode.TitleList)
        {
            ChangeMode(Mode.AccountDetail);
        }
        else
        {
			m_SelectTitleList.SetActive(true);
            ChangeMode(Mode.TitleList);
			// Redraws the header and, because the mode is now TitleList, the detail and title
			// panels too.
			RefreshWindow(true);
        }
	}

	public void OnClickRewardList()
	{
		m_SelectTitleList.SetActive(false);
		m_SelectVipReward.SetActive(false);
		if (m_Mode == Mode.RewardList)
		{
			ChangeMode(Mode.AccountDetail);
		}
		else
		{
			m_SelectAccountReward.SetActive(true);
			ChangeMode(Mode.RewardList);
		}
	}

	public void OnClickVipRewardList()
	{
		m_SelectTitleList.SetActive(false);
		m_SelectAccountReward.SetActive(false);

		if (m_Mode == Mode.VipRewardList)
		{
			ChangeMode(Mode.AccountDetail);
		}
		else
		{
			m_SelectVipReward.SetActive(true);
			ChangeMode(Mode.VipRewardList);
		}
	}

	public void OnClickAttendance()
	{
		UIManager.Instance.AttendanceWindow.Open(false);
	}

    // 하위 창 닫기 클릭 
	public void OnClickClose()
	{
		ChangeMode(Mode.AccountDetail);
	}

	/// <summary>
	/// The setter only records the mode. Unlike ChangeMode, it opens or closes no panels and does
	/// not turn the arrow.
	/// </summary>
	public Mode CurrentMode
	{ 
		get
		{
			return m_Mode;
		}
		set
		{
			m_Mode = value;
		}
	}

	public string MyName
	{
		get
		{
			return m_lblMyName.text;
		}
	}

	protected override void Init()
	{
		base.Init();

		m_lblMyName = transform.Find("Root1/LabelMyname").GetComponent<UILabel>();
		m_lblMyTitle = transform.Find("Root1/LabelTitleName").GetComponent<UILabel>();
		m_lblMyLevel = transform.Find("Root1/LabelAccLevel").GetComponent<UILabel>();

		m_sprMyThumb = transform.Find("Root1/MyThumb").GetComponent<UISprite>();
		m_sprArrow = transform.Find("Root1/User_normal/SpriteArrow").GetComponent<UISprite>();

		AccountDetailWindow = transform.Find("Root2").GetComponent<AccountDetailWindow>();
		AccountTitlesWindow = transform.Find("ListTitle").GetComponent<AccountTitleWindow>();
		AccountRewardWindow = transform.Find("ListAccountReward").GetComponent<AccountRewardWindow>();
		m_OpenAni = transform.Find("Root1").GetComponent<UIPlayAnimation>();

		m_SelectTitleList = transform.Find("Root2/ButtonTitleList/Select").gameObject;
		m_SelectAccountReward = transform.Find("Root2/ButtonAccountLVRewardList/select").gameObject;
		m_SelectVipReward = transform.Find("Root2/ButtonAccountVIPRewardList/Select").gameObject;
	}

	public void ChangeMode(Mode mode)
	{
		m_Mode = mode;
		switch (mode)
		{
			case Mode.Default:
				AccountDetailWindow.Close();
				// The title window is closed only if it is open, because its Close also clears the
				// title manager's new flags.
				if (AccountTitlesWindow.IsOpen())
				{
					AccountTitlesWindow.Close();
				}
				AccountRewardWindow.Close();
				UIManager.Instance.VipRewardWindow.Close();
				break;
			case Mode.AccountDetail:
				// 타이틀 리스트 선택창 닫고
				m_SelectTitleList.SetActive(false);
				m_SelectAccountReward.SetActive(false);
				m_SelectVipReward.SetActive(false);
				AccountDetailWindow.Open();
				if (AccountTitlesWindow.IsOpen())
				{
					AccountTitlesWindow.Close();
				}
				AccountRewardWindow.Close();
				UIManager.Instance.VipRewardWindow.Close();
				break;
			case Mode.TitleList:
				AccountTitlesWindow.Open();
				AccountRewardWindow.Close();
				UIManager.Instance.VipRewardWindow.Close();
				break;
			case Mode.RewardList:
				if (AccountTitlesWindow.IsOpen())
				{
					AccountTitlesWindow.Close();
				}
				AccountRewardWindow.Open();
				UIManager.Instance.VipRewardWindow.Close();
				break;
			case Mode.VipRewardList:
				if (AccountTitlesWindow.IsOpen())
				{
					AccountTitlesWindow.Close();
				}
				AccountRewardWindow.Close();
				UIManager.Instance.VipRewardWindow.Open();
				break;
			case Mode.Count:
				break;
			default:
				break;
		}

		ArrowRefresh();
	}

	public void ArrowRefresh()
	{
		// The arrow gets one rotation in Default and another in every other mode.
		if (m_Mode != Mode.Default)
			m_sprArrow.gameObject.transform.localRotation = new Quaternion(180f, 0f, 0f, 0f);
		else
			m_sprArrow.gameObject.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
	}

	public void RefreshWindow(bool bRePos = true)
	{
		SetMyLevel((uint)AccountManager.Instance.AccountLevel);
		SetMyThumb(AccountManager.Instance.DelegateChampID);

		// With Title 0 the title label is left as it was.
		if (AccountManager.Instance.Title != 0)
		{
			TitleInfo info = TitleManager.Instance.GetTitleInfo((uint)AccountManager.Instance.Title);
			SetMyTitle(UIManager.Instance.GetUIString(info.Name));
		}

		// Only AccountDetail and TitleList have sub-panels redrawn here; the reward modes get just
		// the header update above.
		switch (m_Mode)
		{
			case Mode.Default:
				break;
			case Mode.AccountDetail:
				AccountDetailWindow.RefreshWindow();
				break;
			case Mode.TitleList:
				AccountDetailWindow.RefreshWindow();
				AccountTitlesWindow.RefreshWindow(bRePos);
				break;
			case Mode.RewardList:
				break;
			case Mode.VipRewardList:
				break;
			case Mode.Count:
				break;
			default:
				break;
		}
	}

	public void SetMyLevel(uint level)
	{
		m_lblMyLevel.text = level.ToString();
	}

	public void SetMyThumb(uint ProtoID)
	{
		// An ID of 0 leaves the thumbnail unchanged, as does a null actor in the overload below.
		if (ProtoID == 0)
		{
			return;
		}

		ActorInfo info = ActorManager.Instance.GetActorInfo(ProtoID);
		SetMyThumb(info);
	}

	public void SetMyThumb(ActorInfo actorInfo)
	{
		if( actorInfo == null )
			return;

		m_sprMyThumb.atlas = UIManager.Instance.GetAtlas(actorInfo.AtlasThumbnail);
		m_sprMyThumb.spriteName = actorInfo.ThumbnailIcon;
	}

	public void SetMyName(string sName)
	{
		// An empty name keeps the current label, whereas SetMyTitle below blanks its label when
		// given an empty title.
		if (string.IsNullOrEmpty(sName))
			return;
		m_lblMyName.text = sName;
	}

	public void SetMyTitle(string title)
	{
		if (string.IsNullOrEmpty(title))
		{
			m_lblMyTitle.text = string.Empty;
			return;
		}

		m_lblMyTitle.text = title;
	}

    public void OnClickEquipTitle()
    {
		// Three checks run before the request. No selection shows a popup, an ID of 0 returns
		// silently, and the title already equipped shows a different popup.
		if (TitleManager.Instance.SelectedTitleInfo == null)
		{
			UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_Title_NoSelect),
												PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
			return;
		}
		int titleID = TitleManager.Instance.SelectedTitleInfo.ID;

		if (titleID == 0)
		{
			return;
		}

		if ((uint)AccountManager.Instance.Title == titleID)
		{
			UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_Title_Already_Equip),
												PopupWindow.PopupType.OK, null, null, null, null, "symbol_system");
			return;
		}

		NetworkManager.Instance.RequestEquipAccountTitle((uint)TitleManager.Instance.SelectedTitleInfo.ID);
    }

    public void SelectInfo(TitleInfo info)
    {
        TitleManager.Instance.SelectedTitleInfo = info;
    }

    public void ResponseTitleList()
    {
        // Builds the title rows once the list requested by AccountTitleWindow.Open has arrived.
        AccountTitlesWindow.InitAccountTitleWindow();
    }

	public void SetTitleEquipActive(bool bFlag)
	{
		AccountTitlesWindow.SetEquipButtonActive(bFlag);
	}

	public void ResponseDelegateChamp()
	{
		AccountDetailWindow.RefreshWindow();
	}
}
