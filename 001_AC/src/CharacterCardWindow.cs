/*
 * Shows a flippable character card. Init binds the front and back labels, sprites, frames and
 * skill slots by hierarchy path. LoadCard then fills them from a CardParam: it spawns a 3D actor
 * under the character anchor and picks stats, star count, frame and resistance icon from the
 * actor's ActorInfo. The CardParam stored by LoadCard is shared state, read later by Update, the
 * async load callback, the buy button and the skill-click handlers. Init must run before LoadCard,
 * because LoadCard dereferences the bindings Init makes. Close hides both faces, destroys the
 * displayed actor and tells CardWindowManager the card has closed.
 */
using static Constants;

using System;

using UnityEngine;
public class CharacterCardWindow : BaseWindow
{
    /// <summary>
    /// Indexes into m_lblCardStatus; CARD_STATUS_COUNT is the array length, so a new label needs
    /// its own entry placed before it.
    /// </summary>
    private enum CARD_INFO
    {
        CARD_NAME,
        CARD_DESCRIPTION,
        CARD_LEVEL,
        CARD_REINF,
        CARD_ATTACK,
        CARD_DEFENCE,
        CARD_JOIN,
        CARD_HP,
        CARD_BP,
        CARD_ATR_NATURE,
        CARD_ATR_COLD,
        CARD_ATR_DARK,
        CARD_ATR_LIGHT,
        CARD_ATR_FIRE,
        CARD_STATUS_COUNT
    }

    /// <summary>
    /// Indexes into m_sprTeam and, cast to uint, the team numbers passed to TeamManager.IsTeam in
    /// SetTeamActive; COUNT is both the array size and the loop bound.
    /// </summary>
    private enum TEAM
    {
        TEAM_A,
        TEAM_B,
        TEAM_C,
        COUNT
    }

    /// <summary>
    /// Frame indices 0 to 6 match the "Grade01" to "Grade07" children; from CARD_FRAME_4 upward
    /// each frame also owns a Grade_Effect object.
    /// </summary>
    private const int CARD_FRAME_1 = 0;
    private const int CARD_FRAME_2 = 1;
    private const int CARD_FRAME_3 = 2;
    private const int CARD_FRAME_4 = 3;
    private const int CARD_FRAME_5 = 4;
    private const int CARD_FRAME_6 = 5;
    private const int CARD_FRAME_7 = 6;
    private const int CARD_FRAME_COUNT = 7;

    /// <summary>
    /// Grade values are passed to SetCardGradeActive as the highest visible star index, so
    /// CARD_GRADE_n lights n stars.
    /// </summary>
    private const int CARD_GRADE_1 = 0;
    private const int CARD_GRADE_2 = 1;
    private const int CARD_GRADE_3 = 2;
    private const int CARD_GRADE_4 = 3;
    private const int CARD_GRADE_5 = 4;
    private const int CARD_GRADE_6 = 5;
    private const int CARD_GRADE_7 = 6;
    private const int CARD_GRADE_COUNT = 7;

    private string LogTag = "CharacterCardWindow : {0}";


    private UILabel[] m_lblCardStatus;
    /// <summary>
    /// One sprite per Grade_Star child; all of them share the sprite name chosen in LoadCard.
    /// </summary>
    private UISprite[] m_spraCardGrade = new UISprite[CARD_GRADE_COUNT];
    private UISprite m_sprCardResist;
    private UISprite m_sprCardType;
    private UISprite[] m_sprTeam;
    private UnityEngine.Transform[] m_tfCardFrame = new UnityEngine.Transform[CARD_FRAME_COUNT];

    private UnityEngine.Animation m_FlipAnimation;

    private UnityEngine.Transform m_CharPosition;
    private UnityEngine.Transform m_transFront;
    private UnityEngine.Transform m_transBBack;

    /// <summary>
    /// Starts as an empty CardParam so Update and the click handlers have an object to read before
    /// the first LoadCard replaces it.
    /// </summary>
    private CardParam m_CardParam = new CardParam();

    private UIButton m_btnCardClose;
    private UIButton m_btnBuy;

    private Actor m_ViewActor;

    /// <summary>
    /// Sized by the frame count but filled only at indices CARD_FRAME_4 to CARD_FRAME_7; the lower
    /// three stay null and SetFrameEffectActive skips them.
    /// </summary>
    private UnityEngine.GameObject[] m_GradeEffect = new UnityEngine.GameObject[CARD_FRAME_COUNT];

    private UnityEngine.GameObject m_goBgBlock = null;

    /// <summary>
    /// Optional skill panel; it and the four slot objects, icons and "SpriteBase" placeholders
    /// below stay null when the SkillWindow child is absent.
    /// </summary>
    private UnityEngine.GameObject m_goSkillRoot = null;
    private UnityEngine.GameObject m_goSkill0 = null;
    private UnityEngine.GameObject m_goSkill1 = null;
    private UnityEngine.GameObject m_goSkill2 = null;
    private UnityEngine.GameObject m_goSkill3 = null;

    private UnityEngine.GameObject m_goSkillEmpty0 = null;
    private UnityEngine.GameObject m_goSkillEmpty1 = null;
    private UnityEngine.GameObject m_goSkillEmpty2 = null;
    private UnityEngine.GameObject m_goSkillEmpty3 = null;
    private UISprite m_spSkill0 = null;
    private UISprite m_spSkill1 = null;
    private UISprite m_spSkill2 = null;
    private UISprite m_spSkill3 = null;

    public CharacterCardWindow()
    {

    }

    public Actor ViewActor
    {
        get
        {
            return m_ViewActor;
        }
    }

    protected override void Init()
    {
        UnityEngine.Transform rootTrans = transform;

        // The Animation on the window root drives the card flip started by TapCardWindow.
        m_FlipAnimation = rootTrans.GetComponent<UnityEngine.Animation>();

        m_transFront = rootTrans.Find("Root/Front").transform;
        m_transBBack = rootTrans.Find("Root/Back").transform;

        m_sprCardResist = rootTrans.Find("Root/Front/SpriteResist").GetComponent<UISprite>();
        m_sprCardType = rootTrans.Find("Root/Front/SpriteType").GetComponent<UISprite>();


        for (int i = 0; i < CARD_FRAME_COUNT; i++)
        {
            // Formats i + 1 into "Grade0{0}", so i = 0 finds "Grade01" and i = 6 finds "Grade07".
            m_tfCardFrame[i] = rootTrans.Find(string.Format("Root/Front/Grade0{0}", i + 1));

            // Only frames 4 to 7 have a Grade_Effect child, so the effect lookup is restricted to
            // those indices.
            if (i >= CARD_FRAME_4)
            {
                m_GradeEffect[i] = rootTrans.Find(string.Format("Root/Front/Grade0{0}/Grade_Effect", i + 1)).gameObject;
            }
        }

        for (int i = 0; i < CARD_FRAME_COUNT; i++)
        {
            m_spraCardGrade[i] = rootTrans.Find(string.Format("Root/Front/Grade_Star/Grade_Star{0}", i + 1)).GetComponent<UISprite>();
        }

        // Labels are collected by CARD_INFO index; the front face holds the name and numbers, and
        // the back face holds the story and the five elemental resistance values.
        m_lblCardStatus = new UILabel[(int)CARD_INFO.CARD_STATUS_COUNT];

        m_lblCardStatus[(int)CARD_INFO.CARD_NAME] = rootTrans.Find("Root/Front/LabelCharacterName").GetComponent<UILabel>();
        m_lblCardStatus[(int)CARD_INFO.CARD_LEVEL] = rootTrans.Find("Root/Front/LabelLevel").GetComponent<UILabel>();
        m_lblCardStatus[(int)CARD_INFO.CARD_ATTACK] = rootTrans.Find("Root/Front/LabelAttack").GetComponent<UILabel>();
        m_lblCardStatus[(int)CARD_INFO.CARD_DEFENCE] = rootTrans.Find("Root/Front/LabelDefence").GetComponent<UILabel>();
        m_lblCardStatus[(int)CARD_INFO.CARD_HP] = rootTrans.Find("Root/Front/LabelHealth").GetComponent<UILabel>();
        m_lblCardStatus[(int)CARD_INFO.CARD_BP] = rootTrans.Find("Root/Front/LabelStemina").GetComponent<UILabel>();
        m_lblCardStatus[(int)CARD_INFO.CARD_JOIN] = rootTrans.Find("Root/Front/LabelJoin").GetComponent<UILabel>();
        m_lblCardStatus[(int)CARD_INFO.CARD_REINF] = rootTrans.Find("Root/Front/LabelReinforcement").GetComponent<UILabel>();

        m_lblCardStatus[(int)CARD_INFO.CARD_DESCRIPTION] = rootTrans.Find("Root/Back/LabelStory").GetComponent<UILabel>();

        m_lblCardStatus[(int)CARD_INFO.CARD_ATR_NATURE] = rootTrans.Find("Root/Back/AttributeRoot/LabeElementalNature").GetComponent<UILabel>();
        m_lblCardStatus[(int)CARD_INFO.CARD_ATR_COLD] = rootTrans.Find("Root/Back/AttributeRoot/LabeElementalIce").GetComponent<UILabel>();
        m_lblCardStatus[(int)CARD_INFO.CARD_ATR_DARK] = rootTrans.Find("Root/Back/AttributeRoot/LabeElementalDark").GetComponent<UILabel>();
        // The CARD_ATR_LIGHT slot is bound to the "LabeElementalMechanic" object, and
        // LoadCardResist writes the fourth attribute value into it.
        m_lblCardStatus[(int)CARD_INFO.CARD_ATR_LIGHT] = rootTrans.Find("Root/Back/AttributeRoot/LabeElementalMechanic").GetComponent<UILabel>();
        m_lblCardStatus[(int)CARD_INFO.CARD_ATR_FIRE] = rootTrans.Find("Root/Back/AttributeRoot/LabeElementalFire").GetComponent<UILabel>();

        m_CharPosition = rootTrans.Find("Root/Front/CharacterPosition").transform;

        m_btnCardClose = rootTrans.Find("Root/Button").GetComponent<UIButton>();

        // The buy button, background block and skill window are optional children, checked for
        // null here and again before use in LoadCard; the other lookups assume their paths exist.
        UnityEngine.Transform buyTrans = rootTrans.Find("Root/Front/ButtonBuy");
        if (buyTrans != null)
        {
            m_btnBuy = buyTrans.GetComponent<UIButton>();
        }

        m_sprTeam = new UISprite[(int)TEAM.COUNT];
        m_sprTeam[(int)TEAM.TEAM_A] = rootTrans.Find("Root/Front/SpriteTeam1").GetComponent<UISprite>();
        m_sprTeam[(int)TEAM.TEAM_B] = rootTrans.Find("Root/Front/SpriteTeam2").GetComponent<UISprite>();
        m_sprTeam[(int)TEAM.TEAM_C] = rootTrans.Find("Root/Front/SpriteTeam3").GetComponent<UISprite>();

        buyTrans = rootTrans.Find("Root/Block");
        if (buyTrans != null)
        {
            m_goBgBlock = buyTrans.gameObject;
        }

        buyTrans = rootTrans.Find("Root/Front/SkillWindow");
        if (buyTrans != null)
        {
            // m_goSkill0 first points at the skill window itself and is replaced by the "Skill0"
            // child only when that child exists.
            m_goSkillRoot = m_goSkill0 = buyTrans.gameObject;
            
            buyTrans = rootTrans.Find("Root/Front/SkillWindow/Skill0");
            if (buyTrans != null)
            {
                m_goSkill0 = buyTrans.gameObject;
                // Slots 0 and 1 both read a child named "SpriteSkill1", while slots 2 and 3 read
                // "SpriteSkill2" and "SpriteSkill3".
                m_spSkill0 = buyTrans.Find("SpriteSkill1").GetComponent<UISprite>();

                m_goSkillEmpty0 = buyTrans.Find("SpriteBase").gameObject;
            }

            buyTrans = rootTrans.Find("Root/Front/SkillWindow/Skill1");
            if (buyTrans != null)
            {
                m_goSkill1 = buyTrans.gameObject;
                m_spSkill1 = buyTrans.Find("SpriteSkill1").GetComponent<UISprite>();
                m_goSkillEmpty1 = buyTrans.Find("SpriteBase").gameObject;
            }

            buyTrans = rootTrans.Find("Root/Front/SkillWindow/Skill2");
            if (buyTrans != null)
            {
                m_goSkill2 = buyTrans.gameObject;
                m_spSkill2 = buyTrans.Find("SpriteSkill2").GetComponent<UISprite>();
                m_goSkillEmpty2 = buyTrans.Find("SpriteBase").gameObject;
            }

            buyTrans = rootTrans.Find("Root/Front/SkillWindow/Skill3");
            if (buyTrans != null)
            {
                m_goSkill3 = buyTrans.gameObject;
                m_spSkill3 = buyTrans.Find("SpriteSkill3").GetComponent<UISprite>();
                m_goSkillEmpty3 = buyTrans.Find("SpriteBase").gameObject;
            }
        }
    }

    /// <summary>
    /// Toggles the glow objects of the four highest frames together. Each effect is a child of its
    /// frame, so it only appears under the frame SetCardFrameActive has enabled. LoadCard and the
    /// owned-character stat path pass true only when the current scene is the lobby.
    /// </summary>
    public void SetFrameEffectActive(bool bActive)
    {
        for (int i = 0; i < CARD_FRAME_COUNT; i++)
        {
            if (i >= CARD_FRAME_4)
            {
                m_GradeEffect[i].SetActive(bActive);
            }
        }
    }

    /// <summary>
    /// Runs each frame: when the parameter asks for the front and the back face is currently
    /// active, it plays the flip once and clears IsFront so the flip is not restarted on the next
    /// frame.
    /// </summary>
    void Update()
    {
        if (m_CardParam.IsFront && m_transBBack.gameObject.activeSelf)
        {
            TapCardWindow();
            m_CardParam.IsFront = false;
        }
    }

    /// <summary>
    /// Destroys the spawned actor's GameObject and clears the reference, so LoadCharacter and
    /// LoadAsyncCharacter load a fresh one; with no actor it does nothing.
    /// </summary>
    private void ClearViewActor()
    {
        if (m_ViewActor != null)
        {
            GameObject.Destroy(m_ViewActor.gameObject);
            m_ViewActor = null;
        }
    }

    void OnDestroy()
    {
        ClearViewActor();
    }

    /// <summary>
    /// Sets the base window's FloatingUI flag; turning it off also removes this window from
    /// UIManager's floating list, while turning it on adds nothing here.
    /// </summary>
    public void SetFloatingActive(bool bActive)
    {
        FloatingUI = bActive;

        if (!bActive)
        {
            MonoSingleton<UIManager>.Instance.RemoveFloatingUI(this);
        }
    }

    /// <summary>
    /// Fills one skill slot. When SkillManager knows skillID, the slot is shown with that skill's
    /// atlas and icon and its placeholder is hidden. Otherwise the icon is hidden and the
    /// placeholder shown, and the slot's own active state is left unchanged. A null buttonRoot
    /// skips the slot; otherwise skillSprite and emptyObj are dereferenced and must be bound.
    /// </summary>
    private void SetSkillID(UnityEngine.GameObject buttonRoot, UISprite skillSprite, int skillID, UnityEngine.GameObject emptyObj)
    {
        if (m_CardParam == null)
        {
            return; 
        }
        else if (buttonRoot != null)
        {
            SkillInfo skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(skillID);

            if (skillInfo != null)
            {
                buttonRoot.SetActive(true);
                emptyObj.SetActive(false);

                skillSprite.gameObject.SetActive(true);
                skillSprite.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas);
                skillSprite.spriteName = skillInfo.Icon;
            }
            else
            {
                skillSprite.gameObject.SetActive(false);
                emptyObj.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Rebuilds the whole card from param; a null param, or one without ActorInfo, returns before
    /// anything changes, including the stored m_CardParam.
    /// </summary>
    public void LoadCard(CardParam param)
    {
        if (param == null)
        {
            return;
        }

        if (param.ActorInfo == null)
        {
            return;
        }

        m_CardParam = param;

        if (m_btnBuy != null)
        {
            m_btnBuy.gameObject.SetActive(param.IsBuy);
        }

        if (m_goBgBlock != null)
        {
            m_goBgBlock.SetActive(param.IsBGBlock);
        }

        // Slot order is fixed: 0 shows Attack1ID, 1 SkillID1, 2 SkillID2 and 3 USkillID, matching
        // the OnClickSkill handlers.
        if (m_goSkillRoot != null)
        {
            if (param.IsSkillIconShow)
            {
                m_goSkillRoot.SetActive(true);

                SetSkillID(m_goSkill0, m_spSkill0, param.ActorInfo.Attack1ID, m_goSkillEmpty0);
                SetSkillID(m_goSkill1, m_spSkill1, param.ActorInfo.SkillID1, m_goSkillEmpty1);
                SetSkillID(m_goSkill2, m_spSkill2, param.ActorInfo.SkillID2, m_goSkillEmpty2);
                SetSkillID(m_goSkill3, m_spSkill3, param.ActorInfo.USkillID, m_goSkillEmpty3);
            }
            else
            {
                m_goSkillRoot.SetActive(false);
            }
        }

        m_lblCardStatus[(int)CARD_INFO.CARD_NAME].text = MonoSingleton<UIManager>.Instance.GetUIString(param.ActorInfo.Shortname);
        m_sprCardType.spriteName = MonoSingleton<UIManager>.Instance.GetCategorySpriteName(param.ActorInfo.Category);
        // Champions always show the fixed "img_champtype" sprite in the resistance spot; other
        // actors show the sprite for their AttributeType.
        if (param.ActorInfo.ActorMainType == Constants.ActorMainType.Champ)
        {
            m_sprCardResist.spriteName = "img_champtype";
        }
        else
        {
            m_sprCardResist.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(param.ActorInfo.AttributeType);
        }
        // The join label is hidden on every load, and nothing shown here re-enables it.
        m_lblCardStatus[(int)CARD_INFO.CARD_JOIN].gameObject.SetActive(false);
        SetTeamActive();

        // Mutated actors use "Grade3_Star" for every star; every other actor, Minimon or not, uses
        // "Grade2_Star".
        string starType = null;

        if (param.ActorInfo.MutationType == Constants.MutationType.Mutation)
        {
            starType = "Grade3_Star";
        }
        else
        {
            switch (param.ActorInfo.ActorMainType)
            {
                case ActorMainType.Minimon:
                    starType = "Grade2_Star";
                    break;
                default:
                    starType = "Grade2_Star";
                    break;
            }
        }

        for (int i = 0; i < CARD_GRADE_COUNT; i++)
        {
            m_spraCardGrade[i].spriteName = starType;
        }


        // Position is optional; without it the window keeps its current world position.
        if (null != param.Position)
            transform.position = param.Position.position;

        // The actor is spawned first, or reused when the ID matches, then the stat labels are
        // filled, then LoadCardFrame picks the frame and star count.
        LoadCharacter(m_CharPosition, param.ActorInfo, param.ActorInfo.CardScale);
        LoadCardStats(param.ActorInfo, param.Character, param.IsShowLevel1);
        LoadCardFrame(param.ActorInfo);

        m_lblCardStatus[(int)CARD_INFO.CARD_DESCRIPTION].text = MonoSingleton<UIManager>.Instance.GetUIString(param.ActorInfo.Description);
        // The close button appears only when IsXbutton is set, and frame glow is on only when the
        // current scene type is LOBBY.
        m_btnCardClose.gameObject.SetActive(param.IsXbutton);

        SetFloatingActive(param.IsFloatingUI);
        SetFrameEffectActive(MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY);
    }
    /// <summary>
    /// Fills level and reinforcement for an owned character, looking ActorInfo up again by
    /// cardObj.Id; an unknown ID returns with the labels untouched. Reinforcement shows "+Max" when
    /// ELv equals MaxReinforceLevel, "+3" for ELv 3, and nothing for 0. Because the max check comes
    /// first, an actor whose MaxReinforceLevel is 0 shows "+Max" at ELv 0.
    /// </summary>
    private void LoadCardStats(CharacterInfoWrapper cardObj)
    {
        ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo((uint)cardObj.Id);

        if (actorInfo == null)
        {
            return;
        }

        m_lblCardStatus[(int)CARD_INFO.CARD_LEVEL].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_MinimonLevel), cardObj.Lv);
        if (cardObj.ELv == actorInfo.MaxReinforceLevel)
        {
            m_lblCardStatus[(int)CARD_INFO.CARD_REINF].text = "+Max";
        }
        else if (cardObj.ELv != 0)
        {
            m_lblCardStatus[(int)CARD_INFO.CARD_REINF].text = "+" + cardObj.ELv;
        }
        else
        {
            m_lblCardStatus[(int)CARD_INFO.CARD_REINF].text = string.Empty;
        }

        this.SetCardStats(actorInfo, cardObj);
        SetFrameEffectActive(MonoSingleton<GameManager>.Instance.CurrentScene.sceneType == BaseSceneManager.SceneType.LOBBY);
    }

    /// <summary>
    /// Chooses between the owned character's real stats and a default profile. Only a non-null
    /// characterObject with bLevel1 false uses the owned data. Otherwise characterObject is
    /// replaced by ActorManager's default info for the actor's ID, and the reinforcement label is
    /// cleared.
    /// </summary>
    private void LoadCardStats(ActorInfo actorInfo, CharacterInfoWrapper characterObject, bool bLevel1 = true)
    {

        if (characterObject != null && !bLevel1)
        {
            LoadCardStats(characterObject);
            return;
        }

        characterObject = MonoSingleton<ActorManager>.Instance.GetDefaultCharacterInfo(0, (uint)actorInfo.ID);

        m_lblCardStatus[(int)CARD_INFO.CARD_NAME].text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Shortname);
        m_lblCardStatus[(int)CARD_INFO.CARD_LEVEL].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_MinimonLevel), characterObject.Lv);
        m_lblCardStatus[(int)CARD_INFO.CARD_REINF].text = string.Empty;

        this.SetCardStats(actorInfo, characterObject);
    }

    /// <summary>
    /// Builds a fresh BattleInfo from the actor and character only, with the six other SetStat
    /// inputs null. It writes Damage, Defense, HP and BPIncreasePower through the string-table
    /// format strings, then fills the resistance labels.
    /// </summary>
    private void SetCardStats(ActorInfo actorInfo, CharacterInfoWrapper cardObj)
    {
        BattleInfo battleInfo = new BattleInfo();
        battleInfo.SetStat(actorInfo, cardObj,
            null, null, null,
            null, null, null);

        m_lblCardStatus[(int)CARD_INFO.CARD_NAME].text = MonoSingleton<UIManager>.Instance.GetUIString(actorInfo.Shortname);
        m_lblCardStatus[(int)CARD_INFO.CARD_ATTACK].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_MinimonAttack), battleInfo.Damage);
        m_lblCardStatus[(int)CARD_INFO.CARD_DEFENCE].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_MinimonDefense), battleInfo.Defense);
        m_lblCardStatus[(int)CARD_INFO.CARD_HP].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_MinimonLife), battleInfo.HP);
        m_lblCardStatus[(int)CARD_INFO.CARD_BP].text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_MinimonStamina), battleInfo.BPIncreasePower);

        LoadCardResist(actorInfo);
    }

    /// <summary>
    /// Maps Attributes[0] to Attributes[4] to the nature, cold, dark, light and fire labels in that
    /// order, so Attributes must hold at least five entries.
    /// </summary>
    private void LoadCardResist(ActorInfo actorInfo)
    {
        m_lblCardStatus[(int)CARD_INFO.CARD_ATR_NATURE].text = actorInfo.Attributes[0].ToString();
        m_lblCardStatus[(int)CARD_INFO.CARD_ATR_COLD].text = actorInfo.Attributes[1].ToString();
        m_lblCardStatus[(int)CARD_INFO.CARD_ATR_DARK].text = actorInfo.Attributes[2].ToString();
        m_lblCardStatus[(int)CARD_INFO.CARD_ATR_LIGHT].text = actorInfo.Attributes[3].ToString();
        m_lblCardStatus[(int)CARD_INFO.CARD_ATR_FIRE].text = actorInfo.Attributes[4].ToString();
    }

    /// <summary>
    /// Hides the flip root and destroys the actor before notifying CardWindowManager. It then hides
    /// both faces and closes any open status window's result view before BaseWindow.Close runs.
    /// </summary>
    public override void Close()
    {
        if (null != m_FlipAnimation)
        {
            m_FlipAnimation.gameObject.SetActive(false);
        }

        ClearViewActor();
        MonoSingleton<CardWindowManager>.Instance.OnClose();

        if (null != m_transFront)
            m_transFront.gameObject.SetActive(false);

        if (null != m_transBBack)
            m_transBBack.gameObject.SetActive(false);

        UIManager uiManager = MonoSingleton<UIManager>.Instance;


        if (null != uiManager.StatusWindow && uiManager.StatusWindow.IsOpen())
        {
            uiManager.StatusWindow.CloseStatusResultWindow();
        }

        base.Close();
    }

    /// <summary>
    /// Activates the animation's GameObject first, since Close deactivates it, then plays its
    /// default clip.
    /// </summary>
    public void TapCardWindow()
    {
        m_FlipAnimation.gameObject.SetActive(true);
        m_FlipAnimation.Play();
    }

    /// <summary>
    /// Swaps the active face: an active front becomes the back, and in every other state, including
    /// both hidden, the front is shown and the back hidden.
    /// </summary>
    public void ChangeFront2Back()
    {
        if (m_transFront.gameObject.activeSelf)
        {
            m_transFront.gameObject.SetActive(false);
            m_transBBack.gameObject.SetActive(true);
        }
        else
        {
            m_transFront.gameObject.SetActive(true);
            m_transBBack.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// A null info falls back to one star and the first frame. Mutation overrides rank with six
    /// stars and the seventh frame. A RankType outside Star1 to Star7 leaves stars and frames as
    /// they were.
    /// </summary>
    private void LoadCardFrame(ActorInfo info)
    {
        if (info == null)
        {
            SetCardGradeActive(CARD_GRADE_1);
            SetCardFrameActive(CARD_FRAME_1);
            return;
        }

        if (info.MutationType == Constants.MutationType.Mutation)
        {
            SetCardGradeActive(CARD_GRADE_6);
            SetCardFrameActive(CARD_FRAME_7);
            return;
        }

        switch (info.RankType)
        {
            case Constants.RankType.Star1:
                SetCardGradeActive(CARD_GRADE_1);
                SetCardFrameActive(CARD_FRAME_1);
                break;
            case Constants.RankType.Star2:
                SetCardGradeActive(CARD_GRADE_2);
                SetCardFrameActive(CARD_FRAME_2);
                break;
            case Constants.RankType.Star3:
                SetCardGradeActive(CARD_GRADE_3);
                SetCardFrameActive(CARD_FRAME_3);
                break;
            case Constants.RankType.Star4:
                SetCardGradeActive(CARD_GRADE_4);
                SetCardFrameActive(CARD_FRAME_4);
                break;
            case Constants.RankType.Star5:
                SetCardGradeActive(CARD_GRADE_5);
                SetCardFrameActive(CARD_FRAME_5);
                break;
            case Constants.RankType.Star6:
                SetCardGradeActive(CARD_GRADE_6);
                SetCardFrameActive(CARD_FRAME_6);
                break;
            case Constants.RankType.Star7:
                SetCardGradeActive(CARD_GRADE_7);
                SetCardFrameActive(CARD_FRAME_7);
                break;
        }
    }

    /// <summary>
    /// Shows exactly the frame at index nNum and hides the other six; an nNum outside 0 to 6 hides
    /// all seven.
    /// </summary>
    private void SetCardFrameActive(int nNum)
    {
        bool[] bAcitve = new bool[CARD_FRAME_COUNT];

        for (int i = 0; i < CARD_FRAME_COUNT; i++)
        {
            if (i == nNum)
            {
                bAcitve[i] = true;
            }
            else
            {
                bAcitve[i] = false;
            }
        }

        for (int i = 0; i < CARD_FRAME_COUNT; i++)
        {
            m_tfCardFrame[i].gameObject.SetActive(bAcitve[i]);
        }

        bAcitve = null;
    }

    /// <summary>
    /// Shows every star whose index is at most nCount, so nCount 2 (CARD_GRADE_3) shows stars 1 to
    /// 3 and hides 4 to 7; a negative value hides them all.
    /// </summary>
    private void SetCardGradeActive(int nCount)
    {
        bool[] bAcitve = new bool[CARD_GRADE_COUNT];

        for (int i = 0; i < CARD_GRADE_COUNT; i++)
        {
            if (i <= nCount)
            {
                bAcitve[i] = true;
            }
            else
            {
                bAcitve[i] = false;
            }
        }
        for (int i = 0; i < CARD_GRADE_COUNT; i++)
        {
            m_spraCardGrade[i].gameObject.SetActive(bAcitve[i]);
        }

        bAcitve = null;
    }

    /// <summary>
    /// Marks which of the three teams contain the character held by CardWindowManager, matched by
    /// its Serial, not the one in the card parameter. When that character is null, the team sprites
    /// keep their previous state.
    /// </summary>
    private void SetTeamActive()
    {
        if (MonoSingleton<CardWindowManager>.Instance.Character == null)
        {
            return;
        }


        for (uint i = (uint)TEAM.TEAM_A; i < (uint)TEAM.COUNT; i++)
        {
            if (MonoSingleton<ActorManager>.Instance.TeamManager.IsTeam(i, MonoSingleton<CardWindowManager>.Instance.Character.Serial))
            {
                m_sprTeam[i].gameObject.SetActive(true);
            }
            else
            {
                m_sprTeam[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Reuses the current actor when its ActorInfo ID matches, so reloading the same card does not
    /// respawn it; otherwise the old actor is destroyed and a new one is loaded under trans at the
    /// given scale.
    /// </summary>
    private void LoadCharacter(UnityEngine.Transform trans, ActorInfo actorInfo, UnityEngine.Vector3 scale)
    {
        if (m_ViewActor == null || (m_ViewActor.ActorInfo.ID != actorInfo.ID))
        {
            ClearViewActor();

            m_ViewActor = MonoSingleton<ActorManager>.Instance.LoadCharacter(trans, actorInfo, scale);
        }
    }

    /// <summary>
    /// Same reuse rule as LoadCharacter, but the actor arrives later through
    /// LoadAsyncCharacterComplete, and m_ViewActor stays null until then.
    /// </summary>
    private void LoadAsyncCharacter(ActorInfo actorInfo)
    {
        if (m_ViewActor == null || (m_ViewActor.ActorInfo.ID != actorInfo.ID))
        {
            ClearViewActor();

            MonoSingleton<ActorManager>.Instance.LoadAsyncCharacter(actorInfo, LoadAsyncCharacterComplete);
        }
    }

    /// <summary>
    /// Chooses the Champ or Minimon component from the stored m_CardParam's actor type, not from
    /// the loaded object. A result that is not a GameObject is ignored, and one missing the
    /// component is destroyed. A found actor is set to its lobby idle state and attached under the
    /// character anchor at the card scale.
    /// </summary>
    public void LoadAsyncCharacterComplete(UnityEngine.Object gameObject)
    {
        UnityEngine.GameObject gameObj = (gameObject as UnityEngine.GameObject);

        if (gameObj == null)
        {
            return;
        }

        if (m_CardParam.ActorInfo.ActorMainType == ActorMainType.Champ)
        {
            m_ViewActor = gameObj.GetComponent<Champ>();
        }
        else
        {
            m_ViewActor = gameObj.GetComponent<Minimon>();
        }

        if (m_ViewActor == null)
        {
            GameObject.Destroy(gameObj);
            return;
        }

        m_ViewActor.FSMManager.SetLobbyIdleState();

        MonoSingleton<UIManager>.Instance.AttachActorToTransform(m_ViewActor, m_CharPosition, m_CardParam.ActorInfo.CardScale);
    }


    /// <summary>
    /// Runs the buy callback and then closes; without a callback the click does nothing and the
    /// card stays open.
    /// </summary>
    public void OnClickBuy()
    {
        if (m_CardParam.CB_Buy != null)
        {
            m_CardParam.CB_Buy();
            Close();
        }
    }

    /// <summary>
    /// Only the basic attack slot passes true to LoadToolTipSkill; the other three skill handlers
    /// pass false.
    /// </summary>
    public void OnClickSkill0()
    {
        if (m_CardParam == null || m_CardParam.ActorInfo == null)
        {
            return;
        }

        MonoSingleton<UIManager>.Instance.LoadToolTipSkill(m_CardParam.ActorInfo, m_CardParam.ActorInfo.Attack1ID, true);
    }

    public void OnClickSkill1()
    {
        if (m_CardParam == null || m_CardParam.ActorInfo == null)
        {
            return;
        }

        MonoSingleton<UIManager>.Instance.LoadToolTipSkill(m_CardParam.ActorInfo, m_CardParam.ActorInfo.SkillID1, false);
    }

    public void OnClickSkill2()
    {
        if (m_CardParam == null || m_CardParam.ActorInfo == null)
        {
            return;
        }

        MonoSingleton<UIManager>.Instance.LoadToolTipSkill(m_CardParam.ActorInfo, m_CardParam.ActorInfo.SkillID2, false);
    }

    public void OnclickSkill3()
    {
        if (m_CardParam == null || m_CardParam.ActorInfo == null)
        {
            return;
        }

        MonoSingleton<UIManager>.Instance.LoadToolTipSkill(m_CardParam.ActorInfo, m_CardParam.ActorInfo.USkillID, false);
    }
}
