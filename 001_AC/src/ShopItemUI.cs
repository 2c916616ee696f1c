/*
 * Drives one tile in the shop grid, which shows either a server shop entry (ShopInfo) or a store
 * gem product (Seltaria.ProductInfo) through the two SetInfo overloads. Load finds the child
 * labels, sprites and lock objects, and Awake and the ShopInfo overload call it lazily through
 * m_bLoad. Whichever overload ran last leaves the other source field null, and OnClickBuy and
 * Update branch on that. A click checks the player's currency, then opens a yes/no popup that
 * names one of the private Request methods by string, and that method sends the purchase to
 * NetworkManager or the Seltaria store. Update counts down the free normal and premium draws each
 * frame and asks the shop window to refresh once a draw is available again.
 */
using System;

using UnityEngine;

/// <summary>
/// 상점 아이템을 나타낸다.
/// </summary>
[Author("Jane Doe", When = "2015/02/24")]
public class ShopItemUI : GridBase
{
    /// <summary>
    /// UILabel 값을 이름 인덱스 관계없이 복사해서 가져오기
    /// </summary>
    public enum LABEL_TYPE
    {
        /// <summary>
        /// Each value is an index into m_lblItem, which Load sizes to COUNT, so a new label kind
        /// needs a value below COUNT and a matching Find line in Load.
        /// </summary>
        SILVER_TITLE = 0,
        SILVER_VALUE = 1,

        GOLD_TITLE = 2,
        GOLD_VALUE = 3,

        PRICE = 4,

        SALEPER = 5,
        SALEPRICE = 6,

        LIMIT = 7,
        TIME = 8,

        BUY_COUNT = 9,
        BUY_TIME = 10,

        /// <summary>
        /// Not a label: its value is the array length, so it has to stay the largest value.
        /// </summary>
        COUNT = 11,
    }

    /// <summary>
    /// 값을 나타내는 문자열.
    /// </summary>
    private string LogTag = "ShopItemUI : {0}";

    /// <summary>
    /// Days between free premium draws; Update adds it to the last premium draw time and uses 24
    /// times it as the starting hour count of the countdown.
    /// </summary>
    public static int FreePremiumGachaCool = 3;

    /// <summary>
    /// 라벨들 라벨타입으로 라벨들을 기계적으로 수정 및 읽기 가능
    /// </summary>
    private UILabel[] m_lblItem = null;

    /// <summary>
    /// 상점 아이템에 대해 저장하는 자료형.
    /// </summary>
    private ShopInfo m_shopInfo = new ShopInfo();

    /// <summary>
    /// 상점 아이템의 이미지.
    /// </summary>
    private UISprite m_sprItemIcon = null;

    /// <summary>
    /// 재화 아이콘.
    /// </summary>
    private UISprite m_sprCurrency = null;

    /// <summary>
    /// 상점 아이템의 프레임 이미지.
    /// </summary>
    private UISprite m_sprFrame = null;

    /// <summary>
    /// 상점 아이템의 세일 이미지.
    /// </summary>
    private UISprite m_sprSale = null;

    /// <summary>
    /// 아이템 Load 확인.
    /// </summary>
    private bool m_bLoad = false;

    /// <summary>
    /// Seltaria 서버의 상점 아이템에 대해 저장하는 자료.
    /// </summary>
    private Seltaria.ProductInfo m_productInfo = null;

    /// <summary>
    /// Shown only when the entry's GiftFunction is set; buying such an entry opens the gift window
    /// instead of a purchase popup.
    /// </summary>
    private Transform m_Gift = null;
    /// <summary>
    /// Containers for the free-draw limit and repurchase-time labels; SetFreeGacha hides both
    /// before deciding what to show.
    /// </summary>
    private GameObject m_objFreeGachaLimit;
    private GameObject m_objFreeGachaTime;

    private int FreeNormalGachaCool = 1;

    /// <summary>
    /// Lock overlay and its two labels; SetInfo shows the overlay for inactive entries and the
    /// labels for active ones, and during the tutorial forces the unlocked state.
    /// </summary>
    private GameObject m_objLock;
    private GameObject m_objLockUse;
    private GameObject m_objLockTime;

    /// <summary>
    /// Shown only for store gem products with a nonzero price.
    /// </summary>
    private UILabel m_lblVipPoint;

    /// <summary>
    /// Scratch value that Update rebuilds every frame to hold the time elapsed since the last free
    /// draw.
    /// </summary>
    private DateTime do_date;

    /// <summary>
    /// Set while a free draw is on cooldown; CheckReCharged uses it so the shop window refreshes
    /// once, on the first frame the draw is available again, rather than every frame.
    /// </summary>
    private bool m_bReCharged = false;

    /// <summary>
    /// 가챠 구매 요청.
    /// </summary>
    private void RequestBuyGacha()
    {
        // Called by name from the yes/no popup that ProcessBuyShopInfo opens for MODE_GACH
        // entries, after that method has already found this same item ID.
        ItemInfo pItemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(m_shopInfo.ItemID);

        switch (pItemInfo.Type)
        {
            case ItemManager.Type.GachaMinimonH:
            case ItemManager.Type.GachaMinimonL:
                // Free entries go straight to the free-draw request and skip the storage check
                // that the set branch makes.
                if (m_shopInfo.PurchaseType == ShopManager.PurchaseType.TYPE_FREE)
                {
                    MonoSingleton<NetworkManager>.Instance.RequestShopBuyFreeGacha((uint)m_shopInfo.ID);
                }
                else if (m_shopInfo.itemType == ShopManager.GachaGrade.GRADE_GACHASET)
                {
                    // Blocks a set purchase when inventory capacity minus the set size is below
                    // the owned character count; with 100 slots, a set size of 10 and 95
                    // characters, 90 < 95, so the inventory popup opens instead of the request.
                    if (MonoSingleton<AccountManager>.Instance.CharacterInventoryCount - GachaSetWindow.MaxGachaSetCount < MonoSingleton<ActorManager>.Instance.GetCharacterCount())
                    {
                        // This popup names GoAndCheckInventory on this object, which sends the
                        // player to the status window.
                        MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                            MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Inven_Char_Not_Enough_Storage, Constants.Language.Count),
                            PopupWindow.PopupType.GoInventory,
                            this.gameObject,
                            null,
                            null,
                            "GoAndCheckInventory",
                            "symbol_system",
                            string.Empty
                            );
                        return;
                    }

                    MonoSingleton<NetworkManager>.Instance.RequestBuyGachaSet((uint)m_shopInfo.ID);
                }
                else
                {
                    // Any other grade of character gacha buys a single character draw.
                    MonoSingleton<NetworkManager>.Instance.RequestBuyGachaCharacter((uint)m_shopInfo.ID);
                }
                break;

            case ItemManager.Type.GachaEquipmentH:
            case ItemManager.Type.GachaEquipmentL:
                MonoSingleton<NetworkManager>.Instance.RequestBuyGachaItem((uint)m_shopInfo.ID);
                break;
            case ItemManager.Type.GachaHousing:
                MonoSingleton<NetworkManager>.Instance.RequestBuyHousingItem((uint)m_shopInfo.ID);
                break;
            // Other item types send nothing, so confirming the popup has no effect.
            default:
                break;
        }
    }

    /// <summary>
    /// 하우징 상점 구매 요청
    /// </summary>
    private void RequestBuyHousingItem()
    {
        // Callback named in the MODE_HOUSING popup; like the other Request methods it sends only
        // the shop entry ID, cast to uint.
        MonoSingleton<NetworkManager>.Instance.RequestBuyHousingItem((uint)m_shopInfo.ID);
    }

    /// <summary>
    /// 버프 구매 요청.
    /// </summary>
    private void RequestBuyBuff()
    {
        // Callback named in the MODE_BUFF popup.
        MonoSingleton<NetworkManager>.Instance.RequestBuyPeriodItem((uint)m_shopInfo.ID);
    }

    /// <summary>
    /// 골드 구매 요청.
    /// </summary>
    private void RequestBuyGold()
    {
        // Callback named in the MODE_GOLD popup.
        MonoSingleton<NetworkManager>.Instance.RequestBuyGold((uint)m_shopInfo.ID);
    }

    /// <summary>
    /// 키 구매 요청.
    /// </summary>
    private void RequesyBuyKeys()
    {
        // Callback for Stamina items in MODE_KEYS; the popup refers to it by this exact spelling,
        // so renaming the method stops the purchase.
        MonoSingleton<NetworkManager>.Instance.RequestBuyStamina((uint)m_shopInfo.ID);
    }

    /// <summary>
    /// 입장권 구매 요청.
    /// </summary>
    private void RequestBuyTicket()
    {
        // Callback for Ticket items in MODE_KEYS.
        MonoSingleton<NetworkManager>.Instance.RequestBuyTicket((uint)m_shopInfo.ID);
    }

    /// <summary>
    /// 정령 구매 요청.
    /// </summary>
    private void RequestBuySpirit()
    {
        // Callback named in the MODE_MILEAGE popup.
        MonoSingleton<NetworkManager>.Instance.RequestBuySpirit((uint)m_shopInfo.ID);
    }

    /// <summary>
    /// 젬 구매 요청.
    /// </summary>
    private void RequestbuyGems()
    {
        // IsRequest keeps a second store purchase from starting while one is in flight, such as a
        // double tap on yes; this class sets it but never clears it.
        if (!MonoSingleton<SeltariaManager>.Instance.IsRequest)
        {
            MonoSingleton<SeltariaManager>.Instance.IsRequest = true;
            // Reads m_productInfo, which the Seltaria overload of SetInfo fills; failures come
            // back through CB_OnFailure.
            Seltaria.DalvoFen.Instance.PurchaseCashProduct(this.m_productInfo.ProductID, CB_OnFailure);
        }
    }

    /// <summary>
    /// Failure callback for the store purchase: logs the extra data, then shows a platform error
    /// popup with the parsed code and the message.
    /// </summary>
    public void CB_OnFailure(string errorCode, string errorMsg, System.Collections.Generic.Dictionary<string, object> otherInfos)
    {
        int seltariaErrorCode = 0;
        MonoSingleton<SeltariaManager>.Instance.LogOtherInfos(otherInfos);
        // A non-numeric error code leaves seltariaErrorCode at 0 instead of throwing, so the popup is
        // still shown.
        try
        {
            seltariaErrorCode = int.Parse(errorCode);
        }
        catch (System.Exception)
        {
        }
        MonoSingleton<UIManager>.Instance.NoticeSeltariaPlatformError(seltariaErrorCode, errorMsg, PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
    }

    /// <summary>
    /// 아이템 정보 로드 확인.
    /// </summary>
    private void Awake()
    {
        // If SetInfo already ran before Awake, Load has been done and the flag keeps the children
        // from being looked up twice.
        if (!m_bLoad)
        {
            Load();
        }
    }

    /// <summary>
    /// 아이템 정보 로드.
    /// </summary>
    private void Load()
    {
        // Sized by LABEL_TYPE.COUNT, eleven slots, one per label kind; paths are relative to this
        // tile, and a missing child makes Find return null so GetComponent throws.
        m_lblItem = new UILabel[(int)LABEL_TYPE.COUNT];
        m_lblItem[(int)LABEL_TYPE.SILVER_TITLE] = base.transform.Find("TextSilver/LabelName").GetComponent<UILabel>();
        m_lblItem[(int)LABEL_TYPE.SILVER_VALUE] = base.transform.Find("TextSilver/LabelAmount").GetComponent<UILabel>();
        // The silver and gold title and value pairs always receive the same text through
        // SetItemTitle and SetITemContents.
        m_lblItem[(int)LABEL_TYPE.GOLD_TITLE] = base.transform.Find("TextGold/LabelName").GetComponent<UILabel>();
        m_lblItem[(int)LABEL_TYPE.GOLD_VALUE] = base.transform.Find("TextGold/LabelAmount").GetComponent<UILabel>();
        m_lblItem[(int)LABEL_TYPE.PRICE] = base.transform.Find("LabelPrice").GetComponent<UILabel>();
        m_lblItem[(int)LABEL_TYPE.SALEPER] = base.transform.Find("SaleTag/LabelName").GetComponent<UILabel>();
        m_lblItem[(int)LABEL_TYPE.SALEPRICE] = base.transform.Find("SaleText/LabelPrice").GetComponent<UILabel>();
        // LIMIT and TIME share the RepurchaseTime container and BUY_COUNT and BUY_TIME the
        // purchaseLimit container; both containers are also kept below as objects to toggle.
        m_lblItem[(int)LABEL_TYPE.LIMIT] = base.transform.Find("RepurchaseTime/Label").GetComponent<UILabel>();
        m_lblItem[(int)LABEL_TYPE.TIME] = base.transform.Find("RepurchaseTime/LabelTime").GetComponent<UILabel>();
        m_lblItem[(int)LABEL_TYPE.BUY_COUNT] = base.transform.Find("purchaseLimit/Label").GetComponent<UILabel>();
        m_lblItem[(int)LABEL_TYPE.BUY_TIME] = base.transform.Find("purchaseLimit/LabelTime").GetComponent<UILabel>();
        m_objFreeGachaLimit = base.transform.Find("purchaseLimit").gameObject;
        m_objFreeGachaTime = base.transform.Find("RepurchaseTime").gameObject;
        m_sprItemIcon = base.transform.Find("CenterIcon").GetComponent<UISprite>();
        m_sprCurrency = base.transform.Find("Price_Icon").GetComponent<UISprite>();
        m_sprSale = base.transform.Find("SaleTag").GetComponent<UISprite>();
        m_sprFrame = base.transform.Find("spriteBase").GetComponent<UISprite>();
        m_Gift = base.transform.Find("Gift");
        m_objLock = base.transform.Find("Lock").gameObject;
        m_objLockUse = base.transform.Find("Lock/LabelUse").gameObject;
        m_objLockTime = base.transform.Find("Lock/LabelTime").gameObject;
        m_lblVipPoint = base.transform.Find("LabelVIPPoint").GetComponent<UILabel>();
        // m_bReCharged starts false, so no refresh fires before a cooldown has been seen.
        m_bLoad = true;
        m_bReCharged = false;
    }

    /// <summary>
    /// 상점 아이템 정보를 보여준다(Seltaria 서버 버전).
    /// </summary>
    /// <param name="shopInfo"></param>
    public void SetInfo(Seltaria.ProductInfo shopInfo)
    {
        // The sale tag is hidden before the null check, so even a null product clears it.
        this.m_sprSale.gameObject.SetActive(false);

        if(shopInfo == null)
        {
            return;
        }

        // Clearing m_shopInfo switches Update and OnClickBuy to the gem-product path.
        m_shopInfo = null;
        this.m_productInfo = shopInfo;

        // Store products always get the plain frame and no currency icon; the price label then
        // holds the store's own price text.
        this.m_sprFrame.spriteName = "Base_ETC";

        this.m_sprCurrency.gameObject.SetActive(false);
        // LocalPrice is used when it is non-empty; otherwise PriceText is shown.
        this.m_lblItem[(int)ShopItemUI.LABEL_TYPE.PRICE].text = string.IsNullOrEmpty(shopInfo.LocalPrice) ? shopInfo.PriceText : shopInfo.LocalPrice;

        // The icon tier follows the paid gem count only; bonus gems do not affect it.
        this.m_sprItemIcon.spriteName = GetPathCrystalThumb(shopInfo.PaidCash);

        this.SetItemTitle(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reward_Gem, Constants.Language.Count), shopInfo.PaidCash));

        // The bonus gem amount goes into the value labels as the tile's contents.
        this.SetITemContents(string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_Bounus_Crystal, Constants.Language.Count), shopInfo.BonusCash));

        //VIP 포인트
        m_lblVipPoint.gameObject.SetActive(shopInfo.PriceInt == 0 ? false : true);
        // activeSelf reflects the SetActive just above, so text is filled only for nonzero prices;
        // points are PriceInt divided by 1100 with integer division, so 5500 shows 5 and 1000
        // shows 0.
        if (m_lblVipPoint.gameObject.activeSelf)
        {
            m_lblVipPoint.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_VipPoint, Constants.Language.Count), shopInfo.PriceInt != 0 ?
                       (shopInfo.PriceInt / 1100).ToString() : "0");
        }
        
    }

    /// <summary>
    /// Maps a gem count to one of six thumbnails by upper bound, 30, 50, 100, 300, 500 and above;
    /// for example 30 gives TM_Crystal_01, 31 gives TM_Crystal_02 and 120 gives TM_Crystal_04,
    /// while zero or negative counts fall into the first tier.
    /// </summary>
    private string GetPathCrystalThumb(int iCount)
    {
        string atlasCrystalThumb = string.Empty;

        if (iCount <= 30)
        {
            atlasCrystalThumb = "TM_Crystal_01";
        }
        else if (iCount <= 50)
        {
            atlasCrystalThumb = "TM_Crystal_02";
        }
        else if (iCount <= 100)
        {
            atlasCrystalThumb = "TM_Crystal_03";
        }
        else if (iCount <= 300)
        {
            atlasCrystalThumb = "TM_Crystal_04";
        }
        else if (iCount <= 500)
        {
            atlasCrystalThumb = "TM_Crystal_05";
        }
        else
        {
            atlasCrystalThumb = "TM_Crystal_06";
        }

        return atlasCrystalThumb;
    }


    /// <summary>
    /// 상점 아이템 정보를 보여준다.
    /// </summary>
    /// <param name="shopInfo">상점 아이템 자료 파라미터.</param>
    public void SetInfo(ShopInfo shopInfo)
    {
        // Unlike the Seltaria overload, this one loads the tile itself, so it can be called before
        // Awake.
        if (!m_bLoad)
        {
            Load();
        }

        // A null entry returns before anything changes, leaving the previous contents on screen.
        if (shopInfo == null)
        {
            return;
        }

        // Both fields are set before the item lookup, so even when the item is unknown OnClickBuy
        // takes the ShopInfo path.
        m_productInfo = null;
        m_shopInfo = shopInfo;

        ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo(shopInfo.ItemID);
        // An unknown item ID stops here, leaving the title, frame, price and timers as they were.
        if (info == null)
        {
            return;
        }

        string userString = MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count);

        // An empty localized name keeps the previous title.
        if (!string.IsNullOrEmpty(userString))
        {
            SetItemTitle(userString);
        }

        if (shopInfo.GiftFunction)
        {
            m_Gift.gameObject.SetActive(true);
        }
        else
        {
            m_Gift.gameObject.SetActive(false);
        }

        // Description is passed to GetUIString as a key; zero or below means none, and the value
        // labels are cleared.
        if (0 < info.Description)
        {
            string description = MonoSingleton<UIManager>.Instance.GetUIString(info.Description, Constants.Language.Count);
            SetITemContents(!string.IsNullOrEmpty(description) ? description : string.Empty);
        }
        else
            SetITemContents(string.Empty);

        // During the tutorial every tile appears unlocked, whatever Active says.
        if (!MonoSingleton<GameManager>.Instance.TutorialManager.IsTutorialInprogress())
        {
            // Inactive entries show the lock overlay, and active ones show its use and time labels
            // instead.
            m_objLock.SetActive(!shopInfo.Active);
            m_objLockUse.SetActive(shopInfo.Active);
            m_objLockTime.SetActive(shopInfo.Active);
        }
        else
        {
            m_objLock.SetActive(false);
            m_objLockUse.SetActive(true);
            m_objLockTime.SetActive(true);
        }

        // Only store gem products show VIP points.
        m_lblVipPoint.gameObject.SetActive(false);

        // Each setter reads only shopInfo or info and writes to different children, so their order
        // does not matter.
        SetItemFrame(shopInfo.itemType);
        SetItemThumb(info);
        SetItemPrice(shopInfo);
        SetFreeGacha(shopInfo);
        SetItemCount(shopInfo);
    }

    /// <summary>
    /// 상점 아이템의 프레임을 설정한다.
    /// </summary>
    /// <param name="frameType">상점 아이템의 타입.</param>
    public void SetItemFrame(ShopManager.GachaGrade frameType)
    {
        // GRADE_SUPERIOR and GRADE_GACHASET share the high frame; any grade without a case keeps
        // the previous sprite.
        switch (frameType)
        {
            case ShopManager.GachaGrade.GRADE_ETC:
                m_sprFrame.spriteName = "Base_ETC";
                break;
            case ShopManager.GachaGrade.GRADE_NOR:
                m_sprFrame.spriteName = "Base_Normal";
                break;
            case ShopManager.GachaGrade.GRADE_SUPERIOR:
            case ShopManager.GachaGrade.GRADE_GACHASET:
                m_sprFrame.spriteName = "Base_High";
                break;
        }
    }
    /// <summary>
    /// 상점 아이템 내용을 설정한다.
    /// </summary>
    /// <param name="itemContents">아이템 내용.</param>
    private void SetITemContents(string itemContents)
    {
        m_lblItem[(int)LABEL_TYPE.SILVER_VALUE].text = itemContents;
        m_lblItem[(int)LABEL_TYPE.GOLD_VALUE].text = itemContents;
    }
    /// <summary>
    /// 상점 아이템의 이름을 설정한다.
    /// </summary>
    /// <param name="itemName">상점 아이템의 이름.</param>
    private void SetItemTitle(string itemName)
    {
        // Empty names are ignored so the previous title stays; a null name would throw on Length.
        if (itemName.Length == 0)
        {
            return;
        }

        m_lblItem[(int)LABEL_TYPE.SILVER_TITLE].text = itemName;        
        m_lblItem[(int)LABEL_TYPE.GOLD_TITLE].text = itemName;
    }

    /// <summary>
    /// 갱신.
    /// </summary>
    public void Update()
    {
        // The tile shows a gem product when m_shopInfo is null (set by the Seltaria overload), so
        // there is no timer to update.
        if (m_shopInfo == null)
        {
            return;
        }

        // Only free normal and premium draws have a countdown; other grades do nothing here.
        switch (m_shopInfo.itemType)
        {
            case ShopManager.GachaGrade.GRADE_NOR:
                {
                    //-남은 시간 갱신
                    if (!MonoSingleton<ShopManager>.Instance.IsHaveFreeNormalGacha())
                    {
                        // Records that a cooldown was seen, so the first frame with a draw
                        // available triggers one refresh.
                        m_bReCharged = true;
                        do_date = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime((uint)MonoSingleton<AccountManager>.Instance.FreeGachaDoDate);
                        do_date = do_date.AddDays(1);
                        // The label reads this value: the server time minus the last free draw, in
                        // seconds, turned into a DateTime whose Hour, Minute and Second give the
                        // time elapsed within the day.
                        do_date = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(MonoSingleton<TimeManager>.Instance.DateTimeToUnixTimeStamp(MonoSingleton<TimeManager>.Instance.GetCurrentServerTime()) - (uint)MonoSingleton<AccountManager>.Instance.FreeGachaDoDate);

                        // Remaining time is shown as 23 minus the hour, 59 minus the minute and 60
                        // minus the second; after 1 h 20 min 5 s it shows 22, 39 and 55.
                        m_lblItem[(int)LABEL_TYPE.BUY_TIME].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_RemainFriendPointTime, Constants.Language.Count),
                            23 - do_date.Hour, 59 - do_date.Minute, 60 - do_date.Second
                            );
                    }
                    else
                    {
                        // With a draw available, CheckReCharged refreshes the shop once if a
                        // cooldown was seen before.
                        CheckReCharged();
                    }
                }
                break;
            case ShopManager.GachaGrade.GRADE_SUPERIOR:
                {
                    if (!MonoSingleton<ShopManager>.Instance.IsHaveFreePremiumGacha())
                    {
                        m_bReCharged = true;
                        do_date = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime((uint)MonoSingleton<AccountManager>.Instance.FreeGachaPremiumLastDate);
                        do_date = do_date.AddDays(FreePremiumGachaCool);
                        // Same elapsed-time conversion as for the normal draw, but measured from
                        // the last premium draw.
                        do_date = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(MonoSingleton<TimeManager>.Instance.DateTimeToUnixTimeStamp(MonoSingleton<TimeManager>.Instance.GetCurrentServerTime()) - (uint)MonoSingleton<AccountManager>.Instance.FreeGachaPremiumLastDate);

                        // Hours left are 24 * FreePremiumGachaCool - 1 minus the elapsed days and
                        // hours, with Day - 1 read as whole days; with a cool of 3, Day 2 and Hour
                        // 2 give 71 - 26 = 45 hours.
                        m_lblItem[(int)LABEL_TYPE.BUY_TIME].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_RemainFriendPointTime, Constants.Language.Count),
                            (24 * FreePremiumGachaCool) - 1 - ((do_date.Day - 1) * 24 + do_date.Hour), 59 - do_date.Minute, 60 - do_date.Second
                            );
                    }
                    else
                    {
                        CheckReCharged();
                    }
                }
                break;
        }
    }

    /// <summary>
    /// 재충전 완료 체크
    /// </summary>
    private void CheckReCharged()
    {
        if (m_bReCharged)
        {
            // RefreshWindow runs once per cooldown end; clearing the flag afterwards stops it from
            // repeating every frame.
            MonoSingleton<UIManager>.Instance.ShopWindow.RefreshWindow();
            m_bReCharged = false;
        }
    }

    /// <summary>
    /// 무료 뽑기 시간 라벨 설정하기.
    /// </summary>
    /// <param name="info"></param>
    private void SetFreeGacha(ShopInfo info)
    {
        // Both free-draw containers start hidden, so a tile reused for another entry does not keep
        // showing them.
        m_objFreeGachaTime.SetActive(false);
        m_objFreeGachaLimit.SetActive(false);

        // 무료 뽑기가 아닌 경우 보여주지 않는다.
        if (info.Group == ShopManager.Group.Default)
        {
            return;
        }

        switch (info.itemType)
        {
            // For free draws the BUY_TIME label shows only while the draw is unavailable, which is
            // when Update writes the countdown into it.
            case ShopManager.GachaGrade.GRADE_NOR:
                {
                    //-리미트를 보여준다
                    m_objFreeGachaLimit.SetActive(true);
                    m_lblItem[(int)LABEL_TYPE.BUY_TIME].gameObject.SetActive(MonoSingleton<ShopManager>.Instance.IsHaveFreeNormalGacha() ? false : true);
                }
                break;
            case ShopManager.GachaGrade.GRADE_SUPERIOR:
                {
                    //-리미트를 보여준다
                    m_objFreeGachaLimit.SetActive(true);
                    m_lblItem[(int)LABEL_TYPE.BUY_TIME].gameObject.SetActive(MonoSingleton<ShopManager>.Instance.IsHaveFreePremiumGacha() ? false : true);
                }
                break;
        }

        // The limit text is set for every non-default group, including grades whose container
        // stays hidden.
        m_lblItem[(int)LABEL_TYPE.LIMIT].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SHOP_AVAILABLE_TIME, Constants.Language.Count));
    }

    /// <summary>
    /// 개수 제한 라벨 설정하기
    /// </summary>
    /// <param name="info"></param>
    private void SetItemCount(ShopInfo info)
    {
        // Shows available over total free draws, 1/1 when the draw is ready and 0/1 otherwise;
        // Update does not touch this label, so it changes only when SetInfo runs again.
        switch (info.itemType)
        {
            case ShopManager.GachaGrade.GRADE_ETC:
                {
                    //-없음
                }
                break;
            case ShopManager.GachaGrade.GRADE_NOR:
                {
                    m_lblItem[(int)LABEL_TYPE.BUY_COUNT].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SHOP_AVAILABLE_COUNT, Constants.Language.Count), MonoSingleton<ShopManager>.Instance.IsHaveFreeNormalGacha() ? 1 : 0, 1);
                }
                break;
            case ShopManager.GachaGrade.GRADE_SUPERIOR:
                {
                    m_lblItem[(int)LABEL_TYPE.BUY_COUNT].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SHOP_AVAILABLE_COUNT, Constants.Language.Count), MonoSingleton<ShopManager>.Instance.IsHaveFreePremiumGacha() ? 1 : 0, 1);
                }
                break;
        }
    }

    /// <summary>
    /// 상점 아이템의 수량을 설정한다.
    /// </summary>
    /// <param name="nAmount">상점 아이템의 수량.</param>
    private void SetItemAmount(int nAmount)
    {
        // Negative amounts are ignored; zero and above are written to the silver value label.
        if (0 > nAmount)
        {
            return;
        }

        m_lblItem[(int)LABEL_TYPE.SILVER_VALUE].text = string.Format("{0}개 ", nAmount);
    }
    /// <summary>
    /// 상점 아이템의 이미지를 설정한다.
    /// </summary>
    /// <param name="itemInfo">아이템 정보.</param>
    private void SetItemThumb(ItemInfo itemInfo)
    {
        // The atlas is set before the sprite name so the name is looked up in the item's own
        // atlas.
        m_sprItemIcon.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(itemInfo.AtlasThumbnail, true, null);
        m_sprItemIcon.spriteName = itemInfo.ThumbnailIcon;
    }

    /// <summary>
    /// 아이템 가격 갱신
    /// </summary>
    private void SetItemPrice(ShopInfo info)
    {
        // Any positive DiscountPercent shows the sale tag, for example 20 gives "20% SALE! "; the
        // price label still shows PriceValue1 as given.
        if (0 < info.DiscountPercent)
        {
            this.m_sprSale.gameObject.SetActive(true);

            this.m_lblItem[(int)LABEL_TYPE.SALEPER].text = string.Format("{0}% SALE! ", info.DiscountPercent);
        }
        else
            this.m_sprSale.gameObject.SetActive(false);

        this.m_lblItem[(int)LABEL_TYPE.PRICE].text = info.PriceValue1.ToString();

        this.m_sprCurrency.gameObject.SetActive(true);
        // The four in-game currencies each get an icon; any other purchase type hides it and shows
        // either a formatted price string or the free label when PriceValue1 is zero.
        switch (info.PurchaseType)
        {
            case ShopManager.PurchaseType.TYPE_GAMEMONEY:
                m_sprCurrency.spriteName = "shop_icon_gold";
                break;
            case ShopManager.PurchaseType.TYPE_MILEAGE:
                m_sprCurrency.spriteName = "icon_mileage";
                break;
            case ShopManager.PurchaseType.TYPE_POINT:
                m_sprCurrency.spriteName = "icon_FriendBadge 1";
                break;
            case ShopManager.PurchaseType.TYPE_CRYSTAL:
                m_sprCurrency.spriteName = "shop_icon_zam";
                break;

            default:
                m_sprCurrency.gameObject.SetActive(false);
                m_lblItem[(int)LABEL_TYPE.PRICE].text = (info.PriceValue1 != 0 ? 
                    string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_SellCurrency, Constants.Language.Count), info.PriceValue1.ToString()) :
                    MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_SHOP_FREE, Constants.Language.Count));
                break;
        }
        // Resizes the icon to its sprite's native size after the sprite name changes.
        m_sprCurrency.MakePixelPerfect();
    }

    /// <summary>
    /// 크리스탈을 구매한다
    /// </summary>
    private void ProcessBuyCrystal()
    {
        // 구매하시겠습니까?
        MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format((IFormatProvider)KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_DoYouWantPurchaseItem, Constants.Language.Count),
            string.Format("[9cdd00]{0}[-]",
            (string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reward_Gem, Constants.Language.Count), m_productInfo.PaidCash)))),
            PopupWindow.PopupType.YesNo,
            this.gameObject,
            "RequestbuyGems",
            null,
            null,
            "Popup_Prepare",
            string.Empty);
    }

    /// <summary>
    /// 상점 아이템을 구매한다.
    /// </summary>
    private void ProcessBuyShopInfo()
    {
        // SelectedInfo is set before any check, so ShopManager holds the last tapped entry even
        // when the purchase stops at a currency check or at the gift window.
        MonoSingleton<ShopManager>.Instance.SelectedInfo = m_shopInfo;

        ItemInfo pItemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo(m_shopInfo.ItemID);
        // An unknown item ends the click without any popup.
        if (pItemInfo == null) 
        {
            return;
        }

        // The name is wrapped in an NGUI color tag for the popup text.
        string strItemName = string.Format("[9cdd00]{0}[-]",  
                MonoSingleton<UIManager>.Instance.GetUIString(pItemInfo.Name, Constants.Language.Count));

        // 재화보유 체크 'TYPE_REAL'은 체크를 통과한다.
        switch (m_shopInfo.PurchaseType)
        {
            // Each check compares the held amount, cast to uint, with PriceValue1; purchase types
            // without a case, free entries included, skip the check.
            case ShopManager.PurchaseType.TYPE_POINT:
                {
                    if ((uint)MonoSingleton<AccountManager>.Instance.FriendShipPoint < m_shopInfo.PriceValue1)
                    {
                        // 우정 포인트가 모자랍니다
                        MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                            string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_BUY_FAILED_1, Constants.Language.Count), strItemName),
                            PopupWindow.PopupType.OK,
                            null,
                            null,
                            null,
                            null,
                            "symbol_system",
                            string.Empty);
                        return;
                    }
                }
                break;
            case ShopManager.PurchaseType.TYPE_GAMEMONEY:
                {
                    // When gold runs short, yes calls SelectGoldTab to switch the shop to its gold
                    // tab.
                    if ((uint)MonoSingleton<AccountManager>.Instance.Gold < m_shopInfo.PriceValue1)
                    {
                        // 골드가 모자랍니다 구매하러 가시겠습니까?
                        MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                            string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_BUY_FAILED_2, Constants.Language.Count), strItemName),
                            PopupWindow.PopupType.YesNo,
                            this.gameObject,
                            "SelectGoldTab",
                            null,
                            null,
                            "Popup_Prepare",
                            string.Empty);
                        return;
                    }
                }
                break;
            case ShopManager.PurchaseType.TYPE_CRYSTAL:
                {
                    // When crystals run short, yes calls SelectCrysTab, which opens the shop's
                    // soul tab.
                    if ((uint)MonoSingleton<AccountManager>.Instance.Crystal < m_shopInfo.PriceValue1)
                    {
                        // 크리스탈이 모자랍니다 구매하러 가시겠습니까?
                        MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                            string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_BUY_FAILED_3, Constants.Language.Count), strItemName),
                            PopupWindow.PopupType.YesNo,
                            this.gameObject,
                            "SelectCrysTab",
                            null,
                            null,
                            "Popup_Prepare",
                            string.Empty);
                        return;
                    }
                }
                break;
        }

        // Gift entries open the gift window instead of a purchase popup and return whether or not
        // it was already open.
        if (m_shopInfo.GiftFunction)
        {
            if (!MonoSingleton<UIManager>.Instance.ShopGiftWindow.IsOpen())
            {
                MonoSingleton<UIManager>.Instance.ShopGiftWindow.Open();
            }
            return;
        }

        // Each mode opens a yes/no popup naming a different method on this object as its callback;
        // the string has to match the method name exactly.
        switch (m_shopInfo.CategoryIndex)
        {
            case ShopManager.Mode.MODE_GACH:
                {
                    // 뽑기를 구매하시겠습니까?
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format((IFormatProvider)KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_DoYouWantPurchaseItem, Constants.Language.Count),
                         strItemName),
                         PopupWindow.PopupType.YesNo,
                         this.gameObject,
                         "RequestBuyGacha",
                         null,
                         null,
                         "Popup_Prepare",
                         string.Empty);
                }
                break;
            case ShopManager.Mode.MODE_BUFF:
                {
                    // 이 버프를 구매하시겠습니까?
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                        string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_BUFFBUY, Constants.Language.Count), strItemName),
                        PopupWindow.PopupType.YesNo,
                        this.gameObject,
                        "RequestBuyBuff",
                        null,
                        null,
                        "Popup_Prepare",
                        string.Empty);
                }
                break;
            case ShopManager.Mode.MODE_CASH:
                {
                    // 구매하시겠습니까?
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format((IFormatProvider)KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_DoYouWantPurchaseItem, Constants.Language.Count),
                        strItemName),
                        PopupWindow.PopupType.YesNo,
                        this.gameObject,
                        "RequestbuyGems",
                        null,
                        null,
                        "Popup_Prepare",
                        string.Empty);
                }
                break;
            case ShopManager.Mode.MODE_GOLD:
                {
                    // 구매하시겠습니까?
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format((IFormatProvider)KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_DoYouWantPurchaseItem, Constants.Language.Count),
                        strItemName),
                        PopupWindow.PopupType.YesNo,
                        this.gameObject,
                        "RequestBuyGold",
                        null,
                        null,
                        "Popup_Prepare",
                        string.Empty);
                }
                break;
            case ShopManager.Mode.MODE_KEYS:
                {
                    // In MODE_KEYS only Stamina and Ticket items get a popup; any other item type
                    // does nothing on click.
                    switch (pItemInfo.Type)
                    {
                        case ItemManager.Type.Stamina:
                            {
                                // 구매하시겠습니다
                                MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format((IFormatProvider)KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_DoYouWantPurchaseItem, Constants.Language.Count),
                                    strItemName),
                                    PopupWindow.PopupType.YesNo,
                                    this.gameObject,
                                    "RequesyBuyKeys",
                                    null,
                                    null,
                                    "Popup_Prepare",
                                    string.Empty);
                            }
                            break;
                        case ItemManager.Type.Ticket:
                            {
                                // 구매하시겠습니다
                                MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format((IFormatProvider)KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_DoYouWantPurchaseItem, Constants.Language.Count),
                                    strItemName),
                                    PopupWindow.PopupType.YesNo,
                                    this.gameObject,
                                    "RequestBuyTicket",
                                    null,
                                    null,
                                    "Popup_Prepare",
                                    string.Empty);
                            }
                            break;
                    }
                }
                break;
            case ShopManager.Mode.MODE_HOUSING:
                {
                    // 구매하시겠습니까?
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format((IFormatProvider)KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_DoYouWantPurchaseItem, Constants.Language.Count),
                         strItemName),
                    PopupWindow.PopupType.YesNo,
                    this.gameObject,
                    "RequestBuyHousingItem",
                    null,
                    null,
                    "Popup_Prepare",
                    string.Empty);
                }
                break;
            case ShopManager.Mode.MODE_MILEAGE:
                {
                    // 구매하시겠습니까?
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format((IFormatProvider)KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_DoYouWantPurchaseItem, Constants.Language.Count),
                        strItemName),
                        PopupWindow.PopupType.YesNo,
                        this.gameObject,
                        "RequestBuySpirit",
                        null,
                        null,
                        "Popup_Prepare",
                        string.Empty);
                }
                break;
            // Other modes name RequestBuyItem as the callback.
            default:
                {
                    // 구매하시겠습니까?
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format((IFormatProvider)KoreanFormatInfo.CurrentInfo, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Shop_DoYouWantPurchaseItem, Constants.Language.Count),
                        strItemName),
                        PopupWindow.PopupType.YesNo,
                        this.gameObject,
                        "RequestBuyItem",
                        null,
                        null,
                        "Popup_Prepare",
                        string.Empty);
                }
                break;
        }
    }

    /// <summary>
    /// 상점 아이템의 구매 Event 시 발생.
    /// </summary>
    public void OnClickBuy()
    {
        // Comparing through UnityEngine.Object makes a destroyed PostManager count as null; its
        // selected mail type is reset before each purchase.
        if ((UnityEngine.Object)MonoSingleton<PostManager>.Instance != (UnityEngine.Object)null)
            MonoSingleton<PostManager>.Instance.SelectedEmailType = WelviVik.EGainPlace.EGP_EMPTY;
        // A null m_shopInfo means the tile shows a store gem product from the Seltaria overload of
        // SetInfo.
        if (m_shopInfo != null)
        {
            ProcessBuyShopInfo();
        }
        else
        {
            ProcessBuyCrystal();
        }
    }

    private void SelectGoldTab()
    {
        // Yes callback from the not-enough-gold popup.
        MonoSingleton<UIManager>.Instance.ShopWindow.OnClickGoldTab();
    }

    private void SelectCrysTab()
    {
        // Yes callback from the not-enough-crystal popup.
        MonoSingleton<UIManager>.Instance.ShopWindow.OnClickSoulTab();
    }

    private void CheckFlatform()
    {
        RequestCashItem();
    }

    #region [공통]

    private void RequestCashItem()
    {
        // Re-reads the entry from ShopManager by this tile's ID and stops if it is no longer
        // listed; the product ID sent comes from that re-read entry.
        ShopInfo shopInfo = MonoSingleton<ShopManager>.Instance.GetShopItemInfo(m_shopInfo.ID);
        if (shopInfo == null)
        {
            return;
        }

        MonoSingleton<NetworkManager>.Instance.RequestPayload(shopInfo.ProductID);
    }

    #endregion

    private void GoAndCheckInventory()
    {
        // IsBackToShop is set before the status window opens, marking that the player came from
        // the shop.
        MonoSingleton<ShopManager>.Instance.IsBackToShop = true;
        MonoSingleton<UIManager>.Instance.StatusWindowOpen(true, null);
    }

}
