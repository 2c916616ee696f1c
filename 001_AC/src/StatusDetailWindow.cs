/*
 * Shows the detail panel for one owned character and turns its data into labels, icons, buttons
 * and a 3D preview model. Init and LoadButton look up every child widget by path once. SetInfo
 * then resolves the character's ActorInfo and fills each section from it, and ComputeStat derives
 * the displayed stats and bonus amounts. Visit mode, read from the current LobbySceneManager,
 * hides the action and join buttons. The preview actor, the static OnSetInfo hook and the speech
 * balloon are released in Close and OnDestroy.
 */
using UnityEngine;
using System;

public class StatusDetailWindow : BaseWindow
{
    /// <summary>
    /// Detail labels come in pairs: a value label, then its "_Plus" bonus label. Count is used only
    /// to size m_lblDetail.
    /// </summary>
    public enum LabelType
    {
        Attribute = 0,
        Attribute_Plus,
        CriticalHitRate,
        CriticalHitRate_Plus,
        CriticalDamage,
        CriticalDamage_Plus,
        HitRate,
        HitRate_Plus,
        EvadeRate,
        EvadeRate_Plus,
        Count
    }
    
    /// <summary>
    /// Signature of the static hook raised at the end of a successful SetInfo, carrying the
    /// displayed actor's main type.
    /// </summary>
    public delegate void StatusDetailWindowSetInfoEvent(Constants.ActorMainType targetType);

    private string LogTag = "StatusDetailWindow : {0}";
    
    /// <summary>
    /// Parent passed to ActorManager.LoadCharacter for the preview model. It is found in SetInfo
    /// just before LoadCharacter runs, so it is only valid after SetInfo has reached that point.
    /// </summary>
    private Transform m_tranChampPosition;
    
    /// <summary>
    /// Background effect roots, indexed by Constants.AttributeType and filled in Init.
    /// </summary>
    Transform[] m_arAttribute = new Transform[6];

    /// <summary>
    /// Name, value and bonus label groups for HP, BP, Attack and Defense, indexed by
    /// Constants.StatType and filled through TMConstants.FindUI.
    /// </summary>
    private TMConstants.UI_STATS[] m_arrStat;
    private TMConstants.UI_STATS[] m_arrAttr;

    //Button
    private UIButton m_btnJoin;
    private UIButton m_btnSecede;

    //Label
    UILabel m_lblExpValue;
    UILabel m_lblSetUp;
    UILabel m_lblDelegate;
    UILabel m_lblCompare;
    UILabel m_lblCharName;
    /// <summary>
    /// Indexed by LabelType; written by ComputeStat.
    /// </summary>
    UILabel[] m_lblDetail;
    
    //Sprite
    UISprite m_sprDetailAttribute;
    UISprite m_sprGrade;
    /// <summary>
    /// Lock sprite on the leader button. SetInfo and ResponseDelegateChamp show it when the
    /// character is the delegate champ, and SetInfo also shows it for every non-champ character.
    /// </summary>
    UISprite m_sprDeleBlock;

    UISlider m_sldExp;
    
    //Skill Sprite
    UISprite[] m_sprSkill;
    
    //Soulstone
    UISprite m_sprSoulStone;
    /// <summary>
    /// Only indices 2 and 3 are assigned in Init, so only those two skill slots have a lock
    /// overlay; entries 0 and 1 stay null.
    /// </summary>
    UISprite[] m_sprSkillBlock;

    UISprite m_sprMaster;
    
    UISprite m_sprCharType;
    UISprite m_sprCharAttr;
    UILabel m_lblCharType;
    UILabel m_lblCharAttr;
    
    UISprite m_sprItemNew;

    UILabel m_lblLevel;
    UILabel m_lblLevelMax;

    //Equipment
    ItemSlot[] m_arrItemSlot;

    GameObject m_ButtonReinforce;
    GameObject m_ButtonEvolution;
    GameObject m_ButtonEquipment;
    GameObject m_ButtonSoulstone;
    GameObject m_ButtonEvolstone;
    GameObject m_ButtonEvolutionMutant;
    GameObject m_ButtonCompound;
    GameObject m_ButtonDisassemble;
    GameObject m_ButtonTranscendence;
    GameObject m_ButtonSell;
    GameObject m_ButtonDelegate;
    GameObject m_ButtonCompare;
    GameObject m_ButtonCurtain;

    public ActorInfo ActorInfo { get { return m_ActorInfo; } }

    /// <summary>
    /// Static data of the character shown last. It is set only after GetActorInfo succeeds, and
    /// ComputeStat does nothing while it is null.
    /// </summary>
    ActorInfo m_ActorInfo;

    /// <summary>
    /// Rotation of ChampPosition as captured in Init. LoadCharacter restores it so each newly shown
    /// character starts from the same facing.
    /// </summary>
    private Quaternion oringin_quaternion;

    /// <summary>
    /// Preview model currently in ChampPosition. LoadCharacter reuses it when the actor ID is
    /// unchanged, and ClearViewActor destroys it.
    /// </summary>
    Actor           m_ViewActor;

    /// <summary>
    /// Static, so it is shared by every instance. OnDestroy sets it to null, which drops every
    /// subscriber at once.
    /// </summary>
    public static StatusDetailWindowSetInfoEvent OnSetInfo;

    SpeechBalloon m_SpeechBalloon;
    
    Transform m_Master;
    
    /// <summary>
    /// Caches every widget the window writes to, by hierarchy path. A renamed child makes Find
    /// return null, and the GetComponent call on that result then throws here instead of later.
    /// </summary>
    protected override void Init()
    {
        base.Init();

        Transform window = transform;
        Transform trans;

        string strTemp = string.Empty;

        trans = window.Find("CharacterInfo/LabelStatus");
        // Four entries, one per stat row, which are written again in ComputeStat.
        m_arrStat = new TMConstants.UI_STATS[4];

        TMConstants.FindUI(ref m_arrStat[(int)Constants.StatType.HP], trans, "Label_name_HP", "LabelHealth", "LabelHealthPlus");
        TMConstants.FindUI(ref m_arrStat[(int)Constants.StatType.BP], trans, "Label_name_AP", "LabelStamina", "LabelStaminaPlus");
        TMConstants.FindUI(ref m_arrStat[(int)Constants.StatType.Attack], trans, "Label_name_AT", "LabelAttack", "LabelAttackPlus");
        TMConstants.FindUI(ref m_arrStat[(int)Constants.StatType.Defense], trans, "Label_name_DF", "LabelDefense", "LabelDefensePlus");

        trans = window.Find("CharacterInfo/LabelAttribute/Root");
        m_arrAttr = new TMConstants.UI_STATS[6];

        TMConstants.FindUI(ref m_arrAttr[(int)Constants.AttributeType.Cold], trans, "Label_name_Ice", "LabelIceResist", "LabelIceResistPlus");
        TMConstants.FindUI(ref m_arrAttr[(int)Constants.AttributeType.Dark], trans, "Label_name_Dark", "LabelDarkResist", "LabelDarkResistPlus");
        TMConstants.FindUI(ref m_arrAttr[(int)Constants.AttributeType.Fire], trans, "Label_name_Fire", "LabelFireResist", "LabelFireResistPlus");
        TMConstants.FindUI(ref m_arrAttr[(int)Constants.AttributeType.Light], trans, "Label_name_Light", "LabelLightResist", "LabelLightResistPlus");
        TMConstants.FindUI(ref m_arrAttr[(int)Constants.AttributeType.Nature], trans, "Label_name_Nature", "LabelNatureResist", "LabelNatureResistPlus");

        trans = window.Find("CharacterInfo/LabelAttribute/_Root");
        // Same cache pattern for the detail labels. The paths must match the prefab names exactly,
        // including "LabelAttributetPlus".
        m_lblDetail = new UILabel[(int)LabelType.Count];

        m_lblDetail[(int)LabelType.Attribute] = trans.Find("LabelAttribute").GetComponent<UILabel>();
        m_lblDetail[(int)LabelType.Attribute_Plus] = trans.Find("LabelAttributetPlus").GetComponent<UILabel>();
        m_lblDetail[(int)LabelType.CriticalHitRate] = trans.Find("LabelCriHit").GetComponent<UILabel>();
        m_lblDetail[(int)LabelType.CriticalHitRate_Plus] = trans.Find("LabelCriHitPlus").GetComponent<UILabel>();
        m_lblDetail[(int)LabelType.CriticalDamage] = trans.Find("LabelCriDamage").GetComponent<UILabel>();
        m_lblDetail[(int)LabelType.CriticalDamage_Plus] = trans.Find("LabelCriDamagePlus").GetComponent<UILabel>();
        m_lblDetail[(int)LabelType.HitRate] = trans.Find("LabelHit").GetComponent<UILabel>();
        m_lblDetail[(int)LabelType.HitRate_Plus] = trans.Find("LabelHitPlus").GetComponent<UILabel>();
        m_lblDetail[(int)LabelType.EvadeRate] = trans.Find("LabelEvade").GetComponent<UILabel>();
        m_lblDetail[(int)LabelType.EvadeRate_Plus] = trans.Find("LabelEvadePlus").GetComponent<UILabel>();
        m_sprDetailAttribute = trans.Find("SpriteAttribute").GetComponent<UISprite>();

        m_lblExpValue = window.Find("CharacterInfo/SliderExp/LabelEXP").GetComponent<UILabel>();
        m_lblCharName = window.Find("CharacterInfo/LabelName").GetComponent<UILabel>();

        m_sprGrade = window.Find("CharacterInfo/Grade").GetComponent<UISprite>();

        m_sldExp = window.Find("CharacterInfo/SliderExp").GetComponent<UISlider>();
        m_btnJoin = window.Find("ButtonJoin").GetComponent<UIButton>();
        m_btnSecede = window.Find("ButtonSecede").GetComponent<UIButton>();

        m_sprDeleBlock = window.Find("ButtonLeader/Lock").GetComponent<UISprite>();

        m_sprAttributeAttack = transform.Find("CharacterInfo/SpriteAttribute").GetComponent<UISprite>();

        m_arrItemSlot = new ItemSlot[4];

        strTemp = "SlotItem/Slot{0}";
        // Fills slots from EquipPosition.Weapon up to index 3, using child names "SlotItem/Slot0"
        // and onward, so the slot index and the EquipPosition value must match.
        for (int i = (int)ItemManager.EquipPosition.Weapon; i < 4; ++i )
        {
            m_arrItemSlot[i] = window.Find(string.Format(strTemp, i)).GetComponent<ItemSlot>();
        }
        
        m_sprSkill = new UISprite[4];
        m_sprSkill[0] = window.Find("SkillInfo/Skill0/SkillIcon").GetComponent<UISprite>();
        m_sprSkill[1] = window.Find("SkillInfo/Skill1/SkillIcon").GetComponent<UISprite>();
        m_sprSkill[2] = window.Find("SkillInfo/Skill2/SkillIcon").GetComponent<UISprite>();
        m_sprSkill[3] = window.Find("SkillInfo/USkill/SkillIcon").GetComponent<UISprite>();

        m_sprSkillBlock = new UISprite[4];
        m_sprSkillBlock[2] = window.Find("SkillInfo/Skill2/Lock").GetComponent<UISprite>();
        m_sprSkillBlock[3] = window.Find("SkillInfo/USkill/Lock").GetComponent<UISprite>();
        
        m_sprSoulStone = window.Find("SkillInfo/SoulStone/Thumb").GetComponent<UISprite>();
        
        m_sprCharType = window.Find("CharacterType/SpriteType").GetComponent<UISprite>();
        m_sprCharAttr = window.Find("CharacterAttribute/SpriteAttribute").GetComponent<UISprite>();
        m_lblCharType = window.Find("CharacterType/Label").GetComponent<UILabel>();
        m_lblCharAttr = window.Find("CharacterAttribute/Label").GetComponent<UILabel>();
        m_lblLevel = window.Find("CharacterInfo/SliderExp/LabelLevel").GetComponent<UILabel>();
        m_lblLevelMax = window.Find("CharacterInfo/SliderExp/LabelLevelMax").GetComponent<UILabel>();

        m_SpeechBalloon = window.Find("TalkBoxUI").GetComponent<SpeechBalloon>();

        // Saved before any character model is loaded, so it holds the prefab's own rotation.
        oringin_quaternion = window.Find("ChampPosition").rotation;


        m_arAttribute[(int)Constants.AttributeType.Cold] = window.Find("BGEffect/Ice");
        m_arAttribute[(int)Constants.AttributeType.Nature] = window.Find("BGEffect/Nature");
        m_arAttribute[(int)Constants.AttributeType.Fire] = window.Find("BGEffect/Fire");
        m_arAttribute[(int)Constants.AttributeType.Dark] = window.Find("BGEffect/Dark");
        m_arAttribute[(int)Constants.AttributeType.Light] = window.Find("BGEffect/Light");

        m_sprItemNew = window.Find("ButtonEquip/New").GetComponent<UISprite>();
        
        m_Master = transform.Find("SpriteMaster");

        // The button objects must be cached before Open or SetInfo call SetButtonActive or
        // SetActiveButtons.
        LoadButton();
    }

    /// <summary>
    /// Caches the action button objects that SetButtonActive and SetActiveButtons toggle.
    /// </summary>
    private void LoadButton()
    {
        m_ButtonReinforce = transform.Find("ButtonCharReinforcement").gameObject;
        m_ButtonEvolution = transform.Find("ButtonCharEvolution").gameObject;
        m_ButtonEquipment = transform.Find("ButtonEquip").gameObject;
        m_ButtonSoulstone = transform.Find("ButtonEquipSoulStone").gameObject;
        m_ButtonEvolstone = transform.Find("ButtonEvolStone").gameObject;
        m_ButtonEvolutionMutant = transform.Find("ButtonCharEvolutionMutant").gameObject;
        m_ButtonSell = transform.Find("ButtonSell").gameObject;
        m_ButtonDelegate = transform.Find("ButtonLeader").gameObject;
        m_ButtonCompare = transform.Find("ButtonComparison").gameObject;
        m_ButtonCurtain = transform.Find("VisitSprite").gameObject;

        m_ButtonCompound = transform.Find("ButtonCharCompound").gameObject;
        m_ButtonDisassemble = transform.Find("ButtonCharDisassemble").gameObject;
        m_ButtonTranscendence = transform.Find("ButtonCharTranscendence").gameObject;
    }

    /// <summary>
    /// Every action button takes the given flag, and the curtain sprite takes its opposite. Passing
    /// false, as Open does in visit mode, hides the actions and shows the curtain.
    /// </summary>
    private void SetButtonActive(bool bActive)
    {
        m_ButtonReinforce.SetActive(bActive);
        m_ButtonEvolution.SetActive(bActive);
        m_ButtonEquipment.SetActive(bActive);
        m_ButtonSoulstone.SetActive(bActive);
        m_ButtonEvolstone.SetActive(bActive);
        m_ButtonEvolutionMutant.SetActive(bActive);
        m_ButtonSell.SetActive(bActive);
        m_ButtonDelegate.SetActive(bActive);
        m_ButtonCompare.SetActive(bActive);

        m_ButtonCompound.SetActive(bActive);
        m_ButtonDisassemble.SetActive(bActive);
        m_ButtonTranscendence.SetActive(bActive);

        m_ButtonCurtain.SetActive(!bActive);
    }

    void OnDestroy()
    {
        ClearViewActor();

        // Clearing the static hook on destroy keeps it from holding handlers that belong to
        // objects that no longer exist.
        OnSetInfo = null;
    }

    /// <summary>
    /// Destroys the preview GameObject and clears the reference, so the next LoadCharacter creates
    /// a new model.
    /// </summary>
    void ClearViewActor()
    {
        if (m_ViewActor != null)
        {            
            GameObject.Destroy(m_ViewActor.gameObject);
            m_ViewActor = null;
        }        
    }

    /// <summary>
    /// Applies visit mode to the buttons before any character is shown. SetInfo refines some of
    /// them later.
    /// </summary>
    public override void Open()
    {
        base.Open();

        LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

        SetButtonActive(!lobbyScene.IsVisit);

        // Clears any item selection left in the inventory manager from an earlier view.
        MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedItemObject = null;
    }

    /// <summary>
    /// Wrapper of the character shown last, kept so ResponseDelegateChamp and ComputeStat can run
    /// without being passed it again.
    /// </summary>
    CharacterInfoWrapper m_CharacterInfo;

    private UISprite m_sprAttributeAttack;
    /// <summary>
    /// Fills the whole panel in a fixed order: buttons, delegate state, skills, soul stone, grade,
    /// name, experience, stats, model, background effect, equipment, type labels, level, then the
    /// OnSetInfo hook. A null wrapper or unknown actor ID returns before any field changes.
    /// equipSlotRemain is not read here.
    /// </summary>
    public void SetInfo(CharacterInfoWrapper characterObject, bool equipSlotRemain = false)
    {
        if (characterObject == null)
        {
            return;
        }

        // The wrapper holds per-copy data such as level, ELv, Exp and Serial. The static actor
        // data comes from ActorManager by the wrapper's Id.
        m_ActorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);
        
        if (m_ActorInfo == null)
        {
            return;
        }

        m_CharacterInfo = characterObject;

        // Runs after Open's SetButtonActive, so the evolution, compound, disassemble and
        // transcendence buttons end up in the state set here.
        SetActiveButtons(m_ActorInfo);

        // Champs show the lock only when they are the delegate champ, and they always get the join
        // button. Other types always show the lock, and whether they show join or secede depends
        // on team membership.
        if (m_ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
        {
            if (MonoSingleton<AccountManager>.Instance.DelegateChampSerial == characterObject.Serial)
            {
                m_sprDeleBlock.gameObject.SetActive(true);
            }
            else
            {
                m_sprDeleBlock.gameObject.SetActive(false);
            }

            SetJoinButtonActive(true);
        }
        else
        {
            m_sprDeleBlock.gameObject.SetActive(true);

            // A member of the delegate team gets the secede button; everyone else gets join.
            if (MonoSingleton<ActorManager>.Instance.TeamManager.IsTeam(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber, characterObject.Serial) == true)
            {
                SetJoinButtonActive(false);
            }
            else
            {
                SetJoinButtonActive(true);
            }
        }

        // Skill slots map as 0 = Attack1ID, 1 = SkillID1, 2 = SkillID2, 3 = USkillID. An ID of 0
        // hides the icon, and for slots 2 and 3 it shows the lock instead.
        if (m_ActorInfo.Attack1ID != 0)
        {
            SkillInfo skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.Attack1ID, true);

            // A missing skill record returns from SetInfo at this point, so the later sections
            // keep whatever the previous character left in them.
            if (skillInfo == null)
            {
                return;
            }

            m_sprSkill[0].atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas, true);
            m_sprSkill[0].spriteName = skillInfo.Icon;
            m_sprSkill[0].gameObject.SetActive(true);
        }
        else
        {
            m_sprSkill[0].gameObject.SetActive(false);
        }
        
        if (m_ActorInfo.SkillID1 != 0)
        {
            SkillInfo skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.SkillID1, true);

            if (skillInfo == null)
            {
                return;
            }

            m_sprSkill[1].atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas, true);
            m_sprSkill[1].spriteName = skillInfo.Icon;
            m_sprSkill[1].gameObject.SetActive(true);
        }
        else
        {
            m_sprSkill[1].gameObject.SetActive(false);
        }

        if (m_ActorInfo.SkillID2 != 0)
        {
            SkillInfo skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.SkillID2, true);

            if (skillInfo == null)
            {
                return;
            }

            m_sprSkill[2].atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas, true);
            m_sprSkill[2].gameObject.SetActive(true);

            m_sprSkillBlock[2].gameObject.SetActive(false);
            m_sprSkill[2].spriteName = skillInfo.Icon;
            
        }
        else
        {
            m_sprSkill[2].gameObject.SetActive(false);
            m_sprSkillBlock[2].gameObject.SetActive(true);
        }


        if (m_ActorInfo.USkillID != 0)
        {
            SkillInfo skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.USkillID, true);

            if (skillInfo == null)
            {
                return;
            }

            m_sprSkill[3].gameObject.SetActive(true);
            m_sprSkillBlock[3].gameObject.SetActive(false);

            m_sprSkill[3].atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas, true);
            m_sprSkill[3].spriteName = skillInfo.Icon;            
        }
        else
        {
            m_sprSkill[3].gameObject.SetActive(false);
            m_sprSkillBlock[3].gameObject.SetActive(true);
        }
        
        // The icon is hidden when SoulStoneId is 0. If the stone's info is not found, the sprite
        // stays visible with the previous atlas and name.
        m_sprSoulStone.gameObject.SetActive(characterObject.SoulStoneId == 0 ? false : true);

        if (characterObject.SoulStoneId != 0)
        {
            SoulStoneInfo soulStonInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo((uint)characterObject.SoulStoneId);
            if (soulStonInfo != null)
            {
                m_sprSoulStone.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(soulStonInfo.IconAtlas, true);
                m_sprSoulStone.spriteName = soulStonInfo.IconImage;
            }
        }
        
        // Mutated actors use the purple grade art and all others the yellow art, both chosen by
        // RankType.
        if (m_ActorInfo.MutationType == Constants.MutationType.Mutation)
        {
            m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.LoadPurpleGradePath(m_ActorInfo.RankType);
        }
        else
        {
            m_sprGrade.spriteName = MonoSingleton<UIManager>.Instance.LoadYellowGradePath(m_ActorInfo.RankType);
        }
        
        
        // NGUI resizes the sprite to the native size of the grade art just assigned, since grade
        // images can differ in size.
        m_sprGrade.MakePixelPerfect();

        // 속성
        m_sprAttributeAttack.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeAttackIconName(m_ActorInfo.AttributeType);

        // The reinforcement text from UIManager is appended to the localized name after one
        // leading space.
        string reinforceMark = string.Format(" {0}", MonoSingleton<UIManager>.Instance.GetReinforcementString((int)characterObject.ELv, m_ActorInfo.MaxReinforceLevel, true));

        if (string.IsNullOrEmpty(reinforceMark) == true)
        {
            m_lblCharName.text = MonoSingleton<UIManager>.Instance.GetUIString(m_ActorInfo.Name, Constants.Language.Count);
        }
        else
        {
            m_lblCharName.text = MonoSingleton<UIManager>.Instance.GetUIString(m_ActorInfo.Name, Constants.Language.Count) + reinforceMark;
        }

        // The experience curve is chosen by main type: champs use the Champ curve and every other
        // type uses the Minimon curve.
        float expRatio = MonoSingleton<StatManager>.Instance.GetExpRatio((uint)characterObject.Exp, m_ActorInfo.ActorMainType == Constants.ActorMainType.Champ ? Constants.ExpType.Champ : Constants.ExpType.Minimon);
        // expRatio is a 0 to 1 fraction, and the cast truncates the percentage. For example 0.456
        // at level 12 gives "45% (Lv.12)", and the slider is set to 0.456.
        m_lblExpValue.text = string.Format("{0}% (Lv.{1})", (int)(expRatio * 100), characterObject.Lv);
        m_sldExp.value = expRatio;
        
        // The master sprite follows CollectionManager's flag for this actor ID.
        m_Master.gameObject.SetActive(MonoSingleton<CollectionManager>.Instance.IsMaster((uint)characterObject.Id));

        // Needs m_ActorInfo and m_CharacterInfo, which are both assigned above.
        ComputeStat();

        m_sprDetailAttribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(m_ActorInfo.AttributeType);

        // Must be found before LoadCharacter, which passes it to ActorManager.LoadCharacter as the
        // model's position.
        m_tranChampPosition = transform.FindChild("ChampPosition");
        LoadCharacter(m_ActorInfo);
        SetActiveBGEffect(m_ActorInfo.AttributeType);
        EquipItems(characterObject);

        m_sprCharType.spriteName = MonoSingleton<UIManager>.Instance.GetCategorySpriteName(m_ActorInfo.Category, false);
        m_sprCharAttr.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(m_ActorInfo.AttributeType);

        m_lblCharType.text = MonoSingleton<UIManager>.Instance.GetCategoryName(m_ActorInfo.Category);
        m_lblCharAttr.text = MonoSingleton<UIManager>.Instance.GetAttriibuteName(m_ActorInfo.AttributeType);

        m_lblLevel.text = string.Format("LV.{0}", characterObject.Lv);
        m_lblLevelMax.text = string.Format("/ {0}", m_ActorInfo.MaxLevel);

        // Runs only when every step above has completed, so subscribers see a fully updated panel.
        if (OnSetInfo != null)
        {
            OnSetInfo(m_ActorInfo.ActorMainType);
        }
        
        SetItemNew();
    }

    /// <summary>
    /// Shows the "New" badge on the equip button while ItemManager's list of new object IDs is
    /// non-empty.
    /// </summary>
    void SetItemNew()
    {
        m_sprItemNew.gameObject.SetActive(MonoSingleton<ItemManager>.Instance.SortedListNewObjectID.Count != 0 ? true : false);
    }

    /// <summary>
    /// Join and secede are shown as exact opposites. In visit mode both are hidden, whatever the
    /// flag.
    /// </summary>
    public void SetJoinButtonActive(bool bFlag)
    {
        LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

        if (lobbyScene.IsVisit == true)
        {
            m_btnJoin.gameObject.SetActive(false);
            m_btnSecede.gameObject.SetActive(false);

            return;
        }
        m_btnJoin.gameObject.SetActive(bFlag);
        m_btnSecede.gameObject.SetActive(!bFlag);
    }

    /// <summary>
    /// Writes weapon, armor and accessory into their EquipPosition slots, each with item ID,
    /// enhancement level and bonus cast to uint.
    /// </summary>
    public void EquipItems(CharacterInfoWrapper character)
    {
        if (character == null)
        {
            return;
        }

        m_arrItemSlot[(int)ItemManager.EquipPosition.Weapon].SetItemInfo((uint)character.WeaponId, (uint)character.WeaponELv, (uint)character.WeaponEBonus);
        m_arrItemSlot[(int)ItemManager.EquipPosition.Armor].SetItemInfo((uint)character.ArmorId, (uint)character.ArmorELv, (uint)character.ArmorEBonus);
        m_arrItemSlot[(int)ItemManager.EquipPosition.Accessory].SetItemInfo((uint)character.AccessoryId, (uint)character.AccessoryELv, (uint)character.AccessoryEBonus);

    }
    
    /// <summary>
    /// Reuses the existing model when the actor ID is unchanged and only replaces it when the ID
    /// differs. In both cases it resets the facing and replays the rest animation.
    /// </summary>
    private void LoadCharacter(ActorInfo actorInfo)
    {
        Transform championPosition = transform.Find("ChampPosition");
        // Restores the rotation captured in Init, so a rotation applied to the model's parent by
        // an earlier view does not carry over.
        championPosition.rotation = oringin_quaternion;

        if (m_ViewActor == null || m_ViewActor.ActorInfo.ID != actorInfo.ID)
        {
            ClearViewActor();
            m_ViewActor = MonoSingleton<ActorManager>.Instance.LoadCharacter(m_tranChampPosition, actorInfo, actorInfo.UIScale);
        }

        if (m_ViewActor != null)
        {
            // Reassigned on every call, so a reused actor also reports to this window's handler.
            m_ViewActor.OnRestSoundPlayStart = OnRestSoundPlayStart;
            m_ViewActor.StartCoroutine(m_ViewActor.SendFSMEvent(FSMEventID.EVENT_REST, 0.3f));

            // The preview's BoxCollider is turned off. The code gets it from the actor's Transform
            // and uses the result without a null check.
            BoxCollider boxCollider = m_ViewActor.Transform.GetComponent<BoxCollider>();
            boxCollider.enabled = false;
        }
    }

    /// <summary>
    /// Callback from the preview actor when its rest sound starts. It shows the actor's speech
    /// balloon text, passing 1.5, the actor's balloon offset and its Transform.
    /// </summary>
    void OnRestSoundPlayStart(Actor actor)
    {
        if (m_SpeechBalloon == null)
        {
            return;
        }

        m_SpeechBalloon.Show(actor.ActorInfo.SpeechBalloon, 1.5f, actor.SpeechBalloonOffset, actor.Transform, SpeechBalloon.TailDiretion.None);
    }

    /// <summary>
    /// True while ELv is below the maximum. For example, with a maximum of 5, ELv 4 returns true
    /// and ELv 5 returns false.
    /// </summary>
    public bool IsReinforceable(CharacterInfoWrapper characterObject, ActorInfo actorInfo)
    {
        return (uint)characterObject.ELv < actorInfo.MaxReinforceLevel;
    }

    /// <summary>
    /// Requires maximum level and maximum reinforcement, and excludes Star6 ranks.
    /// </summary>
    public bool IsCompoundable(CharacterInfoWrapper characterObject, ActorInfo actorInfo, bool equiped)
    {
        return MonoSingleton<ActorManager>.Instance.IsMaxLevel(characterObject, actorInfo) && (uint)characterObject.ELv >= actorInfo.MaxReinforceLevel && actorInfo.RankType != Constants.RankType.Star6;
        
    }

    /// <summary>
    /// Requires maximum level, maximum reinforcement, a cost other than int.MaxValue, a rank from
    /// Star3 to Star5, and the character not equipped in any team as reported by TeamManager.
    /// </summary>
    public bool IsEvolvable(CharacterInfoWrapper characterObject, ActorInfo actorInfo, bool equiped)
    {
        int evolveCost = MonoSingleton<UIManager>.Instance.GetEvolutionCost(actorInfo);
        // 최대 강화레벨에 도달하여 강화가 불가능 상태까지 갔다면 진화가 가능하다.
        // 최대 레벨이면서 최대 강화이면 진화가능
        return MonoSingleton<ActorManager>.Instance.IsMaxLevel(characterObject, actorInfo)
            && (uint)characterObject.ELv >= actorInfo.MaxReinforceLevel
            && evolveCost != int.MaxValue
            && (actorInfo.RankType == Constants.RankType.Star3
            || actorInfo.RankType == Constants.RankType.Star4
            || actorInfo.RankType == Constants.RankType.Star5)
            && !MonoSingleton<ActorManager>.Instance.TeamManager.IsEquiped(characterObject.Serial);
    }

    private bool IsTranscendence(CharacterInfoWrapper characterObject, ActorInfo actorInfo, bool equiped)
    {
        return false;
    }

    public bool IsDisAssemble(Constants.RankType rank)
    {
        return false;
    }

    /// <summary>
    /// Sellable only when the actor data allows it and the character is not equipped.
    /// </summary>
    public bool IsSaleable(ActorInfo actorInfo, bool equiped)
    {
        return actorInfo.Saleable && (!equiped);
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, this reads (Champ and equipped) or (duplicated and
    /// not equipped). For example, an equipped champ returns false, and a duplicated, unequipped
    /// minion also returns false.
    /// </summary>
    public bool IsJoinable(Constants.ActorMainType actorMainType, bool equiped, bool duplicated)
    {
        if (actorMainType == Constants.ActorMainType.Champ && equiped || (duplicated && !equiped))
        {
            return false;
        }
        
        return true;
    }


    /// <summary>
    /// Destroys the preview model and hides the balloon before the base close, so reopening always
    /// loads a new model.
    /// </summary>
    public override void Close()
    {
        ClearViewActor();

        if (m_SpeechBalloon != null)
        {
            m_SpeechBalloon.Hide();
        }

        base.Close();
    }

    /// <summary>
    /// Like the other tip handlers, it reads the inventory manager's current selection rather than
    /// m_CharacterInfo and returns quietly when either lookup fails.
    /// </summary>
    public void OnClickSkill_0_Tip()
    {
        CharacterInfoWrapper characterObject = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject;
        if (characterObject == null)
        {
            return;
        }

        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);

        if (actorInfo == null)
        {
            return;
        }

        // Only this basic-attack tip passes true for the last argument; the three skill tips pass
        // false.
        MonoSingleton<UIManager>.Instance.LoadToolTipSkill(actorInfo, actorInfo.Attack1ID, true);
    }

    public void OnClickSkill_1_Tip()
    {
        CharacterInfoWrapper characterObject = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject;
        if (characterObject == null)
        {
            return;
        }

        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);

        if (actorInfo == null)
        {
            return;
        }

        MonoSingleton<UIManager>.Instance.LoadToolTipSkill(actorInfo, actorInfo.SkillID1, false);
    }

    public void OnClickSkill_2_Tip()
    {
        CharacterInfoWrapper characterObject = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject;
        if (characterObject == null)
        {
            return;
        }

        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);

        if (actorInfo == null)
        {
            return;
        }

        MonoSingleton<UIManager>.Instance.LoadToolTipSkill(actorInfo, actorInfo.SkillID2, false);
    }

    public void OnClickSkill_3_Tip()
    {
        CharacterInfoWrapper characterObject = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject;
        if (characterObject == null)
        {
            return;
        }

        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)characterObject.Id);

        if (actorInfo == null)
        {
            return;
        }

        MonoSingleton<UIManager>.Instance.LoadToolTipSkill(actorInfo, actorInfo.USkillID, false);
    }

    public void OnClickSoulStoneTip()
    {
        CharacterInfoWrapper characterObject = MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject;
        if (characterObject == null)
        {
            return;
        }

        // A SoulStoneId of 0 means no stone is set, so there is no tooltip to show.
        if (characterObject.SoulStoneId == 0)
        {
            return;
        }

        SoulStoneInfo soulStoneInfo = MonoSingleton<SoulStoneManager>.Instance.GetSoulStoneInfo((uint)characterObject.SoulStoneId);

        if (soulStoneInfo == null)
        {
            return;
        }
        
        MonoSingleton<UIManager>.Instance.ToolTipManager.LoadSoulStone(soulStoneInfo, true);
    }

    /// <summary>
    /// Resets four buttons to hidden first, so visit mode returns with them all off.
    /// </summary>
    private void SetActiveButtons(ActorInfo actorInfo)
    {
        if (actorInfo == null)
        {
            return;
        }

        m_ButtonEvolution.SetActive(false);

        m_ButtonCompound.SetActive(false);
        m_ButtonDisassemble.SetActive(false);
        m_ButtonTranscendence.SetActive(false);
        
        LobbySceneManager lobbyScene = MonoSingleton<GameManager>.Instance.CurrentScene.GetComponent<LobbySceneManager>();

        if (lobbyScene.IsVisit == true)
        {
            return;
        }

        // Regular evolution is offered for every rank except Star6.
        m_ButtonEvolution.SetActive(actorInfo.RankType == Constants.RankType.Star6 ? false : true);
        // Mutant evolution is offered only for a Star6 actor that is not already mutated. This
        // button is not reset above, so in visit mode it keeps the state SetButtonActive gave it.
        m_ButtonEvolutionMutant.SetActive(actorInfo.RankType == Constants.RankType.Star6 && actorInfo.MutationType != Constants.MutationType.Mutation ? true : false);
    }

    private void SetActiveBGEffect(Constants.AttributeType type)
    {

        m_arAttribute[(int)Constants.AttributeType.Cold].gameObject.SetActive((type == Constants.AttributeType.Cold) ? true : false);
        m_arAttribute[(int)Constants.AttributeType.Nature].gameObject.SetActive((type == Constants.AttributeType.StartIndex) ? true : false);
        m_arAttribute[(int)Constants.AttributeType.Fire].gameObject.SetActive((type == Constants.AttributeType.Count) ? true : false);
        m_arAttribute[(int)Constants.AttributeType.Dark].gameObject.SetActive((type == Constants.AttributeType.Dark) ? true : false);
        m_arAttribute[(int)Constants.AttributeType.Light].gameObject.SetActive((type == Constants.AttributeType.Light) ? true : false);
    }

    public void OnClickItemSlot1()
    {
    }

    public void OnClickItemSlot2()
    {
    }

    public void OnClickItemSlot3()
    {
    }

    /// <summary>
    /// Handles a change of delegate champ. The lock shows only when the new serial matches the
    /// character shown, and the stats are then recomputed.
    /// </summary>
    public void ResponseDelegateChamp(ulong serial)
    {
        if (m_CharacterInfo == null)
        {
            return;
        }

        if (serial == m_CharacterInfo.Serial)
        {
            m_sprDeleBlock.gameObject.SetActive(true);
        }
        else
        {
            m_sprDeleBlock.gameObject.SetActive(false);
        }

        ComputeStat();
    }
    // 스텟 표시
    private void ComputeStat()
    {
        // Either reference can still be null before the first successful SetInfo, which ends this
        // method without touching any label.
        if (m_ActorInfo == null)
        {
            return;
        }
        
        if (m_CharacterInfo == null)
        {
            return;
        }

        // A fresh BattleInfo is filled from the actor and the character alone, with the six other
        // sources passed as null.
        BattleInfo battleInfo = new BattleInfo();

        battleInfo.SetStat(m_ActorInfo,
            m_CharacterInfo,
            null,
            null,
            null,
            null,
            null,
            null);

        // Each bonus is the BattleInfo value minus StatManager's base stat for the same level and
        // ELv. For example, an HP of 1200 with a base of 1000 shows "(+200)".
        TMConstants.SetUI(ref m_arrStat[(int)Constants.StatType.HP], MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_HP), battleInfo.HP.ToString(), "(+" + ((int)battleInfo.HP - MonoSingleton<StatManager>.Instance.GetActorStat((uint)m_CharacterInfo.Lv, Constants.StatType.HP, m_ActorInfo, (uint)m_CharacterInfo.ELv)) + ")");
        // The BP row is reused for attribute attack: the party damage ratio as a percentage, with
        // its bonus over the base ratio.
        TMConstants.SetUI(ref m_arrStat[(int)Constants.StatType.BP], MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_AttributeAttack), string.Format("{0}%", battleInfo.PartyDamageRatioByAttribute.ToString()), "(+" + ((int)battleInfo.PartyDamageRatioByAttribute - (int)battleInfo.BasePartyDamageRatioByAttribute) + "%)");
        TMConstants.SetUI(ref m_arrStat[(int)Constants.StatType.Attack], MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Attack), battleInfo.Damage.ToString(), "(+" + ((int)battleInfo.Damage - MonoSingleton<StatManager>.Instance.GetActorStat((uint)m_CharacterInfo.Lv, Constants.StatType.Attack, m_ActorInfo, (uint)m_CharacterInfo.ELv)) + ")");
        TMConstants.SetUI(ref m_arrStat[(int)Constants.StatType.Defense], MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Team_Defense), battleInfo.Defense.ToString(), "(+" + ((int)battleInfo.Defense - MonoSingleton<StatManager>.Instance.GetActorStat((uint)m_CharacterInfo.Lv, Constants.StatType.Defense, m_ActorInfo, (uint)m_CharacterInfo.ELv)) + ")");
        
        m_lblDetail[(int)LabelType.CriticalHitRate].text = string.Format("{0}%", battleInfo.CriticalRate);
        // Rate bonuses are the BattleInfo rate, truncated to int, minus the actor data's base
        // rate.
        m_lblDetail[(int)LabelType.CriticalHitRate_Plus].text = string.Format("(+{0})", (int)battleInfo.CriticalRate - m_ActorInfo.CriticalRate);
        m_lblDetail[(int)LabelType.CriticalDamage].text = string.Format("{0}%", battleInfo.CriticalDamageMultiplier);
        m_lblDetail[(int)LabelType.CriticalDamage_Plus].text = string.Format("(+{0})", 0);
        m_lblDetail[(int)LabelType.HitRate].text = string.Format("{0}%", battleInfo.HitRate);
        m_lblDetail[(int)LabelType.HitRate_Plus].text = string.Format("(+{0})", (int)battleInfo.HitRate - m_ActorInfo.HitRate);
        m_lblDetail[(int)LabelType.EvadeRate].text = string.Format("{0}%", battleInfo.EvadeRate);
        m_lblDetail[(int)LabelType.EvadeRate_Plus].text = string.Format("(+{0})", (int)battleInfo.EvadeRate - m_ActorInfo.EvadeRate);
    }
}
