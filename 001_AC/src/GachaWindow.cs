/*
 * Plays the staged reveal of a single gacha draw and then shows the result card. StartGachaAni
 * resets the current mode's animations, loads the result card and hides it, and runs PlayGachaAni
 * from the first animation. Each grade animation then waits for an OnClickAni handler, which plays
 * either the change animation to climb one grade or the finish animation. Finishing resets the
 * animations, shows the card window and result, and raises OnLoadCard. The integer value of
 * GachaManager's Mode selects the row in every per-mode array.
 */
using UnityEngine;
using System.Collections;
using AC;

[Author("Jordan Smith", When = "2015/02/24")]
public class GachaWindow : BaseWindow {

	/// <summary>
	/// Columns of the per-mode animation table; ANI_1 to ANI_5 are the grade steps and COUNT sizes
	/// the table.
	/// </summary>
	enum GACHA_ANI
	{	
		ANI_1 = 0,
		ANI_2,
		ANI_3,
		ANI_4,
		ANI_5,
		ANI_CHANGE,
		ANI_FINISH,
		COUNT
	};

	Animation[,]	m_aniGacha;
	UISprite[]		m_sprGachaBG;
	UIButton[,]		m_btnGacha;
	Transform		m_transResult;
	Transform[]		m_transGacha;

	Transform		m_CardPosition;

	public delegate void GachaWindowEvent();
	public GachaWindowEvent OnLoadCard;

	protected override void Init()
	{
		string strName = null;
		// Six rows, one per gacha mode, so any mode value used as an index must be below six.
		int nMode = 6;

		m_aniGacha = new Animation[nMode, (int)GACHA_ANI.COUNT];
		m_btnGacha = new UIButton[nMode, (int)GACHA_ANI.COUNT];
		m_transGacha = new Transform[nMode];
		m_sprGachaBG = new UISprite[nMode];
		
		for (int i = 0; i < nMode; i++)
		{
			switch (MonoSingleton<GachaManager>.Instance.Mode)
			{
			case GachaManager.MODE.Chars :
				strName = "GachaNormalCharacter";
				break;
			case GachaManager.MODE.Chars_Special :
				strName = "GachaSpecialCharacter";
				break;
			case GachaManager.MODE.Items :
				strName = "GachaNormalItem";
				break;
			case GachaManager.MODE.Items_Special :
				strName = "GachaSpecialCharacterItem";
				break;
			case GachaManager.MODE.House :
				strName = "GachaNormalHousingItem";
				break;
			case GachaManager.MODE.House_Sepcial :
				strName = "GachaSpecialCharacterHousingItem";
				break;
			}
			
			m_aniGacha[i, (int)GACHA_ANI.ANI_1] = transform.Find(string.Format("{0}/Ani_Gacha/Ani1", strName)).GetComponent<Animation>();
			m_aniGacha[i, (int)GACHA_ANI.ANI_2] = transform.Find(string.Format("{0}/Ani_Gacha/Ani2_Grade", strName)).GetComponent<Animation>();
			m_aniGacha[i, (int)GACHA_ANI.ANI_3] = transform.Find(string.Format("{0}/Ani_Gacha/Ani3_Grade", strName)).GetComponent<Animation>();
			m_aniGacha[i, (int)GACHA_ANI.ANI_4] = transform.Find(string.Format("{0}/Ani_Gacha/Ani4_Grade", strName)).GetComponent<Animation>();
			m_aniGacha[i, (int)GACHA_ANI.ANI_5] = transform.Find(string.Format("{0}/Ani_Gacha/Ani5_Grade", strName)).GetComponent<Animation>();
			m_aniGacha[i, (int)GACHA_ANI.ANI_CHANGE] = transform.Find(string.Format("{0}/Ani_Gacha/Ani_Change", strName)).GetComponent<Animation>();
			m_aniGacha[i, (int)GACHA_ANI.ANI_FINISH] = transform.Find(string.Format("{0}/Ani_Gacha/Ani_EndEffect", strName)).GetComponent<Animation>();

			// Buttons are read only for the five grade animations; the change and finish entries
			// stay null, which InitializeGachaAni checks for.
			m_btnGacha[i, (int)GACHA_ANI.ANI_1] = transform.Find(string.Format("{0}/Ani_Gacha/Ani1", strName)).GetComponent<UIButton>();
			m_btnGacha[i, (int)GACHA_ANI.ANI_2] = transform.Find(string.Format("{0}/Ani_Gacha/Ani2_Grade", strName)).GetComponent<UIButton>();
			m_btnGacha[i, (int)GACHA_ANI.ANI_3] = transform.Find(string.Format("{0}/Ani_Gacha/Ani3_Grade", strName)).GetComponent<UIButton>();
			m_btnGacha[i, (int)GACHA_ANI.ANI_4] = transform.Find(string.Format("{0}/Ani_Gacha/Ani4_Grade", strName)).GetComponent<UIButton>();
			m_btnGacha[i, (int)GACHA_ANI.ANI_5] = transform.Find(string.Format("{0}/Ani_Gacha/Ani5_Grade", strName)).GetComponent<UIButton>();
			m_transGacha[i] = transform.Find(string.Format("{0}", strName)).transform;
			m_sprGachaBG[i] = transform.Find(string.Format("{0}/Ani_Gacha/Z_BackGround", strName)).GetComponent<UISprite>();
		}
		
		m_transResult = transform.Find("ResultCard").transform;
		
		m_CardPosition = transform.Find("CardPosition");
	}

	/// <summary>
	/// Shows the current mode's background and group and hides the result card until the finish
	/// step.
	/// </summary>
	void GachActiveObject()
	{
		m_sprGachaBG[(int)MonoSingleton<GachaManager>.Instance.Mode].gameObject.SetActive(true);
		m_transGacha[(int)MonoSingleton<GachaManager>.Instance.Mode].gameObject.SetActive(true);
		m_transResult.gameObject.SetActive(false);
	}
	
	public void SetKindOfGachaActivie()
	{
		for (int i = 0; i < m_transGacha.GetLength(0); i++)
		{
			m_transGacha[i].gameObject.SetActive(false);
		}
		
		m_transGacha[(int)MonoSingleton<GachaManager>.Instance.Mode].gameObject.SetActive(true);
	}

	/// <summary>
	/// The card window is loaded and then hidden before the animations start; the finish step shows
	/// it again.
	/// </summary>
	public void StartGachaAni()
	{
		InitializeGachaAni();
		OnLoadGachaResult((int)MonoSingleton<GachaManager>.Instance.Mode);
		StartCoroutine(PlayGachaAni(GACHA_ANI.ANI_1, 0));
	}
	
	/// <summary>
	/// Also passed as the card's close callback, so closing the card hides this window's mode
	/// objects too.
	/// </summary>
	public override void Close()
	{
		m_sprGachaBG[(int)MonoSingleton<GachaManager>.Instance.Mode].gameObject.SetActive(false);
		m_transGacha[(int)MonoSingleton<GachaManager>.Instance.Mode].gameObject.SetActive(false);

		base.Close();
	}

	/// <summary>
	/// Plays one animation of the current mode, yields each frame until it stops, then picks the
	/// next step from the type and from rank, the grade reached so far.
	/// </summary>
	IEnumerator PlayGachaAni(GACHA_ANI type, int rank)
	{
		int arrayNum = (int)type;
		int iMode = (int)MonoSingleton<GachaManager>.Instance.Mode;
		m_aniGacha[iMode, arrayNum].gameObject.SetActive(true);
		m_aniGacha[iMode, arrayNum].Play();

		do
		{
			yield return null;
		} while( m_aniGacha[iMode, (int)type].isPlaying);

		// end
		switch(type)
		{
		case GACHA_ANI.ANI_CHANGE :
			
			m_aniGacha[iMode, (int)GACHA_ANI.ANI_CHANGE].gameObject.SetActive(false);
			// The numeric value of the drawn RankType is compared with rank plus one to decide
			// whether the climb stops here.
			if ((int)MonoSingleton<GachaManager>.Instance.RankType == (rank + 1))
			{
				StartCoroutine(PlayGachaAni(GACHA_ANI.ANI_FINISH, rank));
			}
			else
			{
				// Otherwise the grade animation at index rank plus one starts, and the current
				// grade's animation and button are hidden; from rank 1 after ANI_2, this plays
				// ANI_3 with rank 2 and hides ANI_2.
				StartCoroutine(PlayGachaAni((GACHA_ANI)rank + 1, rank + 1));
				m_aniGacha[iMode, rank].gameObject.SetActive(false);
				
				if (null != m_btnGacha[iMode, rank])
				{
					m_btnGacha[iMode, rank].gameObject.SetActive(false);
				}
			}
			break;
		case GACHA_ANI.ANI_FINISH :
			// Resetting first hides every step before the card and result appear.
			InitializeGachaAni();
			
			OnDrawGachaResult(iMode);
			m_transResult.gameObject.SetActive(true);
			break;
		default :
			// Only the opening animation, started with rank 0, moves on by itself to ANI_2 at rank
			// 1; later grade animations stop and wait for their OnClickAni handler.
			if (rank == 0)
			{
				m_aniGacha[iMode, (int)GACHA_ANI.ANI_1].gameObject.SetActive(false);
				StartCoroutine(PlayGachaAni( GACHA_ANI.ANI_2, 1));
			}
			break;
		}
	}

	void OnLoadGachaResult(int iMode)
	{
		CardParam cp = new CardParam();

		ItemInfo itemInfo = null;
		ActorInfo character = null;
		switch (iMode)
		{
		case (int)GachaManager.MODE.Chars :
		case (int)GachaManager.MODE.Chars_Special :
			character = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)MonoSingleton<GachaManager>.Instance.Character.Id);
			cp.ActorInfo = character;
			// A character at Star5 or above posts a gain message and a feed post. The gain place
			// is the selected email type when one is set, otherwise the shop default, and it is
			// reset to empty so it applies to one draw only.
			if((int)character.RankType >= (int)Constants.RankType.Star5)
			{
				if((int)MonoSingleton<PostManager>.Instance.SelectedEmailType == (int)WelviVik.EGainPlace.EGP_EMPTY)
				{
					MonoSingleton<NetworkManager>.Instance.RequestChatGain(MonoSingleton<AccountManager>.Instance.Nickname, true, (uint)MonoSingleton<GachaManager>.Instance.Character.Id,WelviVik.EGainPlace.EGP_SHOP_CHAR_30);
				}
				else
				{
					MonoSingleton<NetworkManager>.Instance.RequestChatGain(MonoSingleton<AccountManager>.Instance.Nickname, true, (uint)MonoSingleton<GachaManager>.Instance.Character.Id, MonoSingleton<PostManager>.Instance.SelectedEmailType);
				}
				MonoSingleton<PostManager>.Instance.SelectedEmailType = WelviVik.EGainPlace.EGP_EMPTY;
				
				MonoSingleton<FacebookManager>.Instance.PostFeedWithFeedDialog(FacebookManager.FacebookFeed.GetRare, string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_FacebookFeedGet5grade), MonoSingleton<SettingManager>.Instance.Nickname, (int)character.RankType, character.Name));
			}			
			break;
		case (int)GachaManager.MODE.House :
		case (int)GachaManager.MODE.House_Sepcial :
			// Housing draws only fill the card's item info, with no gain message.
			itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(MonoSingleton<GachaManager>.Instance.HousingObject.Id);
			cp.ItemInfo = itemInfo;
			break;
		default :
			// Every other mode is treated as an item draw; Epic grade or better posts a gain
			// message the same way as characters, but without the feed post.
			itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(MonoSingleton<GachaManager>.Instance.ItemObject.Id);
			cp.ItemInfo = itemInfo;
			if((int)itemInfo.Grade >= (int)ItemManager.Grade.Epic)
			{
				if((int)MonoSingleton<PostManager>.Instance.SelectedEmailType == (int)WelviVik.EGainPlace.EGP_EMPTY)
				{
					MonoSingleton<NetworkManager>.Instance.RequestChatGain(MonoSingleton<AccountManager>.Instance.Nickname, false, MonoSingleton<GachaManager>.Instance.ItemObject.Id ,WelviVik.EGainPlace.EGP_SHOP_ITEM_30);
				}
				else
				{
					MonoSingleton<NetworkManager>.Instance.RequestChatGain(MonoSingleton<AccountManager>.Instance.Nickname, false, MonoSingleton<GachaManager>.Instance.ItemObject.Id, MonoSingleton<PostManager>.Instance.SelectedEmailType);
				}
				MonoSingleton<PostManager>.Instance.SelectedEmailType = WelviVik.EGainPlace.EGP_EMPTY;
			}			
			break;
		}

		// The card gets a close button, this window's Close as its close callback, the level
		// display, and this window's card position.
		cp.IsXbutton = true;
		cp.Position = m_CardPosition;
		cp.SetCloseCallBack(Close);
		cp.IsShowLevel1 = true;

		MonoSingleton<CardWindowManager>.Instance.LoadCard(cp);
		cp = null;

		// Hides the window just loaded, so the card stays out of view through the animations.
		switch (iMode)
		{
		case (int)GachaManager.MODE.Chars :
		case (int)GachaManager.MODE.Chars_Special :
			MonoSingleton<UIManager>.Instance.CharacterCardWindow.gameObject.SetActive(false);
			break;
		default :
			MonoSingleton<UIManager>.Instance.ItemCardWindow.gameObject.SetActive(false);
			break;
		}
	}

	void OnDrawGachaResult(int iMode)
	{
		// Undoes the hiding done in OnLoadGachaResult for the same mode.
		switch (iMode)
		{
		case (int)GachaManager.MODE.Chars :
		case (int)GachaManager.MODE.Chars_Special :
			MonoSingleton<UIManager>.Instance.CharacterCardWindow.gameObject.SetActive(true);
			break;
		default :
			MonoSingleton<UIManager>.Instance.ItemCardWindow.gameObject.SetActive(true);
			break;
		}

		///////////////////////////////////////////
		// 이미 상점창이 열려있는 경우가 있으니 체크해 준다.

		if(null != MonoSingleton<UIManager>.Instance.ShopWindow && MonoSingleton<UIManager>.Instance.ShopWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.ShopWindow.OnClickGachTab();
		}

		if( OnLoadCard != null )
			OnLoadCard();
	}

	/// <summary>
	/// Shows the mode's background and group, then rewinds and hides every animation of the current
	/// mode and hides the buttons that exist.
	/// </summary>
	void InitializeGachaAni()
	{
		GachActiveObject();
		
		int arrayNum = (int)MonoSingleton<GachaManager>.Instance.Mode;
		
		for (int i = 0; i < (int)GACHA_ANI.COUNT; i++)
		{
			m_aniGacha[arrayNum, i].Rewind();
			
			m_aniGacha[arrayNum, i].gameObject.SetActive(false);
			if (null == m_btnGacha[arrayNum, i])
			{
				continue;
			}
			m_btnGacha[arrayNum, i].gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// At the second grade step, a drawn rank above Star3 plays the change animation from grade 1;
	/// otherwise the reveal finishes.
	/// </summary>
	public void OnClickAni2()
	{
		if ((int)MonoSingleton<GachaManager>.Instance.RankType > (int)Constants.RankType.Star3)
		{
			StartCoroutine(PlayGachaAni(GACHA_ANI.ANI_CHANGE, 1));
		}
		else
		{
			StartCoroutine(PlayGachaAni(GACHA_ANI.ANI_FINISH, 1));
		}
	}

	/// <summary>
	/// Same pattern from grade 2, with Star4 as the threshold.
	/// </summary>
	public void OnClickAni3()
	{
		if ((int)MonoSingleton<GachaManager>.Instance.RankType > (int)Constants.RankType.Star4)
		{
			StartCoroutine(PlayGachaAni(GACHA_ANI.ANI_CHANGE, 2));
		}
		else
		{
			StartCoroutine(PlayGachaAni(GACHA_ANI.ANI_FINISH, 2));
		}
	}

	/// <summary>
	/// Same pattern from grade 3, with Star5 as the threshold.
	/// </summary>
	public void OnClickAni4()
	{
		if ((int)MonoSingleton<GachaManager>.Instance.RankType > (int)Constants.RankType.Star5)
		{
			StartCoroutine(PlayGachaAni(GACHA_ANI.ANI_CHANGE, 3));
		}
		else
		{
			StartCoroutine(PlayGachaAni(GACHA_ANI.ANI_FINISH, 3));
		}
	}

	/// <summary>
	/// The fifth grade is the last, so the reveal always finishes here.
	/// </summary>
	public void OnClickAni5()
	{
		StartCoroutine(PlayGachaAni(GACHA_ANI.ANI_FINISH, 4));
	}
}
