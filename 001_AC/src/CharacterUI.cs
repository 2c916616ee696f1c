/*
 * Draws one small character card and remembers which record it shows. The card can be filled from
 * a server inventory character, from a CharacterInfoWrapper or from an evolution stone record.
 * Each setter first runs Init if needed and looks the ID up in its manager, returning without
 * further changes if the lookup fails. It then stores the record in its own property and updates
 * the portrait, level, reinforcement, grade, attribute and master marks. The setters do not clear
 * each other's properties, so removeInfo is the one place all three are reset. OnClickCardUI opens
 * a detailed card using only the wrapper stored by the second setter.
 */
using UnityEngine;

using System;

using AC;

public class CharacterUI : BaseWindow
{
    private UILabel m_lblLevelText;
    private UILabel m_lblLevel;
    private UILabel m_lblName;
    private UILabel m_lblReinforcement;
    private UISprite m_sprGrade;
    private UISprite m_sprPortrait;
    private UISprite m_sprResist;
    private UISprite m_sprType;
    private UISprite m_sprFrame;
    private UISprite m_sprMaster;
	private GameObject m_RecommendObj;
    
    private string LogTag = "CharacterUI : {0}";

    /// <summary>
    /// Champ 정보
    /// </summary>
    public CharacterInfoWrapper CharacterInfo { get; private set; }

    /// <summary>
    /// User_Inventory Champ 정보
    /// </summary>
    public AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER PUserDetail { get; private set; }

    /// <summary>
    /// User_Inventory EvoStone 정보
    /// </summary>
    public AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE PEvoStone { get; private set; }

    protected override void Init()
    {
        base.Init();

        m_lblLevelText = base.transform.FindChild("Label").GetComponent<UILabel>();
        m_lblLevel = base.transform.FindChild("LabelLevel").GetComponent<UILabel>();
        m_lblName = base.transform.FindChild("LabelName").GetComponent<UILabel>();
        m_lblReinforcement = base.transform.FindChild("LabelReinforcement").GetComponent<UILabel>();

        m_sprGrade = base.transform.FindChild("SpriteGrade").GetComponent<UISprite>();
        m_sprPortrait = base.transform.FindChild("SpritePortrait").GetComponent<UISprite>();
        m_sprResist = base.transform.FindChild("SpriteResist").GetComponent<UISprite>();
        m_sprType = base.transform.FindChild("SpriteType").GetComponent<UISprite>();
        m_sprFrame = base.transform.FindChild("Frame_Minimon").GetComponent<UISprite>();

        // SpriteMaster and SpriteRecommend are optional children; when either is missing, its
        // field stays null and the master mark or SetRecommend is skipped.
        var sprMaster = base.transform.Find("SpriteMaster");
        if (sprMaster != null)
        {
            m_sprMaster = base.transform.Find("SpriteMaster").GetComponent<UISprite>();
        }
		var obj = base.transform.FindChild("SpriteRecommend");
		if (obj != null)
		{
			m_RecommendObj = obj.gameObject;
		}
    }

    /// <summary>
    /// Minimon 셋팅    
    /// </summary>        
    public void SetCharacterInfo(AC.P_USER_DETAIL_INVEN_LIST_ACK.Types.S_CHARACTER characterObject)
    {
        // Runs Init here when m_Init is false, so the cached child references exist before they
        // are used.
        if (m_Init == false)
            Init();

        if (characterObject == null)
            return;

        var actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(characterObject.Id);
        if (actorInfo == null)
            return;

        // Only PUserDetail is set here; CharacterInfo keeps whatever was stored before, and
        // OnClickCardUI reads CharacterInfo.
        PUserDetail = characterObject;

        m_sprPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
        m_sprPortrait.spriteName = actorInfo.ThumbnailIcon;

        m_lblLevelText.gameObject.SetActive(true);
        m_lblLevel.gameObject.SetActive(true);
        m_lblLevel.text = String.Format("{0}", characterObject.Lv);

        m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Shortname, Constants.Language.Count);
        // Here the reinforcement text comes from UIManager, and an empty result hides the label;
        // the wrapper overload builds its text itself.
        m_lblReinforcement.text = MonoSingleton<UIManager>.Instance.GetReinforcementString((int)characterObject.ELv, actorInfo.MaxReinforceLevel, true);

        if (String.IsNullOrEmpty(m_lblReinforcement.text))
            m_lblReinforcement.gameObject.SetActive(false);
        else
            m_lblReinforcement.gameObject.SetActive(true);

        string sprName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
        // An empty grade sprite name hides the grade object. A non-empty name is set but does not
        // reactivate the object; only SetEvoStoneInfo turns it back on.
        if (String.IsNullOrEmpty(sprName))
        {
            m_sprGrade.gameObject.SetActive(false);
        }
        else
        {
            m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
            m_sprGrade.MakePixelPerfect();
        }


        m_sprType.gameObject.SetActive(true);

        sprName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(actorInfo.AttributeType);
        // Without an attribute sprite name, the resist icon falls back to "img_champtype".
        if (String.IsNullOrEmpty(sprName))
            m_sprResist.spriteName = "img_champtype";
        else
            m_sprResist.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(actorInfo.AttributeType);

        m_sprType.spriteName = MonoSingleton<UIManager>.Instance.GetCategorySpriteName(actorInfo.Category, true);

        string frameName = MonoSingleton<UIManager>.Instance.GetCharacterUIFrameName(actorInfo.RankType, actorInfo.MutationType);
        // The frame is only ever switched on here; an empty frame name leaves it in its previous
        // state.
        if (!String.IsNullOrEmpty(frameName))
        {
            m_sprFrame.gameObject.SetActive(true);
            m_sprFrame.spriteName = frameName;
        }        

        if (m_sprMaster != null)
        {
            // The master mark follows CollectionManager's answer for this actor ID.
            m_sprMaster.gameObject.SetActive(MonoSingleton<CollectionManager>.Instance.IsMaster(characterObject.Id));
        }

    }

    /// <summary>
    /// Minimon 셋팅    
    /// </summary>        
    public void SetCharacterInfo(CharacterInfoWrapper characterObject, uint level = 0)
    {
        if (m_Init == false)
            Init();
        if (characterObject == null)
            return;

        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);
        if (actorInfo == null)
            return;

        CharacterInfo = characterObject;

        m_sprPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(actorInfo.AtlasThumbnail);
        m_sprPortrait.spriteName = actorInfo.ThumbnailIcon;

        m_lblLevelText.gameObject.SetActive(true);
        m_lblLevel.gameObject.SetActive(true);

        // A non-zero level argument overrides the wrapper's own level, so level 12 shows 12
        // whatever Lv holds; the default of 0 shows Lv.
        if (level != 0)
            m_lblLevel.text = String.Format("{0}", level);
        else
            m_lblLevel.text = String.Format("{0}", characterObject.Lv);

        m_lblName.text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Shortname, Constants.Language.Count);

        // ELv 0 hides the label, and ELv equal to MaxReinforceLevel shows "+Max". Any other value
        // shows a plus sign and the number, so ELv 3 with a maximum of 10 gives "+3".
        if (characterObject.ELv == 0)
        {
            m_lblReinforcement.gameObject.SetActive(false);            
        }            
        else if (characterObject.ELv == actorInfo.MaxReinforceLevel)
        {
            m_lblReinforcement.gameObject.SetActive(true);
            m_lblReinforcement.text = "+Max";
        }
        else
        {
            m_lblReinforcement.gameObject.SetActive(true);
            m_lblReinforcement.text = String.Format("+{0}", characterObject.ELv.ToString());
        }    

        string sprName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
        if (String.IsNullOrEmpty(sprName))
        {
            m_sprGrade.gameObject.SetActive(false);
        }
        else
        {
            m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetGradeSpriteName(actorInfo);
            m_sprGrade.MakePixelPerfect();
        }

        m_sprType.gameObject.SetActive(true);

        sprName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(actorInfo.AttributeType);
        if (String.IsNullOrEmpty(sprName))
            m_sprResist.spriteName = "img_champtype";
        else
            m_sprResist.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(actorInfo.AttributeType);

        m_sprType.spriteName = MonoSingleton<UIManager>.Instance.GetCategorySpriteName(actorInfo.Category, true);

        string frameName = MonoSingleton<UIManager>.Instance.GetCharacterUIFrameName(actorInfo.RankType, actorInfo.MutationType);
        if (!String.IsNullOrEmpty(frameName))
        {
            m_sprFrame.gameObject.SetActive(true);
            m_sprFrame.spriteName = frameName;
        }

        if (m_sprMaster != null)
        {
            // The wrapper's Id is cast to uint here, as in the ActorManager lookup above.
            m_sprMaster.gameObject.SetActive(MonoSingleton<CollectionManager>.Instance.IsMaster((uint)characterObject.Id));
        }

    }

    public void SetEvoStoneInfo(AC.P_EVOLUTIONSTONE_LIST_ACK.Types.S_EVOLUTIONSTONE evoStone)
    {
        if (m_Init == false)
            Init();

        if (evoStone == null)
            return;

        // Evolution stone IDs are looked up as int, unlike the uint actor IDs in the character
        // setters.
        var info = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)(evoStone.Id));
        if (info == null)
            return;

        PEvoStone = evoStone;

        // Level, reinforcement and type are hidden for a stone, while the name and frame are not
        // touched and keep what an earlier setter left.
        m_lblLevelText.gameObject.SetActive(false);
        m_lblLevel.gameObject.SetActive(false);
        m_lblReinforcement.gameObject.SetActive(false);
        m_sprType.gameObject.SetActive(false);

        m_sprPortrait.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(info.Atlas);
        m_sprPortrait.spriteName = info.Thumbnail;

        // The grade uses the item grade name and is reactivated explicitly, which also restores a
        // grade hidden by a character setter.
        m_sprGrade.gameObject.SetActive(true);
        m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.GetItemGradeName(info.Grade, true);
        m_sprGrade.MakePixelPerfect();

        m_sprResist.gameObject.SetActive(true);
        m_sprResist.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(info.Attribute);

        if (m_sprMaster != null)
            m_sprMaster.gameObject.SetActive(false);
    }

	public void SetRecommend(bool recommend)
	{
		if (m_RecommendObj != null)
		{
			m_RecommendObj.SetActive(recommend);
		}
	}

    void OnDestroy()
    {
        // Clearing on destroy drops the references to the last shown records.
        removeInfo();
    }

    public void removeInfo()
    {
        CharacterInfo = null;
        PUserDetail = null;
        PEvoStone = null;
    }

    public void OnClickCardUI()
    {
        // Only CharacterInfo is passed, so a card filled through the inventory or stone setters
        // opens with whatever CharacterInfo held, which is null if only those setters ran.
        CardParam param = new CardParam();
        param.Character = CharacterInfo;
        param.IsXbutton = true;
        param.IsFloatingUI = true;

        // The card is placed at the gacha set window's card position only while that window exists
        // and is open; otherwise Position keeps its CardParam default.
        if (MonoSingleton<UIManager>.Instance.GachaSetWindow != null && MonoSingleton<UIManager>.Instance.GachaSetWindow.IsOpen())
            param.Position = MonoSingleton<UIManager>.Instance.GachaSetWindow.CardPostion;

        MonoSingleton<CardWindowManager>.Instance.LoadCard(param);
    }
}
