using UnityEngine;
using System;
using AC;

/// <summary>
/// A card-shaped popup that shows an item, a money reward or an evolution stone. One of the three
/// Load methods fills it from a CardParam. The button handlers pass clicks back through delegates
/// stored on that same CardParam.
/// </summary>
public class ItemCardWindow : BaseWindow
{
	public delegate void ItemCardWindowEvent();

	#region Constants
	const string LogTAG = "ItemCardWindow : {0}";

	/// <summary>
	/// These are indices into m_transCardFrame and m_GradeEffect. Init finds the frames as
	/// Grade01..Grade07 under Root/Front, so index i maps to the child named Grade0{i+1}.
	/// </summary>
	const int CARD_FRAME_1 = 0;
	const int CARD_FRAME_2 = 1;
	const int CARD_FRAME_3 = 2;
	const int CARD_FRAME_4 = 3;
	const int CARD_FRAME_5 = 4;
	const int CARD_FRAME_6 = 5;
	const int CARD_FRAME_7 = 6;
	const int CARD_FRAME_COUNT = 7;

	/// <summary>
	/// These are indices into m_sprGrade, the star sprites Grade_Star1..Grade_Star7. SetCardGrade
	/// lights the stars cumulatively, from the first one up to the item's grade.
	/// </summary>
	const int CARD_GRADE_1 = 0;
	const int CARD_GRADE_2 = 1;
	const int CARD_GRADE_3 = 2;
	const int CARD_GRADE_4 = 3;
	const int CARD_GRADE_5 = 4;
	const int CARD_GRADE_6 = 5;
	const int CARD_GRADE_7 = 6;
	const int CARD_GRADE_COUNT = 7;
	#endregion

	#region Enums
	enum ITEM_STATE
	{
		STATE_1 = 0,
		STATE_2 = 1,
		STATE_3 = 2,
		COUNT = 3,
	}
	#endregion

	#region Variables
	/// <summary>
	/// Holds the parameters of the last loaded card. Update and every click handler read it. It
	/// starts as an empty instance, and each Load method replaces it.
	/// </summary>
	CardParam				m_CardParam = new CardParam();
	UILabel					m_lblReinf;

	ItemStatLabel			m_ItemState;
	UILabel					m_lblFrontStory;

	UISprite[]				m_sprGrade;
	UISprite				m_sprThumb;
	UISprite				m_sprResis;
	UISprite				m_sprEquip;

	/// <summary>
	/// Tracks which face ChangeFront2Back last showed. Close resets it to false when a flip
	/// Animation was found.
	/// </summary>
	bool					m_bCardFront = false;
	Animation				m_FlipAnimation;

	UIButton				m_btnXButt;
	UIButton				m_btnBuy;
	UIButton				m_btnEquip;
	UIButton				m_btnUnEqu;
	UIButton				m_btnBlock;
	UIButton				m_btnReinf;
	GameObject				m_goBgBlock;

	Transform[]				m_transCardFrame;
	Transform				m_transFront;
	Transform				m_transBBack;
	/// <summary>
	/// Init fills only the entries from CARD_FRAME_4 upward, and the lower entries stay null. That
	/// is why SetFrameEffectActive starts its loop at CARD_FRAME_4.
	/// </summary>
	GameObject[]			m_GradeEffect = new GameObject[CARD_FRAME_COUNT];
	#endregion

	#region Exposed Inspector Variables
	/// <summary>
	/// Invoked near the end of LoadCard, after the card content and floating state are set but
	/// before the frame effects are toggled.
	/// </summary>
	public ItemCardWindowEvent OnLoadCard;

	GameObject 				m_StoryBackGround;
	#endregion

	#region Override : IMonoBehaviour
	/// <summary>
	/// Resolves every child by a fixed hierarchy path. If a required path is missing, the
	/// .transform, .gameObject or GetComponent call on the null result throws. ButtonBuy and Block
	/// are optional and leave their fields null when absent.
	/// </summary>
	protected override void Init()
	{
		Transform rootTr = transform;
		m_FlipAnimation = GetComponent<Animation>();
		m_transFront = rootTr.Find("Root/Front").transform;
		m_transBBack = rootTr.Find("Root/Back").transform;
		m_StoryBackGround = rootTr.Find("Root/Front/Sprite_TextBox").gameObject;
		m_ItemState = new ItemStatLabel(transform.Find("Root/Front"));

		m_lblFrontStory = rootTr.Find("Root/Front/LabelStory").GetComponent<UILabel>();

		m_transCardFrame = new Transform[CARD_FRAME_COUNT];
		for (int i = 0; i < CARD_FRAME_COUNT; i++)
		{
			// For example, i = 0 gives "Root/Front/Grade01" and i = 6 gives "Root/Front/Grade07".
			m_transCardFrame[i] = rootTr.Find(string.Format("Root/Front/Grade0{0}", i + 1));
			// A Grade_Effect child is looked up only for frames at indices 3 to 6.
			if (i >= CARD_FRAME_4)
				m_GradeEffect[i] = rootTr.Find(string.Format("Root/Front/Grade0{0}/Grade_Effect", i + 1)).gameObject;
		}

		m_sprGrade = new UISprite[CARD_GRADE_COUNT];
		for (int i = 0; i < CARD_GRADE_COUNT; i++)
		{
			m_sprGrade[i] = rootTr.Find(string.Format("Root/Front/Grade_Star/Grade_Star{0}", i + 1)).GetComponent<UISprite>();
		}

		m_lblReinf = rootTr.Find("Root/Front/LabelReinforcement").GetComponent<UILabel>();
		m_btnXButt = rootTr.Find("Root/Button").GetComponent<UIButton>();
		m_sprThumb = rootTr.Find("Root/Front/spriteThumb").GetComponent<UISprite>();
		m_sprEquip = rootTr.Find("Root/Front/SpriteEquip").GetComponent<UISprite>();
		m_sprResis = rootTr.Find("Root/Front/SpriteResist").GetComponent<UISprite>();

		m_btnEquip = rootTr.Find("Root/Front/ButtonEquip").GetComponent<UIButton>();
		m_btnBlock = rootTr.Find("Root/Front/ButtonPreview").GetComponent<UIButton>();
		m_btnReinf = rootTr.Find("Root/Front/ButtonItemReinforcement").GetComponent<UIButton>();
		m_btnUnEqu = rootTr.Find("Root/Front/ButtonReturn").GetComponent<UIButton>();

		// Every loader null-checks m_btnBuy before toggling it, because this child may be absent.
		Transform tr = rootTr.Find("Root/Front/ButtonBuy");
		if (tr != null)
			m_btnBuy = tr.GetComponent<UIButton>();

		tr = rootTr.Find("Root/Block");
		if (tr != null)
			m_goBgBlock = tr.gameObject;
	}
	#endregion

	#region Function : Updatefunction

	/// <summary>
	/// When the parameter asks for the front view and the Back child is currently active, this
	/// plays the flip once. It then clears IsFront so the flip does not restart on the next frame.
	/// </summary>
	void Update ()
	{
		if (m_CardParam.IsFront && m_transBBack.gameObject.activeSelf == true)
		{
			TapCardWindow();
			m_CardParam.IsFront = false;
		}
	}
	#endregion

	#region Private function

	/// <summary>
	/// Covers only the frames at indices 3 to 6. LoadCard and LoadEvolutionStoneCard pass true only
	/// when the current scene type is LOBBY.
	/// </summary>
	public void SetFrameEffectActive(bool bActive)
	{
		for (int i = CARD_FRAME_4; i < CARD_FRAME_COUNT; i++)
			m_GradeEffect[i].SetActive(bActive);
	}

    /// <summary>
    /// Needs both a CardParam and its ItemInfo, and returns without changes otherwise. The param
    /// flags set button visibility first, and housing cards then override Equip and UnEquip. A
    /// concrete S_ITEM is preferred over the static ItemInfo because it carries the serial and the
    /// enhancement level.
    /// </summary>
    public void LoadCard(CardParam cardParam)
    {
        if (cardParam == null)      return;
        if (cardParam.ItemInfo == null)	return;

        // Set card param
        m_CardParam = cardParam;

        // Enable/Disable button
        m_btnEquip.gameObject.SetActive(cardParam.IsMenu);
        m_btnUnEqu.gameObject.SetActive(cardParam.IsMenu);
        m_btnReinf.gameObject.SetActive(cardParam.IsReinforce);
        m_btnXButt.gameObject.SetActive(cardParam.IsXbutton);
        if (m_btnBuy != null)	m_btnBuy.gameObject.SetActive(cardParam.IsBuy);
        if (m_goBgBlock != null)	m_goBgBlock.SetActive(cardParam.IsBGBlock);

        // Overrides the IsMenu-driven visibility set above, so exactly one of Equip and UnEquip
        // shows. HousingItem must be non-null whenever IsHousing is true.
        if (cardParam.IsHousing == true)
        {
            if (MonoSingleton<HousingManager>.Instance.IsEquip(cardParam.HousingItem.Serial) == true)
            {
                m_btnEquip.gameObject.SetActive(false);
                m_btnUnEqu.gameObject.SetActive(true);
            }
            else
            {
                m_btnEquip.gameObject.SetActive(true);
                m_btnUnEqu.gameObject.SetActive(false);
            }
        }

        // Load card postion
        if (null != cardParam.Position)
            transform.position = cardParam.Position.position;

        // Set card item
        if (null != cardParam.Item)
        {
            // SetItemEquip must run before SetCardInfo. SetCardFrame reads m_sprEquip's active
            // state to decide whether the preview button shows for skins.
            SetItemEquip(cardParam.Item);
            SetCardInfo(cardParam.Item);
        }
        else if (cardParam.ItemInfo != null)
        {
            // Without an S_ITEM there is no enhancement level, so the reinforcement label ends up
            // empty.
            SetCardInfo(cardParam.ItemInfo);
        }

        // Set floating UI
        SetFloatingActive(cardParam.IsFloatingUI);

        if (OnLoadCard != null)
            OnLoadCard();

        SetFrameEffectActive(MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY);
    }

    /// <summary>
    /// Builds a card for a currency reward from the RewardInfo that StageRewardManager returns for
    /// MoneyType. It hides the equip, preview, reinforce and unequip buttons and all grade stars,
    /// and it shows only the first frame.
    /// </summary>
    public void LoadMoneyCard(CardParam cardParam)
    {
        if (cardParam == null)      return;

        // Set card param
        m_CardParam = cardParam;

        // Load card postion
        if (null != cardParam.Position)
            transform.position = cardParam.Position.position;

        RewardInfo moneyInfo = MonoSingleton<StageRewardManager>.Instance.GetRewardInfo(cardParam.MoneyType);

        m_sprEquip.gameObject.SetActive(false);
        m_btnEquip.gameObject.SetActive(false);
        m_btnBlock.gameObject.SetActive(false);
		m_btnReinf.gameObject.SetActive(false);
		m_btnUnEqu.gameObject.SetActive(false);
		m_btnXButt.gameObject.SetActive(cardParam.IsXbutton);
		if (m_btnBuy != null)			m_btnBuy.gameObject.SetActive(cardParam.IsBuy);

		{
			// Resist
			m_sprResis.spriteName = "Item_icon_shop";

			// Set Grade
			for (int i = 0; i < CARD_GRADE_COUNT; i++)
				m_sprGrade[i].gameObject.SetActive(false);

			for (int i = 0; i < CARD_FRAME_COUNT; i++)
				m_transCardFrame[i].gameObject.SetActive(false);

			m_transCardFrame[CARD_FRAME_1].gameObject.SetActive(true);
		}

		// Thumb
		m_sprThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(moneyInfo.IconAtlas);
		m_sprThumb.spriteName = moneyInfo.IconThumb;

        m_ItemState.SetActive(false);
		// The localized name is used as a format string with Amount as {0}. For example, a name
		// "{0} coins" with Amount 500 gives "500 coins".
		m_ItemState.Name.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(moneyInfo.Name), cardParam.Amount);

		// ItemInfo
		{
			// A money card shows a description only when the param also carries an ItemInfo.
			if (cardParam.ItemInfo != null)
			{
				m_StoryBackGround.SetActive(true);
				m_lblFrontStory.gameObject.SetActive(true);
				m_lblFrontStory.text = MonoSingleton<UIManager>.Instance.GetUIString(cardParam.ItemInfo.Description);
			}
			else
			{
				m_StoryBackGround.SetActive(false);
				m_lblFrontStory.text = string.Empty;
			}
		}

		// Enhance
		m_lblReinf.text = string.Empty;

        // Set floating UI
		SetFloatingActive(cardParam.IsFloatingUI);
	}

	/// <summary>
	/// Uses the same layout as the money card, but the data comes from cardParam.EvoStoneInfo. The
	/// frame and stars follow the stone's grade through SetCardGrade. Frame effects follow the
	/// lobby check, as in LoadCard.
	/// </summary>
	public void LoadEvolutionStoneCard(CardParam cardParam)
	{
		if (cardParam == null) return;

		m_CardParam = cardParam;

		if (null != cardParam.Position)
			transform.position = cardParam.Position.position;
		
		var stoneInfo = cardParam.EvoStoneInfo;

		m_sprEquip.gameObject.SetActive(false);
		m_btnEquip.gameObject.SetActive(false);
		m_btnBlock.gameObject.SetActive(false);
		m_btnReinf.gameObject.SetActive(false);
		m_btnUnEqu.gameObject.SetActive(false);
		m_btnXButt.gameObject.SetActive(cardParam.IsXbutton);
		if (m_btnBuy != null) m_btnBuy.gameObject.SetActive(cardParam.IsBuy);

		{
			// Resist
			m_sprResis.spriteName = "Item_icon_shop";

			m_transCardFrame[CARD_FRAME_1].gameObject.SetActive(true);
		}

		// Thumb
		m_sprThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(stoneInfo.Atlas);
		m_sprThumb.spriteName = stoneInfo.Thumbnail;

		m_ItemState.SetActive(false);
		m_ItemState.Name.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(stoneInfo.Name), cardParam.Amount);

		// ItemInfo
		{
			m_StoryBackGround.SetActive(false);
			m_lblFrontStory.text = string.Empty;
		}

		// Enhance
		m_lblReinf.text = string.Empty;

		// The default itemType is not Housing, so stars light up to the stone's grade.
		SetCardGrade(stoneInfo.Grade);

		// Set floating UI
		SetFloatingActive(cardParam.IsFloatingUI);

		SetFrameEffectActive(MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY);
	}

    /// <summary>
    /// Acts only for housing cards. It hides the Block overlay on the equip button and labels the
    /// button unequip or equip, depending on whether HousingManager reports the serial as equipped.
    /// For other cards the label is left unchanged.
    /// </summary>
    void SetCardButtn(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj)
    {
        UILabel lblBtn = m_btnEquip.transform.Find("Label_Equip").GetComponent<UILabel>();

        if (m_CardParam.IsHousing == true)
        {
            m_btnEquip.transform.Find("Block").gameObject.SetActive(false);

            if (MonoSingleton<HousingManager>.Instance.IsEquip(itemObj.Serial) == true)
            {
                lblBtn.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Card_UnEquipItem);
            }
            else
            {
                lblBtn.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Card_EquipItem);
            }
        }
    }

    /// <summary>
    /// Takes the equipped state from whichever window is open, checking the housing window first.
    /// When neither window is open, the item counts as unequipped. The result drives both the
    /// equipped mark and the Block overlay on the equip button.
    /// </summary>
    void SetItemEquip(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj)
    {
        bool bEquipItem = false;
        UISprite sprBlock = null;

        // Set sprite Equip
        if (MonoSingleton<UIManager>.Instance.HousingWindow.IsOpen() == true)
        {
            bEquipItem = MonoSingleton<HousingManager>.Instance.IsEquip(itemObj.Serial);
        }
        else if (MonoSingleton<UIManager>.Instance.StatusWindow.IsOpen() == true)
        {
            bEquipItem = MonoSingleton<ItemManager>.Instance.IsEquipItem(itemObj.Serial);
        }

        // EquipButton의 장착중 마크 처리
        m_sprEquip.gameObject.SetActive(bEquipItem);
        sprBlock = m_btnEquip.transform.Find("Block").GetComponent<UISprite>();
        if (null != sprBlock)
            sprBlock.gameObject.SetActive(bEquipItem);
    }

    /// <summary>
    /// Opens the window if it is inactive. It then fills the thumbnail, the stats with zero
    /// enhancement, the frame and the slot icon. SetCardEquip runs first because SetCardFrame reads
    /// the equipped mark it sets.
    /// </summary>
    public void SetCardInfo(ItemInfo itemInfo)
    {
        // Enable
        if (gameObject.activeSelf == false)
            Open();

        // Set item
        SetCardEquip(2147483647);
        SetCardThumb(itemInfo);
        SetCardStats(itemInfo);
        SetCardFrame(itemInfo);
        m_sprResis.spriteName = MonoSingleton<ItemManager>.Instance.GetIconSpriteName(itemInfo.EquipPosition);
    }

    /// <summary>
    /// Resolves the static ItemInfo by itemObj.Id. If either the S_ITEM or the ItemInfo is missing,
    /// it returns and the card keeps its previous contents. This overload does not touch
    /// m_sprEquip, so LoadCard sets that mark beforehand through SetItemEquip.
    /// </summary>
    public void SetCardInfo(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj)
    {
        if (null == itemObj)
            return;

        ItemInfo itemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj.Id);
        if (null == itemInfo)
            return;

        // Enable
        if (gameObject.activeSelf == false)
            Open();

        // Set item
        SetCardThumb(itemInfo);
        SetCardStats(itemInfo, itemObj);
        SetCardFrame(itemInfo);
        SetCardButtn(itemObj);
        m_sprResis.spriteName = MonoSingleton<ItemManager>.Instance.GetIconSpriteName(itemInfo.EquipPosition);
    }
    #endregion

	#region Public 함수
	/// <summary>
	/// Setting the flag to false also removes this window from UIManager's floating list. Setting
	/// it to true only assigns the property.
	/// </summary>
	public void SetFloatingActive(bool bActive)
	{
		FloatingUI = bActive;
		if (false == bActive)
			MonoSingleton<UIManager>.Instance.RemoveFloatingUI(this);
	}

	/// <summary>
	/// Hides the flip object and both faces and resets m_bCardFront, so the next ChangeFront2Back
	/// call shows the front. It notifies CardWindowManager and unblocks the housing window, if
	/// open, before base.Close runs.
	/// </summary>
	public override void Close()
	{
		if (null != m_FlipAnimation)
		{
			m_FlipAnimation.gameObject.SetActive(false);
			m_bCardFront = false;
		}

		// Set close will data
		MonoSingleton<CardWindowManager>.Instance.OnClose();

		if (null != m_transFront)
			m_transFront.gameObject.SetActive(false);
		
		if (null != m_transBBack)
			m_transBBack.gameObject.SetActive(false);

		if (null != MonoSingleton<UIManager>.Instance.HousingWindow && MonoSingleton<UIManager>.Instance.HousingWindow.IsOpen())
		{
			MonoSingleton<UIManager>.Instance.HousingWindow.SetBlockWindow(false);
		}

		base.Close();
	}
	#endregion 
	
	
	#region Private functions
	
	void SetCardThumb(ItemInfo itemInfo)
	{
		m_sprThumb.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(itemInfo.AtlasThumbnail);
		m_sprThumb.spriteName = itemInfo.ThumbnailIcon;
	}	

	void SetCardEquip(ulong itemID)
	{
		if (true == MonoSingleton<ItemManager>.Instance.IsEquipItem(itemID))
			m_sprEquip.gameObject.SetActive(true);
		else
			m_sprEquip.gameObject.SetActive(false);
	}

	/// <summary>
	/// Enhancement stays zero unless an S_ITEM is given. For example, ELv 3 produces the
	/// reinforcement string for 3 against Constants.MaxItemReinforce, while ELv 0 clears the label.
	/// The name label holds two lines: the localized name, then the equippable text.
	/// </summary>
	void SetCardStats(ItemInfo itemInfo, P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj = null)
	{
		uint itemEnh = 0;
		if (null != itemObj)
			itemEnh = itemObj.ELv;

		if (itemEnh != 0)
			m_lblReinf.text = MonoSingleton<UIManager>.Instance.GetReinforcementString((int)itemEnh, Constants.MaxItemReinforce, true);
		else
			m_lblReinf.text = string.Empty;

		MonoSingleton<UIManager>.Instance.SetData(m_ItemState, itemInfo, itemEnh);
		m_ItemState.Name.text = string.Format("{0}\n{1}", 
			MonoSingleton<UIManager>.Instance.GetUIString(itemInfo.Name),
			MonoSingleton<UIManager>.Instance.GetEquippableString(itemInfo));

		// A housing item with a nonzero Description id shows its story. A housing item with id 0
		// leaves the story label untouched, and non-housing items get empty story text.
		if (itemInfo.Type == ItemManager.Type.Housing)
		{
			if (itemInfo.Description != 0)
			{
				m_lblFrontStory.gameObject.SetActive(true);
				m_lblFrontStory.text = MonoSingleton<UIManager>.Instance.GetUIString(itemInfo.Description);
			}
		}
		else
			m_lblFrontStory.text = string.Empty;
	}

    /// <summary>
    /// Turns every frame off, then enables one by grade. Default and Normal share the first frame,
    /// Magic through Legendary take frames 2 to 6, and any other grade leaves every frame off.
    /// </summary>
    void SetCardGrade(ItemManager.Grade grade, ItemManager.Type itemType = ItemManager.Type.Default)
	{
		for (int i = 0; i < CARD_FRAME_COUNT; i++)
			m_transCardFrame[i].gameObject.SetActive(false);

		switch (grade)
		{
			case ItemManager.Grade.Default:
				m_transCardFrame[CARD_FRAME_1].gameObject.SetActive(true);
				break;
			case ItemManager.Grade.Normal:
				m_transCardFrame[CARD_FRAME_1].gameObject.SetActive(true);
				break;
			case ItemManager.Grade.Magic:
				m_transCardFrame[CARD_FRAME_2].gameObject.SetActive(true);
				break;
			case ItemManager.Grade.Rare:
				m_transCardFrame[CARD_FRAME_3].gameObject.SetActive(true);
				break;
			case ItemManager.Grade.Unique:
				m_transCardFrame[CARD_FRAME_4].gameObject.SetActive(true);
				break;
			case ItemManager.Grade.Epic:
				m_transCardFrame[CARD_FRAME_5].gameObject.SetActive(true);
				break;
			case ItemManager.Grade.Legendary:
				m_transCardFrame[CARD_FRAME_6].gameObject.SetActive(true);
				break;
		}

		// Set Item Grade
		for (int i = 0; i < CARD_GRADE_COUNT; i++)
			m_sprGrade[i].gameObject.SetActive(false);

        // Stars are cumulative and depend on the Grade values rising in this order. For example,
        // Rare passes the Normal, Magic and Rare checks and lights three stars, while Default
        // lights none. Housing items show no stars.
        if (itemType != ItemManager.Type.Housing)
		{
			if (grade >= ItemManager.Grade.Normal) m_sprGrade[CARD_GRADE_1].gameObject.SetActive(true);
			if (grade >= ItemManager.Grade.Magic) m_sprGrade[CARD_GRADE_2].gameObject.SetActive(true);
			if (grade >= ItemManager.Grade.Rare) m_sprGrade[CARD_GRADE_3].gameObject.SetActive(true);
			if (grade >= ItemManager.Grade.Unique) m_sprGrade[CARD_GRADE_4].gameObject.SetActive(true);
			if (grade >= ItemManager.Grade.Epic) m_sprGrade[CARD_GRADE_5].gameObject.SetActive(true);
			if (grade >= ItemManager.Grade.Legendary) m_sprGrade[CARD_GRADE_6].gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// The preview button shows only for skin items whose equipped mark is hidden. This means
	/// m_sprEquip must already be set when this runs.
	/// </summary>
	void SetCardFrame(ItemInfo itemInfo)
	{
		ItemManager.Grade grade = itemInfo.Grade;

		SetCardGrade(grade, itemInfo.Type);
		m_btnBlock.gameObject.SetActive(false);
		if (itemInfo.EquipPosition == ItemManager.EquipPosition.Skin && m_sprEquip.gameObject.activeSelf == false)
		{
            m_btnBlock.gameObject.SetActive(true);
        }
	}
	#region 기타 UI 처리

	/// <summary>
	/// Reactivates the animation object before Play, because Close deactivates it.
	/// </summary>
	public 	void TapCardWindow()
	{
		m_FlipAnimation.gameObject.SetActive(true);
		m_FlipAnimation.Play();
	}

	/// <summary>
	/// Swaps the active face and keeps m_bCardFront in step. After Close the flag is false, so the
	/// first call shows the front.
	/// </summary>
	public void ChangeFront2Back()
	{
		if (m_bCardFront == true)
		{
			m_transFront.gameObject.SetActive(false);
			m_transBBack.gameObject.SetActive(true);
			m_bCardFront = false;
		}
		else
		{
			m_transFront.gameObject.SetActive(true);
			m_transBBack.gameObject.SetActive(false);
			m_bCardFront = true;
		}
	}
	#endregion
	#endregion

	#region Button Events
	/// <summary>
	/// Each click handler invokes the matching CardParam delegate and does nothing when that
	/// delegate is null.
	/// </summary>
	public void OnClickSell()
	{
		if (m_CardParam.CB_Sell != null)
			m_CardParam.CB_Sell();
	}

	/// <summary>
	/// The card closes only when a buy callback exists, and only after that callback has run.
	/// </summary>
	public void OnClickBuy()
	{
		if (m_CardParam.CB_Buy != null)
		{
			m_CardParam.CB_Buy();

			Close();
		}
	}

	public void OnClickEquip()
	{
		if (m_CardParam.CBEquip != null)
			m_CardParam.CBEquip();
	}
	
	/// <summary>
	/// Closes the card first, then closes the gacha list if it exists and is open.
	/// </summary>
	public void OnClickXButton()
	{
		Close();

		// 가챠 아이템일 경우 목록창 닫기
		if (MonoSingleton<UIManager>.Instance.GachaWindow != null && MonoSingleton<UIManager>.Instance.GachaWindow.IsOpen())
			MonoSingleton<UIManager>.Instance.GachaWindow.Close();
	}

	public void OnClickUnEquip()
	{
		if (m_CardParam.CBUnEqu != null)
			m_CardParam.CBUnEqu();
	}
	#endregion
}
