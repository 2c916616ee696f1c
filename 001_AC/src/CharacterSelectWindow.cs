/*
 * Shows one champion's details in a selection window and lets the player confirm that choice to
 * the server. Init caches the labels, sprites and two roots once. SetInfo then swaps the basic
 * root for the info root, stores the ActorInfo and fills the name, category, attribute, story and
 * skill icons from it. The skill click handlers, the confirm popup and its server request all read
 * that stored ActorInfo, so SetInfo has to run before any of them. OnClickClose swaps the roots
 * back, drops the actor and asks the current scene to return its camera.
 */
using UnityEngine;
using System;

public class CharacterSelectWindow : BaseWindow {
    private UILabel         m_lblCharName;            // 캐릭터 이름
    private UILabel         m_lblCharType;            // 타입
    private UILabel         m_lblCharAttribute;       // 속성
    private UILabel         m_lblCharStory;           // 스토리

    private UISprite        m_spCharType;             // 타입 스프라이트
    private UISprite        m_spCharAttribute;        // 속성 스프라이트
    private UISprite        m_spCharSkill_0;          // 스킬  스프라이트
    private UISprite        m_spCharSkill_1;          // 스킬1 스프라이트
    private UISprite        m_spCharSkill_2;          // 스킬2 스프라이트
    private UISprite        m_spCharSkill_U;          // 스킬U 스프라이트

    /// <summary>
    /// Root1 is the plain selection view and Root2 the info panel; SetInfo and OnClickClose each
    /// activate one of them and deactivate the other.
    /// </summary>
    private GameObject      m_BasicRoot;              // 기본
    private GameObject      m_CharacterInfoWindowRoot;// 정보창

    /// <summary>
    /// These are the icon sprites' own objects, not the Skill2/USkill containers, so hiding them
    /// removes just the icon while the sibling Lock object is shown in its place.
    /// </summary>
    private GameObject      m_CharSkill_2;            // 스킬2
    private GameObject      m_CharSkill_U;            // 스킬U
    private GameObject      m_CharSkillLock_2;        // 스킬2 잠김
    private GameObject      m_CharSkillLock_U;        // 스킬U 잠김

    private Transform       m_Transform;

    /// <summary>
    /// Set by SetInfo and cleared on close or destroy; every click handler below dereferences it
    /// without a check.
    /// </summary>
    ActorInfo       m_ActorInfo;                // 캐릭터 정보

    /// <summary>
    /// All paths are fixed child names of the window; if a child is missing, Find returns null and
    /// the chained GetComponent call throws here.
    /// </summary>
    protected override void Init() {
        m_Transform                 = this.transform;
        m_lblCharName               = m_Transform.Find("Root2/LabelName").GetComponent<UILabel>();
        m_lblCharType               = m_Transform.Find("Root2/LabelType").GetComponent<UILabel>();
        m_lblCharAttribute          = m_Transform.Find("Root2/LabelAttribute").GetComponent<UILabel>();
        m_lblCharStory              = m_Transform.Find("Root2/LabelStory").GetComponent<UILabel>();

        m_spCharType                = m_Transform.Find("Root2/SpriteType").GetComponent<UISprite>();
        m_spCharAttribute           = m_Transform.Find("Root2/SpriteAttribute").GetComponent<UISprite>();
        m_spCharSkill_0             = m_Transform.Find("Root2/SkillInfo/Skill0/SkillIcon").GetComponent<UISprite>();
        m_spCharSkill_1             = m_Transform.Find("Root2/SkillInfo/Skill1/SkillIcon").GetComponent<UISprite>();
        m_spCharSkill_2             = m_Transform.Find("Root2/SkillInfo/Skill2/SkillIcon").GetComponent<UISprite>();
        m_spCharSkill_U             = m_Transform.Find("Root2/SkillInfo/USkill/SkillIcon").GetComponent<UISprite>();

        m_BasicRoot                 = m_Transform.Find("Root1").gameObject;
        m_CharacterInfoWindowRoot   = m_Transform.Find("Root2").gameObject;

        m_CharSkill_2               = m_spCharSkill_2.gameObject;
        m_CharSkill_U               = m_spCharSkill_U.gameObject;
        m_CharSkillLock_2           = m_Transform.Find("Root2/SkillInfo/Skill2/Lock").gameObject;
        m_CharSkillLock_U           = m_Transform.Find("Root2/SkillInfo/USkill/Lock").gameObject;
    }

    private void OnDestroy() {
        m_ActorInfo = null;
    }

    /// <summary>
    /// 캐릭터 선택창을 닫습니다.
    /// </summary>
    public void OnClickClose() {
        // Reverses the root swap done in SetInfo.
        m_CharacterInfoWindowRoot.SetActive(false);
        m_BasicRoot.SetActive(true);
        // With the actor dropped, the skill and confirm handlers need a new SetInfo call before
        // they can be used again.
        m_ActorInfo = null;

        // 카메라를 원래대로 함
        MonoSingleton<GameManager>.Instance.CurrentScene.SendMessage("CameraReturnStart");
    }

    /// <summary>
    /// 스킬 아이콘, 스킬 보기
    /// </summary>
    public void OnClickSkill_0() {
        // Attack1ID is the only ID sent with the second argument true; the three other skill
        // handlers pass false.
        MonoSingleton<UIManager>.Instance.ToolTipManager.LoadSkill(m_ActorInfo.Attack1ID, true, ToolTipManager.MODE.TEXT);
    }

    public void OnClickSkill_1() {
        MonoSingleton<UIManager>.Instance.ToolTipManager.LoadSkill(m_ActorInfo.SkillID1, false, ToolTipManager.MODE.TEXT);
    }

    public void OnClickSkill_2() {
        MonoSingleton<UIManager>.Instance.ToolTipManager.LoadSkill(m_ActorInfo.SkillID2, false, ToolTipManager.MODE.TEXT);
    }

    public void OnClickSkill_U() {
        MonoSingleton<UIManager>.Instance.ToolTipManager.LoadSkill(m_ActorInfo.USkillID, false, ToolTipManager.MODE.TEXT);
    }

    /// <summary>
    /// 캐릭터 보급 팝업창 체크 후 캐릭터 선택 정보 요청
    /// </summary>
    public void OnClickConfirm() {
        // The localized confirm template is used as a format string, and the champion's localized
        // name fills its placeholder.
        string strMessage = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_CharacterSelect_Confirm, Constants.Language.Count), MonoSingleton<UIManager>.Instance.GetUIString(m_ActorInfo.Name, Constants.Language.Count));

        // The popup is given this gameObject and the method name "OnCharacterSelectConfirm" as its
        // callback, so that string must match the method below; renaming the method breaks the
        // link because the call is made by name.
        MonoSingleton<UIManager>.Instance.PopupWindow.Open(strMessage, PopupWindow.PopupType.YesNo, gameObject, "OnCharacterSelectConfirm", null, null, "symbol_system", string.Empty);
    }

    /// <summary>
    /// Sends only the stored actor ID; the window's roots and the stored actor are not changed
    /// here.
    /// </summary>
    public void OnCharacterSelectConfirm() {
        MonoSingleton<NetworkManager>.Instance.RequestAccountSelectChamp(m_ActorInfo.ID);
    }



    /// <summary>
    /// Champ Stroy를 가져옵니다.
    /// </summary>
    string ChampStroy(int id) {
        // Only three fixed actor IDs have a story string; any other ID leaves the story label
        // empty rather than raising an error.
        switch (id) {
            case 10001: return MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Lucky_Story, Constants.Language.Count);
            case 10021: return MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Puding_Story, Constants.Language.Count);
            case 10051: return MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Phwang_Story, Constants.Language.Count);
            default: return string.Empty;

        }
    }

    /// <summary>
    /// 정보를 셋팅합니다.
    /// </summary>
    public void SetInfo(ActorInfo actorInfo) {
        // The roots switch before the null check, so a null actor still shows the info panel, with
        // the labels keeping whatever the previous SetInfo call wrote.
        m_BasicRoot.SetActive(false);
        m_CharacterInfoWindowRoot.SetActive(true);

        m_ActorInfo = actorInfo;

        if (m_ActorInfo == null)
            return;

        m_lblCharName.text      = MonoSingleton<UIManager>.Instance.GetUIString(m_ActorInfo.Name, Constants.Language.Count);
        m_spCharType.spriteName = MonoSingleton<UIManager>.Instance.GetCategorySpriteName(m_ActorInfo.Category, false);
        m_lblCharType.text      = MonoSingleton<UIManager>.Instance.GetCategoryName(m_ActorInfo.Category);
        m_spCharAttribute.spriteName = MonoSingleton<UIManager>.Instance.GetAttributeSpriteName(m_ActorInfo.AttributeType);
        m_lblCharAttribute.text = MonoSingleton<UIManager>.Instance.GetUIString(MonoSingleton<UIManager>.Instance.GetAttributeStringArticle(m_ActorInfo.AttributeType), Constants.Language.Count);
        m_lblCharStory.text     = ChampStroy(actorInfo.ID);

        // The basic attack and first skill icons are always loaded. Each GetSkillInfo result
        // supplies both the atlas and the sprite name, and the atlas is assigned first so that the
        // name is looked up in that skill's own atlas.
        SkillInfo skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.SkillID1, true);
        m_spCharSkill_1.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas);
        m_spCharSkill_1.spriteName = skillInfo.Icon;

        skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.Attack1ID, true);
        m_spCharSkill_0.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas);
        m_spCharSkill_0.spriteName = skillInfo.Icon;

        // A second skill ID of 0 is treated as absent: the lock is shown, the icon is hidden and
        // no skill lookup is made.
        if (m_ActorInfo.SkillID2 == 0) {
            m_CharSkillLock_2.SetActive(true);
            m_CharSkill_2.SetActive(false);
        }
        else {
            m_CharSkillLock_2.SetActive(false);
            m_CharSkill_2.SetActive(true);

            skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.SkillID2, true);
            m_spCharSkill_2.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas);
            m_spCharSkill_2.spriteName = skillInfo.Icon;
        }

        // The same rule applies to the USkill slot: an ID of 0 shows the lock, and any other ID
        // shows the icon loaded from that skill's atlas.
        if (m_ActorInfo.USkillID == 0) {
            m_CharSkillLock_U.SetActive(true);
            m_CharSkill_U.SetActive(false);
        }
        else {
            m_CharSkillLock_U.SetActive(false);
            m_CharSkill_U.SetActive(true);

            skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(m_ActorInfo.USkillID, true);
            m_spCharSkill_U.atlas = MonoSingleton<UIManager>.Instance.GetAtlas(skillInfo.IconAtlas);
            m_spCharSkill_U.spriteName = skillInfo.Icon;
        }
    }
}
