/*
 * Fills one arena shop cell from a server shop entry and drives its purchase flow. SetInfo stores
 * the product ID, picks a per-reward-type setter that fills the portrait, grade, attribute, type
 * and frame sprites, the count label and m_ProductName, then sets the price and the sold-out
 * overlay. OnClick and BuyRequest do not keep the entry; each looks it up again from StageManager
 * by the stored ID. OnClick builds a CardParam whose buy callback is BuyRequest, which sends the
 * purchase request. Awake must run before SetInfo, because every widget reference is resolved
 * there.
 */
using UnityEngine;
using WelviVik;
using AC;

/// <summary>
/// The product info shown in the medal shop grid.
/// </summary>
public class MedalProductGrid : GridBase
{
	/// <summary>
	/// This ID is the only link from the cell back to its shop entry. OnClick and BuyRequest
	/// re-fetch the entry by it, so a product removed from StageManager's list turns clicks into
	/// no-ops.
	/// </summary>
	uint				m_ProductID;

	UILabel				m_lblPrice;
	UILabel				m_lblCount;
	GameObject			m_goSoldOut;

	// Image
	UISprite			m_spGrade;
	UISprite			m_spPortrait;
	UISprite			m_spAttribute;
	UISprite			m_spType;
	UISprite			m_spFrame;

	/// <summary>
	/// This records the prefab's default frame sprite. Item, stone and character setters replace
	/// the frame, so currency products restore this name when a cell is reused for a different
	/// product.
	/// </summary>
	private string		m_OriFrameSpriteName = string.Empty;
	/// <summary>
	/// Each setter fills this from the string table. A setter that returns early on a failed lookup
	/// leaves the previous product's name here.
	/// </summary>
	private string		m_ProductName = string.Empty;		// XBT Item의 경우 연동용 

	void Awake()
	{
		Transform		trans;

		trans = transform;
		// Each path must exist under the cell. Find returns null for a missing child, and the
		// chained GetComponent call then throws.
		m_lblPrice = trans.Find("Root/LabelPrice").GetComponent<UILabel>();
		m_lblCount = trans.Find("Root/LabelNumb").GetComponent<UILabel>();

		m_spGrade = trans.Find("Root/SpriteGrade").GetComponent<UISprite>();
		m_spPortrait = trans.Find("Root/SpritePortrait").GetComponent<UISprite>();
		m_spAttribute = trans.Find("Root/SpriteResist").GetComponent<UISprite>();
		m_spType = trans.Find("Root/SpriteType").GetComponent<UISprite>();
		m_spGrade = trans.Find("Root/SpriteGrade").GetComponent<UISprite>();
		m_spFrame = trans.Find("Root/Frame").GetComponent<UISprite>();

		// This must follow the m_spFrame lookup, so that it captures the frame before any setter
		// changes it.
		m_OriFrameSpriteName = m_spFrame.spriteName;

		m_goSoldOut = trans.Find("Root/SoldOut").gameObject;
	}

	/// <summary>
	/// Sets the info.
	/// </summary>
	/// <param name="productInfo">Product info.</param>
	public void SetInfo(P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP productInfo)
	{
		m_ProductID = productInfo.ProductId;

		// It starts true and only the stamina and ticket cases clear it, so all other types,
		// including unknown ones, go through StageManager's sold-out check.
		bool UpdateSoldOutFlag = true;
		// The raw server reward type is cast to the enum. An unlisted value hits default and
		// leaves every sprite as the previous SetInfo call set it, though price and sold-out still
		// update.
		switch ((WelviVik.ERewardType)productInfo.RewardType)
		{
		case ERewardType.ERT_STAMINA:
			UpdateSoldOutFlag = false;				// XBT 상품은 구매횟수 체크하지 않는다
			SetCurrencyInfo(ERewardType.ERT_STAMINA, productInfo);
			break;

		case ERewardType.ERT_TICKET:
			UpdateSoldOutFlag = false;				// XBT 상품은 구매횟수 체크하지 않는다
			SetCurrencyInfo(ERewardType.ERT_TICKET, productInfo);
			break;

		case WelviVik.ERewardType.ERT_NORMAL_CUBE:
			{
				SetCurrencyInfo(ERewardType.ERT_NORMAL_CUBE, productInfo);
			}
			break;
			
		case WelviVik.ERewardType.ERT_PREMIUM_CUBE:
			{
				SetCurrencyInfo(ERewardType.ERT_PREMIUM_CUBE, productInfo);
			}
			break;
			
		case WelviVik.ERewardType.ERT_UNIQUE_CUBE:
			{
				SetCurrencyInfo(ERewardType.ERT_UNIQUE_CUBE, productInfo);
			}
			break;

		case WelviVik.ERewardType.ERT_CHARACTER:
			// For characters, RewardValue holds the character ID and is narrowed to int here.
			SetCharacterInfo((int)productInfo.RewardValue);
			break;

		case WelviVik.ERewardType.ERT_ITEM:
			SetItemInfo(productInfo);
			break;

		case WelviVik.ERewardType.ERT_EVOLUTIONSTONE:
			SetEvolutionStoneInfo(productInfo);
			break;

		default:
			break;
		}

		// 가격
		m_lblPrice.text = productInfo.Price.ToString();

		// 구매 체크
		if(UpdateSoldOutFlag)
		{
			// While the overlay is active, OnClick returns at once, so a sold-out product cannot
			// open the buy card.
			m_goSoldOut.SetActive(MonoSingleton<StageManager>.Instance.CheckArenaShopSoldOut(m_ProductID));
		}
		else	// 구매횟수를 체크하지 않는 상품들은 무조건 구매 가능 표시되도록 함
		{
			m_goSoldOut.SetActive(false);
		}
	}

	/// <summary>
	/// Sets the currency info.
	/// 스태미나, XBT, 큐브...
	/// </summary>
	/// <param name="type">Type.</param>
	/// <param name="productInfo">Product info.</param>
	void SetCurrencyInfo(ERewardType type, P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP productInfo)
	{
		if(productInfo == null)
		{
			return;
		}

		RewardInfo			info;

		// The lookup is keyed by reward type alone, and RewardValue serves only as the amount. A
		// null result returns before any sprite is touched.
		info = MonoSingleton<StageRewardManager>.Instance.GetRewardInfo(type);
		if(info == null)
		{
			return;
		}

		m_spPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info.IconAtlas);
		m_spPortrait.spriteName = info.IconThumb;
		
		// These calls hide icons that the item, stone or character setters may have turned on for
		// an earlier product in this cell.
		m_spGrade.gameObject.SetActive(false);
		m_spAttribute.gameObject.SetActive(false);
		m_spType.gameObject.SetActive(false);
		m_spFrame.spriteName = m_OriFrameSpriteName;

		// For a RewardValue of 50, the number 50 is formatted into the UI_CurrencyAmount_X
		// template.
		m_lblCount.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_CurrencyAmount_X), productInfo.RewardValue);

		// XBT Item들은 이름을 상품 이름으로 사용한다. // 이벤트 설정에 따라 상품 이름이 조정되기때문에 매번 URL로 참조할 수 있도록 하기 위함
		m_ProductName = MonoSingleton<UIManager>.Instance.GetRewardStringWithoutCount(type);
	}

	/// <summary>
	/// 진화석
	/// </summary>
	/// <param name="productInfo"></param>
	void SetEvolutionStoneInfo(P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP productInfo)
	{
		EvoStoneInfo		info;

		// For evolution stones, RewardValue is the stone ID.
		info = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)productInfo.RewardValue);
		if(info == null)
		{
			return;
		}
		
		// Portrait
		m_spPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info.Atlas);
		m_spPortrait.spriteName = info.Thumbnail;
		
		// RankType
		m_spGrade.gameObject.SetActive(true);
		m_spGrade.spriteName = MonoSingleton<UIManager>.Instance.GetItemGradeName(info.Grade);
		m_spGrade.MakePixelPerfect();
		
		// Type
		m_spType.gameObject.SetActive(false);
		
		// Frame
		string 			spriteName = MonoSingleton<UIManager>.Instance.GetCharacterUIFrameName((Constants.RankType)info.Grade, Constants.MutationType.Normal);
		// When no frame name comes back, the frame keeps whatever sprite it last had.
		if(!string.IsNullOrEmpty(spriteName))
		{
			m_spFrame.gameObject.SetActive(true);
			m_spFrame.spriteName = spriteName;
		}
		
		// Attribute
		m_spAttribute.gameObject.SetActive(true);
		if(string.IsNullOrEmpty(MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(info.Attribute)))
		{
			// This is the fallback sprite name used when the attribute lookup returns null or
			// empty.
			m_spAttribute.spriteName = "img_champtype";
		}
		else
		{
			m_spAttribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(info.Attribute);
		}
		
		// The count is cleared because only currency products show an amount.
		m_lblCount.text = string.Empty;

		// XBT Item들은 이름을 상품 이름으로 사용한다. // 이벤트 설정에 따라 상품 이름이 조정되기때문에 매번 URL로 참조할 수 있도록 하기 위함
		m_ProductName = MonoSingleton<UIManager>.Instance.GetUIString(info.Name);
	}

	/// <summary>
	/// 장비 아이템 세팅
	/// </summary>
	/// <param name="productInfo"></param>
	void SetItemInfo(P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP productInfo)
	{
		ItemInfo			info;

		info = MonoSingleton<ItemManager>.Instance.GetItemInfo(productInfo.RewardValue);
		if(info == null)
		{
			return;
		}
		
		// Portrait
		m_spPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info.AtlasThumbnail);
		m_spPortrait.spriteName = info.ThumbnailIcon;
		
		// RankType
		m_spGrade.gameObject.SetActive(true);
		m_spGrade.spriteName = MonoSingleton<UIManager>.Instance.GetItemGradeName(info.Grade);
		m_spGrade.MakePixelPerfect();
		
		// Type
		m_spType.gameObject.SetActive(true);
		// The type icon is chosen by the item's equip position.
		m_spType.spriteName = MonoSingleton<ItemManager>.Instance.GetIconSpriteName(info.EquipPosition);
		
		// Frame
		string 			spriteName = MonoSingleton<UIManager>.Instance.GetCharacterUIFrameName((Constants.RankType)info.Grade, Constants.MutationType.Normal);
		if(!string.IsNullOrEmpty(spriteName))
		{
			m_spFrame.gameObject.SetActive(true);
			m_spFrame.spriteName = spriteName;
		}
		
		// Attribute
		m_spAttribute.gameObject.SetActive(false);
		
		m_lblCount.text = string.Empty;

		// XBT Item들은 이름을 상품 이름으로 사용한다. // 이벤트 설정에 따라 상품 이름이 조정되기때문에 매번 URL로 참조할 수 있도록 하기 위함
		m_ProductName = MonoSingleton<UIManager>.Instance.GetUIString(info.Name);
	}

	/// <summary>
	/// Sets the character info.
	/// </summary>
	/// <param name="characterID">Character I.</param>
	void SetCharacterInfo(int characterID)
	{
		ActorInfo			info;
		string 				spriteName = string.Empty;
		
		info = MonoSingleton<ActorManager>.Instance.GetActorInfo(characterID);
		if(info == null)
		{
			return;
		}
		
		// Portrait
		m_spPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info.AtlasThumbnail);
		m_spPortrait.spriteName = info.ThumbnailIcon;
		
		// RankType
		m_spGrade.gameObject.SetActive(true);

		spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(info);
		// When there is no grade sprite name, the grade icon is hidden again right after being
		// enabled.
		if(string.IsNullOrEmpty(spriteName))
		{
			m_spGrade.gameObject.SetActive(false);
		}
		else
		{
			m_spGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(info);
			m_spGrade.MakePixelPerfect();
		}

		// Attribute
		m_spAttribute.gameObject.SetActive(true);
		spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(info.AttributeType);
		if(string.IsNullOrEmpty(spriteName))
		{
			m_spAttribute.spriteName = "img_champtype";
		}
		else
		{
			m_spAttribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(info.AttributeType);
		}

		// Type
		m_spType.gameObject.SetActive(true);
		m_spType.spriteName = MonoSingleton<UIManager>.Instance.GetCategorySpriteName(info.Category, true);
		
		// Frame
		spriteName = MonoSingleton<UIManager>.Instance.GetCharacterUIFrameName(info.RankType, info.MutationType);
		// Unlike the item and stone setters, this one does not re-activate the frame object.
		if(!string.IsNullOrEmpty(spriteName))
		{
			m_spFrame.spriteName = spriteName;
		}
		
		m_lblCount.text = string.Empty;

		// XBT Item들은 이름을 상품 이름으로 사용한다. // 이벤트 설정에 따라 상품 이름이 조정되기때문에 매번 URL로 참조할 수 있도록 하기 위함
		m_ProductName = MonoSingleton<UIManager>.Instance.GetUIString(info.Name);
	}

	// Called click.
	public void OnClick()
	{
		if(m_goSoldOut.gameObject.activeSelf)
		{
			return;
		}

		P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP			productInfo;

		// Re-fetching here means the card reflects the current shop list rather than the entry
		// passed to SetInfo.
		productInfo = MonoSingleton<StageManager>.Instance.GetProductInfo(m_ProductID);
		if(productInfo == null)
		{
			return;
		}

		CardParam			cardParam = new CardParam();
		
		cardParam.MoneyType = (ERewardType)productInfo.RewardType;
		cardParam.IsBuy = true;
		cardParam.IsXbutton = true;
		cardParam.IsSkillIconShow = true;
		cardParam.IsBGBlock = true;
		cardParam.IsShowLevel1 = true;

		switch(cardParam.MoneyType = (ERewardType)productInfo.RewardType)
		{
		case ERewardType.ERT_CHARACTER:
			// Each case fills only the info that matches its type. Character and item cards get a
			// zero amount.
			cardParam.ActorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(productInfo.RewardValue);
			cardParam.ItemInfo = null;
			cardParam.Amount = 0;
			break;
			
		case ERewardType.ERT_ITEM:
			cardParam.ActorInfo = null;
			cardParam.ItemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(productInfo.RewardValue);
			cardParam.Amount = 0;
			break;

		case ERewardType.ERT_EVOLUTIONSTONE:
			cardParam.ActorInfo = null;
			cardParam.ItemInfo = null;
			cardParam.EvoStoneInfo = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)productInfo.RewardValue);
			cardParam.Amount = 0;
			break;

		case ERewardType.ERT_STAMINA:
		case ERewardType.ERT_TICKET:
		case ERewardType.ERT_NORMAL_CUBE:
		case ERewardType.ERT_PREMIUM_CUBE:
		case ERewardType.ERT_UNIQUE_CUBE:
			cardParam.ActorInfo = null;
			cardParam.ItemInfo = null;
			// Currency products carry their amount in the card instead of an info object.
			cardParam.Amount = productInfo.RewardValue;
			break;

		default:
			// An unlisted reward type returns without opening any card.
			return;
		}

		// The buy button calls BuyRequest. Both existing card windows are closed before the new
		// card loads.
		cardParam.SetBuy_CallBack(BuyRequest);
		MonoSingleton<UIManager>.Instance.CharacterCardWindow.Close();
		MonoSingleton<UIManager>.Instance.ItemCardWindow.Close();
		MonoSingleton<CardWindowManager>.Instance.LoadCard(cardParam);
	}

	public void BuyRequest ()
	{
		P_ARENA_SHOP_LIST_ACK.Types.S_ARENA_SHOP			productInfo;
		
		productInfo = MonoSingleton<StageManager>.Instance.GetProductInfo(m_ProductID);
		if(productInfo == null)
		{
			return;
		}

		// The values sent come from the re-fetched entry, not from the values shown in the cell.
		MonoSingleton<NetworkManager>.Instance.RequestArenaShopBuy(productInfo.ProductId, productInfo.RewardType, productInfo.RewardValue);
	}
}
