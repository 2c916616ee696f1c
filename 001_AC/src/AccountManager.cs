/*
 * Holds one player's account state for a Unity game as a MonoSingleton: currencies, stamina and
 * ticket counts with their regen times, level and experience, inventory capacities, free-gacha
 * dates, platform credentials and the delegate team and champion. Most values sit in
 * AvoEx.EncryptType wrapper types and are converted with explicit casts on every read and write.
 * Other managers feed server data in through SetInfo, ClearStage, ReceiveReward and the
 * Increase/Decrease/Set methods. Most of those mutators end by calling SetAccountInfoToUI, so the
 * top and account windows follow each change. A set of Check methods compares these values with
 * counts held by other managers, may open a popup, and returns false when an action must be
 * blocked.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

public class AccountManager : MonoSingleton<AccountManager>
{
	// 게임상의 닉네임과 실제 DalvoFen상의 닉네임과는 다르다.
	private string		m_Nickname				= "Unknown";

	/// <summary>
	/// Backing fields for the delegate properties below, so their setters can clamp values and
	/// refresh the UI while storing the wrapped form.
	/// </summary>
	private AvoEx.EncryptType.EncUInt	m_DelegateTeamNumber	= (AvoEx.EncryptType.EncUInt)0;
	private AvoEx.EncryptType.EncUInt	m_DelegateChampID		= (AvoEx.EncryptType.EncUInt)0;
	private AvoEx.EncryptType.EncULong	m_DelegateChampSerial	= (AvoEx.EncryptType.EncULong)0;

	private AvoEx.EncryptType.EncInt	m_HaveRecommendPoint = (AvoEx.EncryptType.EncInt)0;

	private AvoEx.EncryptType.EncInt	m_ClearInfinityWarStageID	= (AvoEx.EncryptType.EncInt)0;
	
	/// <summary>
	/// Length of one regeneration step. IncreaseStageCurrencyByTime moves the matching
	/// Last*RegenTime forward by this much for each point it adds. Both default to ten minutes and
	/// are public, so other code may change them.
	/// </summary>
	public  System.TimeSpan				StaminaRegenTime = new System.TimeSpan(0, 10, 0);     
	public  System.TimeSpan				TicketRegenTime = new System.TimeSpan(0, 10, 0);

	/// <summary>
	/// Set only through SetInfo. Until then it reads "Unknown".
	/// </summary>
	public string						Nickname { get { return m_Nickname; } }
	public AvoEx.EncryptType.EncUInt	Title { get; private set; }
	public AvoEx.EncryptType.EncUInt	Gold { get; private set; }		//골드
	public AvoEx.EncryptType.EncUInt	Crystal { get; private set; }	//크리스탈
	public AvoEx.EncryptType.EncUInt	FriendShipPoint { get; private set; }
	public AvoEx.EncryptType.EncUInt	Stamina { get; private set; }
	public AvoEx.EncryptType.EncUInt	Ticket { get; private set; }
	public AvoEx.EncryptType.EncUInt	MaxStamina { get; private set; }
	public AvoEx.EncryptType.EncUInt	MaxTicket { get; private set; }
	/// <summary>
	/// Reference point for the next regeneration. SetAccountInfoToUI passes it to the top window
	/// alongside the current count.
	/// </summary>
	public System.DateTime              LastStaminaRegenTime { get; private set; }
	public System.DateTime              LastTicketRegenTime { get; private set; }

	// 살테이블 큐브 개수.
	public AvoEx.EncryptType.EncUInt Cube { get; private set; }
	public AvoEx.EncryptType.EncUInt PCube { get; private set; }
	public AvoEx.EncryptType.EncUInt UCube { get; private set; }
	/// <summary>
	/// Written only by SetArenaCash and GainArenaCash. No method here refreshes the UI for it.
	/// </summary>
	public AvoEx.EncryptType.EncUInt ArenaCash { get; private set; }

	/// <summary>
	/// total payment since service day
	/// </summary>
	public System.Object Total_Payment	{ get; set; }	

	/// <summary>
	/// The setter clamps before storing. Zero becomes 1. If TeamManager reports a non-zero team
	/// count and value is above it, the count is used: 3 teams and value 5 store 3. When the count
	/// is 0, any non-zero value is kept. The result is pushed to TeamManager as the current team
	/// and the UI is refreshed, so assigning this property has side effects beyond storing the
	/// number.
	/// </summary>
	public uint DelegateTeamNumber // 선발팀
	{
		get { return (uint)m_DelegateTeamNumber; }
		set
		{
			if ( 0 >= value)
			{
				m_DelegateTeamNumber = (AvoEx.EncryptType.EncUInt)1;
			}
			else if (MonoSingleton<ActorManager>.Instance.TeamManager.GetTeamCount() != 0 &&
				MonoSingleton<ActorManager>.Instance.TeamManager.GetTeamCount() < value )
			{
				m_DelegateTeamNumber = (AvoEx.EncryptType.EncUInt)MonoSingleton<ActorManager>.Instance.TeamManager.GetTeamCount();
			}
			else
			{
				m_DelegateTeamNumber = (AvoEx.EncryptType.EncUInt)value;
			}

			MonoSingleton<ActorManager>.Instance.TeamManager.SetCurrentTeamID((uint)m_DelegateTeamNumber);
			SetAccountInfoToUI();
		}
	}

	/// <summary>
	/// Setting this refreshes the UI because SetAccountInfoToUI uses it for the account window
	/// thumbnail.
	/// </summary>
	public uint DelegateChampID // 선발챔프
	{
		get { return (uint)m_DelegateChampID; }
		set
		{
			m_DelegateChampID = (AvoEx.EncryptType.EncUInt)value;
			SetAccountInfoToUI();
		}
	}
	/// <summary>
	/// Unlike the other delegate properties, this one stores the value and does nothing else.
	/// </summary>
	public ulong DelegateChampSerial // 서버상에 등록된 대표챔피언의 시리얼번호
	{
		get { return (ulong)m_DelegateChampSerial; }
		set { m_DelegateChampSerial = (AvoEx.EncryptType.EncULong)value; }
	}

	public int HaveRecommendPoint // 보유 추천 포인트
	{
		get { return (int)m_HaveRecommendPoint; }
		set { m_HaveRecommendPoint = (AvoEx.EncryptType.EncInt)value; }
	}

	public int ClearInfinityWarStageID
	{
		get { return (int)m_ClearInfinityWarStageID; }
		set { m_ClearInfinityWarStageID = (AvoEx.EncryptType.EncInt)value; }
	}

	//platform
	public AvoEx.EncryptType.EncUInt	Guid { get; private set; }                   
	/// <summary>
	/// TimeStamp and AuthToken are kept as plain types; only Guid is wrapped.
	/// </summary>
	public uint TimeStamp { get; private set; }
	public string AuthToken { get; private set; }

	//Account
	public AvoEx.EncryptType.EncUInt AccountLevel { get; private set; }
	public AvoEx.EncryptType.EncUInt AccountExp { get; private set; }
	/// <summary>
	/// Changed only by SetInfo and SetDeckCount. SetDeckCount ignores values of 6 or more.
	/// </summary>
	public uint HaveDeckCount { get; private set; }
	/// <summary>
	/// Character and equipment capacities use a signed wrapper while the other capacities use
	/// unsigned ones. Callers such as GetInventoryCount cast through int to uint.
	/// </summary>
	public AvoEx.EncryptType.EncInt CharacterInventoryCount { get; private set; }
	public AvoEx.EncryptType.EncInt EquipmentInventoryCount { get; private set; }
	public AvoEx.EncryptType.EncUInt SoulstoneInventoryCount { get; private set; }
	public AvoEx.EncryptType.EncUInt HouseItemInventoryCount { get; private set; }
	public AvoEx.EncryptType.EncUInt EvolstoneInventoryCount { get; private set; }

	// 무료뽑기 관련
	public AvoEx.EncryptType.EncUInt FreeGachaPremiumLastDate { get; private set; }
	public AvoEx.EncryptType.EncUInt FreeGachaLastDate { get; private set; }
	public AvoEx.EncryptType.EncUInt FreeGachaDoDate { get; private set; }
	public AvoEx.EncryptType.EncUInt FreeGachaCount { get; private set; }

	public AvoEx.EncryptType.EncUInt Vip { get; private set; }
	/// <summary>
	/// Unlike most wrapped values, this has a public setter and is not touched by any method here.
	/// </summary>
	public AvoEx.EncryptType.EncUInt GainFriendPoint { get; set; }

	public bool LogInReward {	get; set;}

	/// <summary>
	/// The first three values are always overwritten. The premium date is written only when
	/// premiumInitDate is non-zero, so calls that omit it keep the stored premium date.
	/// </summary>
	public void SetFreeGacha(uint InitDate, uint GachaDate, uint Count, uint premiumInitDate = 0)
	{
		FreeGachaLastDate		= (AvoEx.EncryptType.EncUInt)InitDate;
		FreeGachaDoDate			= (AvoEx.EncryptType.EncUInt)GachaDate;
		FreeGachaCount			= (AvoEx.EncryptType.EncUInt)Count;
		if (premiumInitDate == 0)
			return;

		FreeGachaPremiumLastDate	= (AvoEx.EncryptType.EncUInt)premiumInitDate;
	}

	/// <summary>
	/// Stores the platform identity, then hands the raw guid to the analytics manager and the
	/// wrapped Guid's string form to AndroidManager. Guid must be assigned first because the second
	/// call reads the property rather than the argument.
	/// </summary>
	public void SetSeltariaInfo(uint guid, uint timeStamp, string authToken)
	{
		Guid					= (AvoEx.EncryptType.EncUInt)guid;
		TimeStamp				= timeStamp;
		AuthToken				= authToken;

		// Kochava 관련.
		MonoSingleton<AnalyticsManager>.Instance.SetID(guid);
		// Xigncode.
		AndroidManager.GetInstance().SendXigncodeUserInfo(this.Guid.ToString());
	}

	/// <summary>
	/// Plain setter. The VIP bonuses themselves are applied through IncreaseVipAdventage.
	/// </summary>
	public void SetVip(uint vipValue)
	{
		Vip = (AvoEx.EncryptType.EncUInt)vipValue;
	}

	/// <summary>
	/// A title of 0 means none; SetAccountInfoToUI then shows an empty title instead of looking one
	/// up.
	/// </summary>
	public void SetTitle(uint id)
    {
		Title = (AvoEx.EncryptType.EncUInt)id;
    }

	/// <summary>
	/// With bIncrease the arguments are added to the current maximums, e.g. MaxStamina 50 plus 5
	/// gives 55. Otherwise they replace them. Current Stamina and Ticket are not adjusted, and no
	/// UI refresh happens here.
	/// </summary>
	public void SetMaxStaminaTicket(uint maxStamina, uint maxTicket, bool bIncrease = false)
	{
		if (bIncrease)
		{
			MaxStamina		= (AvoEx.EncryptType.EncUInt)((uint)MaxStamina + maxStamina);
			MaxTicket		= (AvoEx.EncryptType.EncUInt)((uint)MaxTicket + maxTicket);
		}
		else
		{
			MaxStamina		= (AvoEx.EncryptType.EncUInt)maxStamina;
			MaxTicket		= (AvoEx.EncryptType.EncUInt)maxTicket;
		}
	}

	/// <summary>
	/// Stores the value without any cap against MaxStamina and refreshes the UI. The private
	/// SetMaxStaminaTicket refill goes through here.
	/// </summary>
	public void SetStamina(uint value)
	{
		Stamina				= (AvoEx.EncryptType.EncUInt)value;
		SetAccountInfoToUI();
	}

	public void SetTicket(uint value)
	{
		Ticket				= (AvoEx.EncryptType.EncUInt)value;
		SetAccountInfoToUI();
	}

	public void SetArenaCash(uint value)
	{
		ArenaCash			= (AvoEx.EncryptType.EncUInt)value;
	}

	/// <summary>
	/// Adds to the current arena cash with plain uint addition, in contrast to the shared
	/// ComputeValue path used for other currencies.
	/// </summary>
	public void GainArenaCash(uint value)
	{
		ArenaCash			= (AvoEx.EncryptType.EncUInt)((uint)ArenaCash + value);
	}

	/// <summary>
	/// Bulk load of the main account values. DelegateTeamNumber is assigned through its property,
	/// so that line already clamps the team, updates TeamManager and refreshes the UI with the
	/// older level and cube values. The SetAccountInfoToUI call after all assignments redraws with
	/// the complete set. CheckContents then runs against the new data, and the analytics level is
	/// updated last.
	/// </summary>
	public void SetInfo(string nickname, uint gold, uint friendshipPoint, 
        uint stamina, uint ticket, uint deckCount, 
        System.DateTime lastStaminaRegenTime, 
        System.DateTime lastTicketRegenTime,
        uint delegateTeamID,
        ulong delegateChampSerial,
        uint accountLevel,
        uint accountExp,
        uint cube,
        uint pCube,
        uint uCube)
	{
		m_Nickname					= nickname;
		Gold						= (AvoEx.EncryptType.EncUInt)gold;
		FriendShipPoint     		= (AvoEx.EncryptType.EncUInt)friendshipPoint;
		Stamina						= (AvoEx.EncryptType.EncUInt)stamina;
		Ticket						= (AvoEx.EncryptType.EncUInt)ticket;
		HaveDeckCount				= deckCount;
		LastStaminaRegenTime 		= lastStaminaRegenTime;
		LastTicketRegenTime			= lastTicketRegenTime;
		// Goes through the clamping setter described on DelegateTeamNumber, not straight to the
		// backing field.
		DelegateTeamNumber 			= delegateTeamID;
		DelegateChampSerial 		= delegateChampSerial;
		AccountLevel				= (AvoEx.EncryptType.EncUInt)accountLevel;
		AccountExp					= (AvoEx.EncryptType.EncUInt)accountExp;
		Cube						= (AvoEx.EncryptType.EncUInt)cube;
		PCube						= (AvoEx.EncryptType.EncUInt)pCube;
		UCube						= (AvoEx.EncryptType.EncUInt)uCube;

		SetAccountInfoToUI();

		CheckContents();

		// 카카오틱스 레벨 업데이트
		MonoSingleton<AnalyticsManager>.Instance.SetLevel((uint)AccountLevel);
	}

	/// <summary>
	/// Each window is optional: when TopWindow or AccountWindow is null that part is skipped, so
	/// this is safe to call before the UI exists. Crystal is shown through SetJewel.
	/// </summary>
	public void SetAccountInfoToUI()
	{
		TopWindow topWindow = MonoSingleton<UIManager>.Instance.TopWindow;
		if (topWindow != null)
		{
			topWindow.SetGold((uint)Gold);
			topWindow.SetJewel((uint)Crystal);
			topWindow.SetPoint((uint)FriendShipPoint);
			topWindow.SetStamina((uint)Stamina, LastStaminaRegenTime);
			topWindow.SetTicket((uint)Ticket, LastTicketRegenTime);
		}

		AccountWindow acctWindow = MonoSingleton<UIManager>.Instance.AccountWindow;
		if (acctWindow != null)
		{
			acctWindow.SetMyName(m_Nickname);
			acctWindow.SetMyThumb((uint)m_DelegateChampID);
			acctWindow.SetMyLevel((uint)AccountLevel);
			// A title is looked up in TitleManager only when non-zero. Its Name is a string-table
			// key resolved through GetUIString.
			if( (uint)Title != 0)
			{
				TitleInfo tempTitle   = MonoSingleton<TitleManager>.Instance.GetTitleInfo((uint)Title);
				acctWindow.SetMyTitle(MonoSingleton<UIManager>.Instance.GetUIString(tempTitle.Name));
			}
			else
			{
                acctWindow.SetMyTitle(string.Empty);
			}
		}
	}

	[Author("Dev Author", When = "2015/03/11", Reason = "handling account level up animation")]
	public void ClearStage(uint gainGold, uint accountLevel, uint accountExp, uint gainCube, uint gainPCube)
	{
		// Gold is added to, while level and experience below are replaced with the values passed
		// in.
		Gold		= (AvoEx.EncryptType.EncUInt)((uint)Gold + gainGold);

        // 레벨업을 했으면 행동력을 초기화한다.
		if ((uint)AccountLevel < accountLevel)
		{
			SetMaxStaminaTicket();
			MonoSingleton<UIManager>.Instance.AccountRewardManager.IsShowLevelUp = true;
        }

		AccountLevel = (AvoEx.EncryptType.EncUInt)accountLevel;
		AccountExp	= (AvoEx.EncryptType.EncUInt)accountExp;
		// Cube and PCube are added to; UCube is left unchanged by a stage clear.
		Cube		= (AvoEx.EncryptType.EncUInt)((uint)Cube + gainCube);
		PCube		= (AvoEx.EncryptType.EncUInt)((uint)PCube + gainPCube);

		SetAccountInfoToUI();

		// 카카오틱스 레벨 업데이트
		MonoSingleton<AnalyticsManager>.Instance.SetLevel((uint)AccountLevel);
	}

	/// <summary>
	/// Both wrappers route to ComputeAccountExp. Only the increase direction can trigger a
	/// level-up.
	/// </summary>
	public void IncreaseAccountExp(uint value) { ComputeAccountExp(value, true); }
	public void DecreaseAccountExp(uint value) { ComputeAccountExp(value, false); }

	/// <summary>
	/// 최대 스태미너, 티켓을 셋팅해주는 부분을 함수로 구현.
	/// </summary>
	private void SetMaxStaminaTicket()
	{
		if ((uint)Stamina < (uint)MaxStamina)
		{
			SetStamina((uint)MaxStamina);
		}

		if ((uint)Ticket < (uint)MaxTicket)
		{
			SetTicket((uint)MaxTicket);
		}
	}

	[Author("Dev Author", When = "2015/03/11", Reason = "handling account level up animation")]
	public void ComputeAccountExp(uint value, bool increase)
	{
		// value is unsigned, so this returns only on zero and leaves level, experience and UI
		// untouched.
		if (value <= 0){
			return;
		}

		// account level up 관련.
		if (increase && MonoSingleton<StatManager>.Instance.IsLevelUp((uint)AccountExp, value, Constants.ExpType.Account))
		{
			SetMaxStaminaTicket();
			AccountLevel = (AvoEx.EncryptType.EncUInt)((uint)AccountLevel + 1);
			if (MonoSingleton<UIManager>.Instance.AccountLevelUpWIndow != null){
				MonoSingleton<UIManager>.Instance.AccountLevelUpWIndow.Open();
			}

			// 카카오 틱스에 레벨업 값 전달.
			MonoSingleton<AnalyticsManager>.Instance.SetLevel((uint)AccountLevel);
		}

		// Experience is accumulated rather than reset on level-up; a decrease stops at zero
		// through ComputeValue.
		AccountExp = (AvoEx.EncryptType.EncUInt)ComputeValue((uint)AccountExp, value, increase);


		// The account window is refreshed through RefreshWindow here, in addition to the general
		// UI update that follows.
		if (null != MonoSingleton<UIManager>.Instance.AccountWindow)
		{
			MonoSingleton<UIManager>.Instance.AccountWindow.RefreshWindow(true);
		}

		SetAccountInfoToUI();
	}
	/// <summary>
	/// Called once per elapsed regeneration step. The regen time moves by one interval and the
	/// count rises by one: with a last time of 12:00 and the default interval, it becomes 12:10.
	/// Other enum values skip the time shift, and the add that follows is then discarded by
	/// ComputeStageCurrency's default case. No cap against the maximum is applied.
	/// </summary>
	public void IncreaseStageCurrencyByTime(WelviVik.EStaminaType staminaType)
	{
		switch (staminaType)
		{
			case WelviVik.EStaminaType.EST_STAMINA:
				LastStaminaRegenTime += StaminaRegenTime;
				break;

			case WelviVik.EStaminaType.EST_TICKET:
				LastTicketRegenTime += TicketRegenTime;
				break;
		}

		IncreaseStageCurrency(staminaType, 1);
	}

	public void IncreaseStageCurrency(WelviVik.EStaminaType staminaType, uint value) { ComputeStageCurrency(staminaType, value, true); }
	public void DecreaseStageCurrency(WelviVik.EStaminaType staminaType, uint value) { ComputeStageCurrency(staminaType, value, false); }
	/// <summary>
	/// A zero value or a stamina type other than stamina or ticket returns before the UI refresh.
	/// Decreases stop at zero.
	/// </summary>
	private void ComputeStageCurrency(WelviVik.EStaminaType staminaType, uint value, bool increase)
	{
		if (value <= 0) { return; }

		switch (staminaType)
		{
			default: return;
			case WelviVik.EStaminaType.EST_STAMINA:
				Stamina = (AvoEx.EncryptType.EncUInt)ComputeValue((uint)Stamina, value, increase);
				break;
			case WelviVik.EStaminaType.EST_TICKET:
				Ticket = (AvoEx.EncryptType.EncUInt)ComputeValue((uint)Ticket, value, increase);
				break;
		}

		SetAccountInfoToUI();
	}

	/// <summary>
	/// When the incoming value equals the stored one, the method returns early, so lastRegenTime is
	/// not applied and the UI is not refreshed. The regen time only changes together with a
	/// different count.
	/// </summary>
	public void SetStageCurrency(WelviVik.EStaminaType staminaType, uint value, System.DateTime lastRegenTime)
	{
		switch(staminaType)
		{
			default:
				return;

			case WelviVik.EStaminaType.EST_STAMINA:
				if ((uint)Stamina == value) { return; }

				Stamina = (AvoEx.EncryptType.EncUInt)value;
				LastStaminaRegenTime = lastRegenTime;
				break;

			case WelviVik.EStaminaType.EST_TICKET:
				if ((uint)Ticket == value) { return; }

				Ticket = (AvoEx.EncryptType.EncUInt)value;
				LastTicketRegenTime = lastRegenTime;
				break;
		}

		SetAccountInfoToUI();
	}

	public void InitCrystal()
	{
		Crystal = (AvoEx.EncryptType.EncUInt)0;
	}

	/// <summary>
	/// IncreaseCurrency and DecreaseCurrency both reject zero before ComputeCurrency checks it
	/// again.
	/// </summary>
	public void IncreaseCurrency(WelviVik.EPriceType currencyType, uint value)
	{
		if (value <= 0) { return; }

		ComputeCurrency(currencyType, value, true);
	}

	public void DecreaseCurrency(WelviVik.EPriceType currencyType, uint value)
	{
		if (value <= 0) { return; }

		ComputeCurrency(currencyType, value, false);
	}

	/// <summary>
	/// Routes to gold, crystal or friendship points. Any other price type returns without a UI
	/// refresh.
	/// </summary>
	private void ComputeCurrency(WelviVik.EPriceType currencyType, uint value, bool increase)
	{
		if (value <= 0) { return; }

		switch (currencyType)
		{
			default: return;
			case WelviVik.EPriceType.EPT_GOLD:
				Gold = (AvoEx.EncryptType.EncUInt)ComputeValue((uint)Gold, value, increase);
				break;
			case WelviVik.EPriceType.EPT_GEM:
				Crystal = (AvoEx.EncryptType.EncUInt)ComputeValue((uint)Crystal, value, increase);
				break;
            case WelviVik.EPriceType.EPT_FRIEND_POINT:
                FriendShipPoint = (AvoEx.EncryptType.EncUInt)ComputeValue((uint)FriendShipPoint, value, increase);
                // Friendship points are capped at 500 after the add or subtract. For example, 490
                // plus 30 gives 520, which is stored as 500.
                if((uint)FriendShipPoint > 500)
                {
                    FriendShipPoint = (AvoEx.EncryptType.EncUInt)500;
                }
                break;
		}

		SetAccountInfoToUI();
	}

	/// <summary>
	/// Adds on increase. On decrease the result stops at zero instead of going below it: 5 minus 8
	/// returns 0, while 8 minus 5 returns 3.
	/// </summary>
	private uint ComputeValue(uint value1, uint value2, bool increase)
	{
		if (increase)
		{
			value1 += value2;
		}
		else if (value1 < value2)
		{
			value1 = 0;
		}
		else
		{
			value1 -= value2;
		}

		return value1;
	}

	/// <summary>
	/// Dispatches a reward by type. Currency, stamina, ticket and experience go through this
	/// class's own increase methods. Cubes, spirits and evolution stones go to their managers. The
	/// long list of gacha, character, item, soulstone and similar types does nothing here, as do
	/// ERT_NONE and any unlisted type.
	/// </summary>
	public void ReceiveReward(WelviVik.ERewardType rewardType, uint rewardCount)
	{
		switch(rewardType)
		{
			case WelviVik.ERewardType.ERT_NONE :                        break;
			case WelviVik.ERewardType.ERT_GOLD:						IncreaseCurrency(WelviVik.EPriceType.EPT_GOLD, rewardCount);									break;
			case WelviVik.ERewardType.ERT_GEM:						IncreaseCurrency(WelviVik.EPriceType.EPT_GEM, rewardCount);										break;
			case WelviVik.ERewardType.ERT_FRIEND_POINT:				IncreaseCurrency(WelviVik.EPriceType.EPT_FRIEND_POINT, rewardCount);							break;
			case WelviVik.ERewardType.ERT_STAMINA:					IncreaseStageCurrency(WelviVik.EStaminaType.EST_STAMINA, rewardCount);							break;
			case WelviVik.ERewardType.ERT_TICKET:					IncreaseStageCurrency(WelviVik.EStaminaType.EST_TICKET, rewardCount);							break;
			
			case WelviVik.ERewardType.ERT_ACCOUNT_EXP:				IncreaseAccountExp(rewardCount);																break;
			
			case WelviVik.ERewardType.ERT_NORMAL_CUBE:				MonoSingleton<CubeManager>.Instance.AddCubeNormal(rewardCount);									break;
			case WelviVik.ERewardType.ERT_PREMIUM_CUBE:				MonoSingleton<CubeManager>.Instance.AddCubePremium(rewardCount);								break;
			case WelviVik.ERewardType.ERT_UNIQUE_CUBE:				MonoSingleton<CubeManager>.Instance.AddOri(rewardCount);										break;

			// Each water reward type is passed to EvoStoneManager.AddSpirit with the attribute
			// constant written on its line.
			case WelviVik.ERewardType.ERT_NATURE_WATER:				MonoSingleton<EvoStoneManager>.Instance.AddSpirit(Constants.AttributeType.StartIndex, rewardCount);				break;
			case WelviVik.ERewardType.ERT_ICE_WATER:				MonoSingleton<EvoStoneManager>.Instance.AddSpirit(Constants.AttributeType.Cold, rewardCount);					break;
			case WelviVik.ERewardType.ERT_DARK_WATER:				MonoSingleton<EvoStoneManager>.Instance.AddSpirit(Constants.AttributeType.Dark, rewardCount);					break;
			case WelviVik.ERewardType.ERT_LIGHT_WATER:				MonoSingleton<EvoStoneManager>.Instance.AddSpirit(Constants.AttributeType.Light, rewardCount);					break;
			case WelviVik.ERewardType.ERT_FIRE_WATER:				MonoSingleton<EvoStoneManager>.Instance.AddSpirit(Constants.AttributeType.Count, rewardCount);					break;
														
			case WelviVik.ERewardType.ERT_ITEM_GACHA_1:
			case WelviVik.ERewardType.ERT_ITEM_GACHA_2:
			case WelviVik.ERewardType.ERT_ITEM_GACHA_3:
			case WelviVik.ERewardType.ERT_ITEM_GACHA_4:
			case WelviVik.ERewardType.ERT_ITEM_GACHA_5:
			case WelviVik.ERewardType.ERT_ITEM_GACHA_6:
			case WelviVik.ERewardType.ERT_ITEM_GACHA_1_3:
			case WelviVik.ERewardType.ERT_ITEM_GACHA_1_4:
			case WelviVik.ERewardType.ERT_ITEM_GACHA_1_5:
			case WelviVik.ERewardType.ERT_ITEM_GACHA_2_6:
			case WelviVik.ERewardType.ERT_ITEM_GACHA_3_6:
			case WelviVik.ERewardType.ERT_MINIMON_GACHA_1:
			case WelviVik.ERewardType.ERT_MINIMON_GACHA_2:
			case WelviVik.ERewardType.ERT_MINIMON_GACHA_3:
			case WelviVik.ERewardType.ERT_MINIMON_GACHA_4:
			case WelviVik.ERewardType.ERT_MINIMON_GACHA_5:
			case WelviVik.ERewardType.ERT_MINIMON_GACHA_6:
			case WelviVik.ERewardType.ERT_MINIMON_GACHA_1_4:
			case WelviVik.ERewardType.ERT_MINIMON_GACHA_1_5:
			case WelviVik.ERewardType.ERT_MINIMON_GACHA_2_6:
			case WelviVik.ERewardType.ERT_MINIMON_GACHA_3_6:
			case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1:
			case WelviVik.ERewardType.ERT_CHARACTER_GACHA_2:
			case WelviVik.ERewardType.ERT_CHARACTER_GACHA_3:
			case WelviVik.ERewardType.ERT_CHARACTER_GACHA_4:
			case WelviVik.ERewardType.ERT_CHARACTER_GACHA_5:
			case WelviVik.ERewardType.ERT_CHARACTER_GACHA_6:
			case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_3:
			case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_4:
			case WelviVik.ERewardType.ERT_CHARACTER_GACHA_1_5:
			case WelviVik.ERewardType.ERT_CHARACTER_GACHA_2_6:
			case WelviVik.ERewardType.ERT_CHARACTER_GACHA_3_6:
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_4:
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_5:
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_6:
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_1_5:
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_2_6:
			case WelviVik.ERewardType.ERT_CHAMP_GACHA_3_6:
			case WelviVik.ERewardType.ERT_NATURE_CHARACTER_GACHA_3_6:
			case WelviVik.ERewardType.ERT_ICE_CHARACTER_GACHA_3_6:
			case WelviVik.ERewardType.ERT_DARK_CHARACTER_GACHA_3_6:
			case WelviVik.ERewardType.ERT_LIGHT_CHARACTER_GACHA_3_6:
			case WelviVik.ERewardType.ERT_FIRE_CHARACTER_GACHA_3_6:
			case WelviVik.ERewardType.ERT_CHARACTER:
			case WelviVik.ERewardType.ERT_ITEM:
			case WelviVik.ERewardType.ERT_HOUSING_ITEM:
			case WelviVik.ERewardType.ERT_STORY_PAGE:
			case WelviVik.ERewardType.ERT_LOW_SOULSTONE:
			case WelviVik.ERewardType.ERT_MID_SOULSTONE:
			case WelviVik.ERewardType.ERT_HIGH_SOULSTONE:
			case WelviVik.ERewardType.ERT_WEAPON_ITEM_GACHA_3_6:
			case WelviVik.ERewardType.ERT_ARMOR_ITEM_GACHA_3_6:
			case WelviVik.ERewardType.ERT_MUTANT_GACHA:
				break;

			// rewardCount is passed as the first argument with a fixed 1 as the second.
			case WelviVik.ERewardType.ERT_EVOLUTIONSTONE :			MonoSingleton<EvoStoneManager>.Instance.AddEvoStone(rewardCount, 1);							break;
			
			default:																														break;
		}
	}

	/// <summary>
	/// For the currency-like types, reward.Id is the amount passed on, so a gold reward with Id 100
	/// adds 100 gold. Character, item, housing and soulstone rewards hand the whole struct to their
	/// managers, and story pages pass Id to AddPage. Other types are ignored here, including cubes
	/// and experience.
	/// </summary>
	public void ReceiveReward(AC.S_REWARD reward)
	{
		switch (reward.Type)
		{
		case WelviVik.ERewardType.ERT_GOLD :
		case WelviVik.ERewardType.ERT_GEM :
		case WelviVik.ERewardType.ERT_FRIEND_POINT :
		case WelviVik.ERewardType.ERT_STAMINA :
		case WelviVik.ERewardType.ERT_TICKET :
			ReceiveReward(reward.Type, reward.Id);					break;
		case WelviVik.ERewardType.ERT_CHARACTER :					MonoSingleton<ActorManager>.Instance.AddRewardCharacter(reward);	break;
		case WelviVik.ERewardType.ERT_ITEM :						MonoSingleton<ItemManager>.Instance.AddRewardItem(reward);	break;
		case WelviVik.ERewardType.ERT_HOUSING_ITEM :				MonoSingleton<HousingManager>.Instance.AddRewardItem(reward);break;
		case WelviVik.ERewardType.ERT_STORY_PAGE :					MonoSingleton<StageManager>.Instance.StoryModeManager.AddPage(reward.Id);	break;
		case WelviVik.ERewardType.ERT_LOW_SOULSTONE :
		case WelviVik.ERewardType.ERT_MID_SOULSTONE :
		case WelviVik.ERewardType.ERT_HIGH_SOULSTONE :				MonoSingleton<SoulStoneManager>.Instance.AddRewardItem(reward);	break;

		default:													break;
		}
	}

	/// <summary>
	/// The evolution stone capacity is set to 30 on every call, whatever the arguments. Omitted
	/// arguments set their capacities to 0.
	/// </summary>
	public void SetInventoryCount(uint char_Inven = 0, uint equip_Inven = 0, uint soul_Inven = 0, uint house_Inven = 0)
	{
		CharacterInventoryCount = (AvoEx.EncryptType.EncInt)(int)char_Inven;
		EquipmentInventoryCount = (AvoEx.EncryptType.EncInt)(int)equip_Inven;
		SoulstoneInventoryCount = (AvoEx.EncryptType.EncUInt)soul_Inven;
		HouseItemInventoryCount = (AvoEx.EncryptType.EncUInt)house_Inven;

		EvolstoneInventoryCount = (AvoEx.EncryptType.EncUInt)30;
	}

	/// <summary>
	/// Each call raises character capacity by a fixed 4 slots.
	/// </summary>
	public void IncreaseCharacterInventory()
	{
		CharacterInventoryCount = (AvoEx.EncryptType.EncInt)((int)CharacterInventoryCount + 4);
	}

	/// <summary>
	/// Adds VIP bonuses on top of the current maximums and capacities. The int stamina and ticket
	/// bonuses are cast to uint before adding. Current stamina and ticket are not touched and no UI
	/// refresh occurs.
	/// </summary>
	public void IncreaseVipAdventage(int bonus_stamina, int bonus_tickets, int bonus_char_Inven, int bonus_item_Inven)
	{

		MaxStamina = (AvoEx.EncryptType.EncUInt)((uint)MaxStamina + (uint)bonus_stamina);
		MaxTicket = (AvoEx.EncryptType.EncUInt)((uint)MaxTicket + (uint)bonus_tickets);

		CharacterInventoryCount = (AvoEx.EncryptType.EncInt)((int)CharacterInventoryCount + bonus_char_Inven);
		EquipmentInventoryCount = (AvoEx.EncryptType.EncInt)((int)EquipmentInventoryCount + bonus_item_Inven);
	}

	/// <summary>
	/// Returns 0 for any inventory type not listed, including evolution stones.
	/// </summary>
	public uint GetInventoryCount(Constants.InventoryType type)
	{
		uint result = 0;
		switch (type)
		{
		case Constants.InventoryType.Character:
			result = (uint)(int)CharacterInventoryCount;
			break;
		case Constants.InventoryType.Equipment:
			result = (uint)(int)EquipmentInventoryCount;
			break;
		case Constants.InventoryType.SoulStone:
			result = (uint)SoulstoneInventoryCount;
			break;
		case Constants.InventoryType.HouseItem:
			result = (uint)HouseItemInventoryCount;
			break;
		}

		return result;
	}

	/// <summary>
	/// Counts of 6 or more are ignored and the previous count stays in place.
	/// </summary>
	public void SetDeckCount(uint nCount)
	{
        if(nCount < 6)
        {
            HaveDeckCount = nCount;
        }
	}

	/// <summary>
	/// If the reward manager says auto-play is not yet available, every mode's auto setting is
	/// forced back to Manual. Run from SetInfo after the new level has been stored.
	/// </summary>
	private void CheckContents()
	{
		if (!MonoSingleton<UIManager>.Instance.AccountRewardManager.IsPossible(Constants.AccountReward.AutoGame))
		{
            MonoSingleton<SettingManager>.Instance.Auto = Constants.AutoType.Manual;
            MonoSingleton<SettingManager>.Instance.Auto_Story = Constants.AutoType.Manual;
            MonoSingleton<SettingManager>.Instance.Auto_Arena = Constants.AutoType.Manual;
            MonoSingleton<SettingManager>.Instance.Auto_Tower = Constants.AutoType.Manual;
            MonoSingleton<SettingManager>.Instance.Auto_WorldBoss = Constants.AutoType.Manual;
            MonoSingleton<SettingManager>.Instance.Auto_Week = Constants.AutoType.Manual;
            MonoSingleton<SettingManager>.Instance.Auto_GuildRaid = Constants.AutoType.Manual;
		}
	}


	/// <summary>
	/// Treats reward.Id as the gold amount, as the struct overload of ReceiveReward does.
	/// </summary>
	public void AddRewardGold(AC.S_REWARD reward)
	{
		ReceiveReward(WelviVik.ERewardType.ERT_GOLD, reward.Id);
	}

	#region Inven Popup

	/// <summary>
	/// 스테이지 입장시 인벤토리 체크 및 팝업 띄우기
	/// 뽑기에서는 사용하지 않음
	/// </summary>
	public bool CheckInventoryIntoStage(bool showPopup = true)
	{
		// Checks run in the order character, item, housing and stop at the first failure, so at
		// most one popup appears per call.
		if (!CheckCharacterInventory(showPopup))
		{
			return false;
		}
		
		if (!CheckItemInventory(showPopup))
		{
			return false;
		}
        
        if(!CheckHousingItemInventory(showPopup))
        {
            return false;
        }

		return true;
	}

	public bool CheckCharacterInventory(bool showPopup)
	{
		// Fails when the owned count has reached capacity: with a capacity of 50 and 50
		// characters, 49 < 50 and the check fails. With 49 characters it passes.
		if ((int)CharacterInventoryCount - 1 < MonoSingleton<ActorManager>.Instance.GetCharacterCount())
		{
			if (showPopup && MonoSingleton<UIManager>.Instance.PopupWindow != null)
			{
				// The last string argument names a method of this class. In the lobby it opens the
				// inventory directly; elsewhere it books the inventory and returns to the lobby.
				// Keep these strings in step with the method names.
				if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY)
				{
					MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Inven_Char_Not_Enough_Storage), PopupWindow.PopupType.GoInventory, gameObject, null, null, "OpenInventoryCharacter");
				}
				else
				{
					MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Inven_Char_Not_Enough_Storage), PopupWindow.PopupType.GoInventory, gameObject, null, null, "BookInventory");
				}
			}

			return false;
		}

		return true;
	}

	void OpenInventoryCharacter()
	{
		// Only the first open window found, checked in the order stage, shop, post, gets its
		// back-to flag set before the status window opens.
		if (MonoSingleton<UIManager>.Instance.StageWindow.IsOpen())
		{
			MonoSingleton<StageManager>.Instance.IsBackToStage = true;
		}
		else if (MonoSingleton<UIManager>.Instance.ShopWindow.IsOpen())
		{
			MonoSingleton<ShopManager>.Instance.IsBackToShop = true;
		}
		else if (MonoSingleton<UIManager>.Instance.PostWindow.IsOpen())
		{
			MonoSingleton<PostManager>.Instance.IsBackToMail = true;
		}
		
		MonoSingleton<UIManager>.Instance.StatusWindowOpen(true);
	}

	public bool CheckItemInventory(bool showPopup)
	{
		// Same capacity rule as characters, using the length of ItemManager's owned item list.
		if ((int)EquipmentInventoryCount - 1 < MonoSingleton<ItemManager>.Instance.HaveItemList.Count)
		{
			if (showPopup && MonoSingleton<UIManager>.Instance.PopupWindow != null)
			{
				if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY)
				{
					MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NOT_ENOUGH_ITEMS_INVEN), PopupWindow.PopupType.GoInventory, gameObject, null, null, "OpenInventoryItem");
				}
				else
				{
					MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NOT_ENOUGH_ITEMS_INVEN), PopupWindow.PopupType.GoInventory, gameObject, null, null, "BookItemInventory");
				}
			}

			return false;
		}

		return true;
	}

	/// <summary>
	/// Mirrors OpenInventoryCharacter but opens the item inventory instead of the status window.
	/// </summary>
	void OpenInventoryItem()
	{
		if (MonoSingleton<UIManager>.Instance.StageWindow.IsOpen())
		{
			MonoSingleton<StageManager>.Instance.IsBackToStage = true;
		}
		else if (MonoSingleton<UIManager>.Instance.ShopWindow.IsOpen())
		{
			MonoSingleton<ShopManager>.Instance.IsBackToShop = true;
		}
		else if (MonoSingleton<UIManager>.Instance.PostWindow.IsOpen())
		{
			MonoSingleton<PostManager>.Instance.IsBackToMail = true;
		}

		MonoSingleton<UIManager>.Instance.OpenItemInventory(true);
	}
	#endregion

    #region Housing 아이템 Check 부분
    public bool CheckHousingItemInventory(bool showPopup)
    {
        // Capacity is compared with HousingManager's SortedIconItems count. The popup is a plain
        // OK with no callback, whatever the scene.
        if ((uint)HouseItemInventoryCount - 1 < MonoSingleton<HousingManager>.Instance.SortedIconItems.Count)
        {
            if (showPopup && MonoSingleton<UIManager>.Instance.PopupWindow != null)
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NOT_ENOUGH_HOUSE_INVEN), PopupWindow.PopupType.OK);

            }

            return false;
        }

        return true;
    }

    /// <summary>
    /// Not called by CheckInventoryIntoStage. Its popups reuse the item inventory callbacks, so a
    /// full soulstone inventory leads to the item inventory.
    /// </summary>
    public bool CheckSoulStoneInventory(bool showPopup)
	{
		if ((uint)SoulstoneInventoryCount - 1 < MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneList.Count)
		{
			if (showPopup && MonoSingleton<UIManager>.Instance.PopupWindow != null)
			{
				if (MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY)
				{
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NOT_ENOUGH_SOULS_INVEN), PopupWindow.PopupType.GoInventory, gameObject, null, null, "OpenInventoryItem");
				}
				else
				{
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NOT_ENOUGH_SOULS_INVEN), PopupWindow.PopupType.GoInventory, gameObject, null, null, "BookItemInventory");
				}
			}

			return false;
		}

		return true;
	}

	/// <summary>
	/// The flag is set before the scene change so the lobby can find it when it loads and open the
	/// character inventory.
	/// </summary>
	void BookInventory()
	{
		MonoSingleton<UIManager>.Instance.IsBookedGoInventory = true;

		MonoSingleton<GameManager>.Instance.ChangeLobbyScene();
	}

	/// <summary>
	/// Same pattern as BookInventory, booking the item inventory instead.
	/// </summary>
	void BookItemInventory()
	{
		MonoSingleton<UIManager>.Instance.IsBookedGoItemInventory = true;

		MonoSingleton<GameManager>.Instance.ChangeLobbyScene();
	}
	#endregion

	/// <summary>
	/// Compares gold with the amount currently selected in the stage shop, not with a value passed
	/// by the caller.
	/// </summary>
	public bool CheckGold(bool showPopup = true)
	{
		if ((uint)Gold < MonoSingleton<StageManager>.Instance.StageShopManager.GetSelectedGold())
		{
			if (showPopup && MonoSingleton<UIManager>.Instance.PopupWindow != null)
			{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Stage_NotEnoughMoney), PopupWindow.PopupType.OK);
			}

			return false;
		}

		return true;
	}

	public bool CheckHolyWater(int needHolyWater, bool showPopup = true)
	{
		// needHolyWater is an int and Stamina is cast to uint, so both are compared as long. A
		// negative need never fails the check.
		if (needHolyWater > (uint)Stamina)
		{
			if (showPopup && MonoSingleton<UIManager>.Instance.PopupWindow != null)
			{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NotEnough_Stamina), PopupWindow.PopupType.OK);
			}

			return false;
		}
		return true;
	}

	public bool CheckScale(int needScale, bool showPopup = true)
	{
		// Same comparison as CheckHolyWater but against Ticket.
		if (needScale > (uint)Ticket)
		{
			if (showPopup && MonoSingleton<UIManager>.Instance.PopupWindow != null)
			{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_NotEnough_Scales), PopupWindow.PopupType.OK);
			}

			return false;
		}

		return true;
	}

	public bool CheckCrystal(int needCrystal, bool showPopup)
	{
		// Same pattern against Crystal. showPopup has no default here, unlike the other currency
		// checks.
		if (needCrystal > (uint)Crystal)
		{
			if (showPopup && MonoSingleton<UIManager>.Instance.PopupWindow != null)
			{
				MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shortage_Crystal), PopupWindow.PopupType.OK);
			}

			return false;
		}

		return true;
	}

	
	/// <summary>
	/// Total_Payment is an object, so its string form is stripped of every character except digits,
	/// '.' and '-' before int.Parse: "1,234" becomes 1234. Any parse failure yields 0, for example
	/// "12.50", an empty result, or a number beyond int range. The number is then converted to a
	/// VIP point value by UIManager's per-country rule.
	/// </summary>
	public uint GetTotalVipToK()
	{
        if (MonoSingleton<AccountManager>.Instance.Total_Payment == null)
            return 0;

		int cValue = 0;
		try
		{
			cValue = int.Parse(Regex.Replace(MonoSingleton<AccountManager>.Instance.Total_Payment.ToString(), @"[^0-9.-]", ""));
		}
		catch(System.Exception)
		{
			cValue = 0;
		}

        return MonoSingleton<UIManager>.Instance.GetVipPointEachCountry(cValue);
	}
}
