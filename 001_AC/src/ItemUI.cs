/*
 * A reusable icon widget that renders one of four kinds of data: equipment item, housing item,
 * evolution stone or soul stone. Each setter stores its object, looks up the static info in the
 * matching manager, and sets the name, portrait, grade, type icon, frame and count or
 * reinforcement label. Child references are cached by Load, which every setter runs lazily because
 * setters can be called before Awake. Overlays that a setter does not touch, such as the frame or
 * attribute sprite, keep what an earlier setter left.
 */
using UnityEngine;


public class ItemUI : MonoBehaviour 
{
	private AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM m_ItemObject;
	private AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM m_HousingObject;
	private AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE m_SoulObject;
	private AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE m_EvoObject;

	private UILabel m_lblName;
	private UILabel m_lblReinf;
	private UISprite m_sprNew;

	private UISprite m_sprGrade;
	private UISprite m_sprPrait;
	private UISprite m_sprType;
	private UISprite m_sprFrame;
	private UISprite m_sprAttribute;

	/// <summary>
	/// Plain stored references, set by the setters below or cleared directly by callers such as
	/// ItemSlot.
	/// </summary>
	public AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM ItemObject { get { return m_ItemObject; } set{ m_ItemObject = value; } }
	public AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM HousingObject { get { return m_HousingObject; } set{ m_HousingObject = value; } }
	public AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE SoulStoneObject { get { return m_SoulObject; } set { m_SoulObject = value; } }
	public AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE EvoStoneObject { get { return m_EvoObject; } set{ m_EvoObject = value; } }

	string LogTag = "ItemUI : {0}";
	void Awake()
    {
		if(null == m_lblName)
			Load();
	}

	/// <summary>
	/// Load also hides the new marker, so a freshly loaded widget never starts marked as new.
	/// </summary>
	public void Load()
	{
		m_lblName = transform.FindChild("LabelName").GetComponent<UILabel>();
		m_sprGrade = transform.FindChild("SpriteGrade").GetComponent<UISprite>();
		m_sprPrait = transform.FindChild("SpritePortrait").GetComponent<UISprite>();
		m_sprType = transform.FindChild("SpriteType").GetComponent<UISprite>();
		m_sprNew = transform.FindChild("New").GetComponent<UISprite>();
		m_lblReinf = transform.FindChild("LabelReinforcement").GetComponent<UILabel>();
		m_sprFrame = transform.Find("Frame_Item").GetComponent<UISprite>();
		m_sprAttribute = transform.Find("SpriteAttribute").GetComponent<UISprite>();
		m_sprNew.gameObject.SetActive(false);
	}

	public void SetItemInfo(AC.P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemObj)
	{
		if(null == itemObj)
			return;

		if(null == m_lblName)
			Load();

		ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj.Id);
		if(null == info)
			return;

		// The object is stored only after its info is found, so a failed lookup keeps the previous
		// item.
		m_ItemObject = itemObj;

		m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString(info.Name ,Constants.Language.Count);
		// Shows the enhancement level against Constants.MaxItemReinforce.
		m_lblReinf.text = MonoSingleton<UIManager>.Instance.GetReinforcementString((int)itemObj.ELv, Constants.MaxItemReinforce, true);

		m_sprPrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info.AtlasThumbnail, true);
		m_sprPrait.spriteName = info.ThumbnailIcon;
		
		m_sprGrade.gameObject.SetActive(true);
		m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetItemGradeName(info.Grade, false);		

		m_sprType.spriteName = MonoSingleton<ItemManager>.Instance.GetIconSpriteName(info.EquipPosition);

		// The item grade is cast to a character rank to reuse the character frame art. An empty
		// frame name leaves the frame sprite as it was.
		string sFrameName = MonoSingleton<UIManager>.Instance.GetCharacterUIFrameName((Constants.RankType)info.Grade, Constants.MutationType.Normal);
		if(false == string.IsNullOrEmpty(sFrameName))
		{
			m_sprFrame.gameObject.SetActive(true);
			m_sprFrame.spriteName = sFrameName;
		}

		m_sprGrade.MakePixelPerfect();
    }

    public void SetItemInfo(AC.P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM itemObj)
    {
        if (null == itemObj)
            return;

        if (null == m_lblName)
            Load();

        ItemInfo info = MonoSingleton<ItemManager>.Instance.GetItemInfo(itemObj.Id);
        if (null == info)
            return;

        // Housing items show no grade sprite and no reinforcement text; the frame is not changed.
        m_HousingObject = itemObj;

        m_lblName.text = MonoSingleton<UIManager>.Instance.GetFontItemColorEachGrade(info.Grade) + MonoSingleton<UIManager>.Instance.GetUIString(info.Name, Constants.Language.Count);
        m_lblReinf.text = string.Empty;

        m_sprPrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info.AtlasThumbnail, true);
        m_sprPrait.spriteName = info.ThumbnailIcon;

        m_sprGrade.gameObject.SetActive(false);

        m_sprType.spriteName = MonoSingleton<ItemManager>.Instance.GetIconSpriteName(info.EquipPosition);
    }

    /// <summary>
    /// Display-only overload: it does not store an object, and the type sprite shows the stone's
    /// attribute instead of an equip slot.
    /// </summary>
    public void SetEvolInfo(EvoStoneInfo evoInfo)
    {
        if (evoInfo == null)
            return;

        if (null == m_lblName)
            Load();

        m_lblName.text = MonoSingleton<UIManager>.Instance.GetFontItemColorEachGrade(evoInfo.Grade) + MonoSingleton<UIManager>.Instance.GetUIString(evoInfo.Name, Constants.Language.Count);

        m_sprPrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(evoInfo.Atlas, true);
        m_sprPrait.spriteName = evoInfo.Thumbnail;

        m_sprGrade.gameObject.SetActive(true);
        m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetItemGradeName(evoInfo.Grade, true);

        m_sprType.gameObject.SetActive(true);
        m_sprType.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(evoInfo.Attribute);

        m_lblReinf.text = string.Empty;

        string sFrameName = MonoSingleton<UIManager>.Instance.GetCharacterUIFrameName((Constants.RankType)evoInfo.Grade, Constants.MutationType.Normal);
        if (false == string.IsNullOrEmpty(sFrameName))
        {
            m_sprFrame.gameObject.SetActive(true);
            m_sprFrame.spriteName = sFrameName;
        }
    }

    public void SetEvolInfo(AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE evolObj, uint nCount = 0)
    {
        if (null == evolObj)
			return;

		if(null == m_lblName)
			Load();

        // The object is stored before the info lookup, so EvoStoneObject changes even when nothing
        // is drawn.
        m_EvoObject = evolObj;

        EvoStoneInfo evoInfo = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)evolObj.Id);
        if (null == evoInfo)
            return;

        SetEvolInfo(evoInfo);

        // A nCount of 0 falls back to the stone's own count. For example, Count 12 with nCount 0
        // shows "x12", and nCount 3 shows "x3".
        m_lblReinf.text = "x" + ( nCount == 0 ? evolObj.Count : nCount );
    }

    public void SetSoulinfo(AC.P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE soulObj)
	{
		if(null == soulObj)
		   return;

		if(null == m_lblName)
			Load();

        m_SoulObject = soulObj;

        SoulStoneInfo soulInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo( soulObj.Id );
		m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString( soulInfo.Name, Constants.Language.Count );
        // The attribute sprite is switched on here, and no other setter in this class switches it
        // off.
        m_sprAttribute.gameObject.SetActive(true);
        m_sprAttribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName( soulInfo.AttributeType );

        // Empty soul stones show how many empty stones of that attribute and grade the player
        // holds; filled ones show no count.
        if ( soulInfo.SoulStoneStatus == Constants.SoulStoneStatus.Empty )
            m_lblReinf.text = "x" + MonoSingleton<SoulStoneManager>.Instance.HaveSoulStoneEmpty(soulInfo.AttributeType, soulInfo.SoulStoneGrade);
        else
            m_lblReinf.text = string.Empty;
		
		m_sprPrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(soulInfo.IconAtlas, true);
		m_sprPrait.spriteName = soulInfo.IconImage;                
		
		m_sprGrade.gameObject.SetActive(false);
		
		m_sprType.spriteName = MonoSingleton<ItemManager>.Instance.GetIconSpriteName(ItemManager.EquipPosition.SoulStone);
	}

	public void SetActiveNew(bool bActive)
	{
		if(null == m_sprNew)
			Load();
		
		m_sprNew.gameObject.SetActive(bActive);
	}

    /// <summary>
    /// Reads the New sprite's own active flag, which both SetActiveNew and ItemGrid's new-marker
    /// calls set.
    /// </summary>
    public bool IsNew()
    {
        return m_sprNew.gameObject.activeSelf;
    }
}//end class
