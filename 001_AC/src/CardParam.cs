/*
 * Bundles what a card window needs to show one character, item, housing item, evolution stone or
 * reward: the source objects, a reward type and amount, display flags and optional action
 * callbacks. Callers build one, fill it through the properties and Set methods, and hand it to the
 * card window manager. Both constructors call Init first, and Init restores the defaults, so one
 * instance can be reused from card to card.
 */
using UnityEngine;

[Author ("Jane Doe", When="2015/02/16", Reason="Exception Handling - Housing Item")]
public class CardParam
{
    public delegate void CallbackFunc();

    private const string TAG = "CardParam : {0}";

    CharacterInfoWrapper m_CharObj = null;

    AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM m_ItemObj = null;
	AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM m_HousingObj = null;
    ActorInfo m_ActorInfo = null;
    ItemInfo m_ItemInfo = null;
    EvoStoneInfo m_EvoStoneInfo = null;

    Transform m_transCard = null;

    WelviVik.ERewardType m_Type = WelviVik.ERewardType.ERT_NONE;
    uint m_Amount = 0;

    CallbackFunc m_CloseEventCallBack = null;
    CallbackFunc m_Sell_EventCallBack = null;
    CallbackFunc m_Buy_EventCallBack = null;
    CallbackFunc m_EquipEventCallBack = null;
    CallbackFunc m_UnEquEventCallBack = null;

    public CardParam()
    {
        Init();
    }

    /// <summary>
    /// Keeps charObj even when ActorManager has no record for its Id; ActorInfo then stays null,
    /// and the card window manager tries the same lookup again when the card is loaded.
    /// </summary>
    public CardParam(CharacterInfoWrapper charObj)
    {
        Init();

        if (charObj == null)
        {
            return;
        }

        m_CharObj = charObj;

        ActorInfo actor = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)charObj.Id);
        if (actor == null)
        {
            return;
        }

        m_ActorInfo = actor;
    }

    /// <summary>
    /// Takes an actor directly and leaves Character null; a null actorInfo yields a default param.
    /// </summary>
    public CardParam(ActorInfo actorInfo)
    {
        Init();

        if (actorInfo == null)
        {
            return;
        }

        m_ActorInfo = actorInfo;
    }

    public CharacterInfoWrapper Character
    {
        get { return m_CharObj; }
        set { m_CharObj = value; }
    }

    public AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM Item
    {
        get { return m_ItemObj; }
        set { m_ItemObj = value; }
    }

	public AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM HousingItem
	{
		get { return m_HousingObj; }
		set { m_HousingObj = value; }
	}

    public ActorInfo ActorInfo
    {
        get { return m_ActorInfo; }
        set { m_ActorInfo = value; }
    }

    public ItemInfo ItemInfo
    {
        get { return m_ItemInfo; }
        set { m_ItemInfo = value; }
    }

    public EvoStoneInfo EvoStoneInfo
    {
        get { return m_EvoStoneInfo; }
        set { m_EvoStoneInfo = value; }
    }

    public Transform Position
    {
        get { return m_transCard; }
        set { m_transCard = value; }
    }

    public WelviVik.ERewardType MoneyType
    {
        get { return m_Type; }
        set { m_Type = value; }
    }

    public uint Amount
    {
        get { return m_Amount; }
        set { m_Amount = value; }
    }

    /// <summary>
    /// The display flags are auto-properties with no initializers, so their starting values come
    /// only from Init; a new flag needs a line there too.
    /// </summary>
    public bool IsXbutton
    {
        get;
        set;
    }

    public bool IsMenu
    {
        get;
        set;
    }

    public bool IsReinforce
    {
        get;
        set;
    }

    public bool IsFront
    {
        get;
        set;
    }

    public bool IsShowLevel1
    {
        get;
        set;
    }

    public bool IsHousing
    {
        get;
        set;
    }

    public bool IsFloatingUI
    {
        get;
        set;
    }

    public bool IsBuy
    {
        get;
        set;
    }

    public bool IsBGBlock
    {
        get;
        set;
    }

    public bool IsSkillIconShow
    {
        get;
        set;
    }

    /// <summary>
    /// The callbacks are read-only from outside: they are assigned through the Set methods and
    /// cleared by Init. The card window manager invokes CBClose from its OnClose.
    /// </summary>
    public CallbackFunc CBClose
    {
        get { return m_CloseEventCallBack; }
    }

    public CallbackFunc CB_Sell
    {
        get { return m_Sell_EventCallBack; }
    }

    public CallbackFunc CB_Buy
    {
        get { return m_Buy_EventCallBack; }
    }

    public CallbackFunc CBEquip
    {
        get { return m_EquipEventCallBack; }
    }

    public CallbackFunc CBUnEqu
    {
        get { return m_UnEquEventCallBack; }
    }


    /// <summary>
    /// Gives each card the same baseline: character, item, actor and item info cleared, reward type
    /// ERT_NONE, amount 0, every flag false except IsFloatingUI, and no callbacks.
    /// </summary>
    public void Init()
    {
        m_CharObj = null;
        m_ItemObj = null;
        m_ActorInfo = null;
        m_ItemInfo = null;

        m_transCard = null;

        m_Type = WelviVik.ERewardType.ERT_NONE;
        m_Amount = 0;

        // icon
        IsXbutton = false;
        IsMenu = false;
        IsReinforce = false;
        IsFront = false;
        IsShowLevel1 = false;
        IsHousing = false;
        IsFloatingUI = true;
        IsBuy = false;
        IsSkillIconShow = false;
        IsBGBlock = false;

		// call back
        m_CloseEventCallBack = null;
        m_Sell_EventCallBack = null;
        m_Buy_EventCallBack = null;
        m_EquipEventCallBack = null;
        m_UnEquEventCallBack = null;
    }

    /// <summary>
    /// Stores a new delegate bound to func.Invoke rather than func itself. Because func.Invoke is
    /// resolved here, func must be non-null, so a callback can't be cleared through this setter;
    /// Init clears it. The other four setters follow the same pattern.
    /// </summary>
    public void SetCloseCallBack(CallbackFunc func)
    {
        m_CloseEventCallBack = new CallbackFunc(func.Invoke);
    }

    public void SetSell_CallBack(CallbackFunc func)
    {
        m_Sell_EventCallBack = new CallbackFunc(func.Invoke);
    }

    public void SetBuy_CallBack(CallbackFunc func)
    {
        m_Buy_EventCallBack = new CallbackFunc(func.Invoke);
    }

    public void SetEquipCallBack(CallbackFunc func)
    {
        m_EquipEventCallBack = new CallbackFunc(func.Invoke);
    }

    public void SetUnEquipCallBack(CallbackFunc func)
    {
        m_UnEquEventCallBack = new CallbackFunc(func.Invoke);
    }
}
